namespace MIROVIA.Win
{
    partial class HTCtrlQueryField
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htComboBoxOperatorRelation = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxBracketLeft = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxQueryField = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxOperator = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxBracketRight = new MIROVIA.Controls.HTComboBox();
            this.htTextBoxFieldValue = new MIROVIA.Controls.HTTextBox();
            this.htPanel1.SuspendLayout();
            this.htPanel2.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htComboBoxOperatorRelation);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(66, 40);
            this.htPanel1.TabIndex = 0;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htComboBoxBracketLeft);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(66, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(49, 40);
            this.htPanel2.TabIndex = 1;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htComboBoxQueryField);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(115, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(145, 40);
            this.htPanel3.TabIndex = 2;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htComboBoxOperator);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(260, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(62, 40);
            this.htPanel4.TabIndex = 3;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htComboBoxBracketRight);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(493, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(48, 40);
            this.htPanel5.TabIndex = 4;
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htTextBoxFieldValue);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(322, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(171, 40);
            this.htPanel6.TabIndex = 5;
            // 
            // htComboBoxOperatorRelation
            // 
            this.htComboBoxOperatorRelation.FormattingEnabled = true;
            this.htComboBoxOperatorRelation.Location = new System.Drawing.Point(5, 10);
            this.htComboBoxOperatorRelation.Name = "htComboBoxOperatorRelation";
            this.htComboBoxOperatorRelation.Size = new System.Drawing.Size(52, 20);
            this.htComboBoxOperatorRelation.TabIndex = 0;
            // 
            // htComboBoxBracketLeft
            // 
            this.htComboBoxBracketLeft.FormattingEnabled = true;
            this.htComboBoxBracketLeft.Location = new System.Drawing.Point(6, 10);
            this.htComboBoxBracketLeft.Name = "htComboBoxBracketLeft";
            this.htComboBoxBracketLeft.Size = new System.Drawing.Size(37, 20);
            this.htComboBoxBracketLeft.TabIndex = 1;
            // 
            // htComboBoxQueryField
            // 
            this.htComboBoxQueryField.FormattingEnabled = true;
            this.htComboBoxQueryField.Location = new System.Drawing.Point(5, 10);
            this.htComboBoxQueryField.Name = "htComboBoxQueryField";
            this.htComboBoxQueryField.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxQueryField.TabIndex = 1;
            // 
            // htComboBoxOperator
            // 
            this.htComboBoxOperator.FormattingEnabled = true;
            this.htComboBoxOperator.Location = new System.Drawing.Point(6, 10);
            this.htComboBoxOperator.Name = "htComboBoxOperator";
            this.htComboBoxOperator.Size = new System.Drawing.Size(50, 20);
            this.htComboBoxOperator.TabIndex = 1;
            // 
            // htComboBoxBracketRight
            // 
            this.htComboBoxBracketRight.FormattingEnabled = true;
            this.htComboBoxBracketRight.Location = new System.Drawing.Point(6, 10);
            this.htComboBoxBracketRight.Name = "htComboBoxBracketRight";
            this.htComboBoxBracketRight.Size = new System.Drawing.Size(34, 20);
            this.htComboBoxBracketRight.TabIndex = 1;
            // 
            // htTextBoxFieldValue
            // 
            this.htTextBoxFieldValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htTextBoxFieldValue.Location = new System.Drawing.Point(6, 10);
            this.htTextBoxFieldValue.Name = "htTextBoxFieldValue";
            this.htTextBoxFieldValue.Size = new System.Drawing.Size(158, 21);
            this.htTextBoxFieldValue.TabIndex = 0;
            // 
            // HTCtrlQueryField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htPanel6);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Controls.Add(this.htPanel3);
            this.Controls.Add(this.htPanel2);
            this.Controls.Add(this.htPanel1);
            this.Name = "HTCtrlQueryField";
            this.Size = new System.Drawing.Size(541, 40);
            this.Load += new System.EventHandler(this.HTCtrlQueryField_Load);
            this.htPanel1.ResumeLayout(false);
            this.htPanel2.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel4.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel6.PerformLayout();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTComboBox htComboBoxOperatorRelation;
        private MIROVIA.Controls.HTComboBox htComboBoxBracketLeft;
        private MIROVIA.Controls.HTComboBox htComboBoxQueryField;
        private MIROVIA.Controls.HTComboBox htComboBoxOperator;
        private MIROVIA.Controls.HTComboBox htComboBoxBracketRight;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTTextBox htTextBoxFieldValue;
    }
}
