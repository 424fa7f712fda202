namespace MIROVIA.Controls
{
    partial class HTBaseWin01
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.htPanelRight = new MIROVIA.Controls.HTPanel();
            this.htLabelSplit = new MIROVIA.Controls.HTLabel();
            this.htPanelLeft = new MIROVIA.Controls.HTPanel();
            this.htPanelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelRight
            // 
            this.htPanelRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRight.Controls.Add(this.htLabelSplit);
            this.htPanelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelRight.HTBGAlpha = 0;
            this.htPanelRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRight.HTFrameWidth = 3;
            this.htPanelRight.HTRegionPad = new System.Windows.Forms.Padding(10);
            this.htPanelRight.HTShowFrame = false;
            this.htPanelRight.Location = new System.Drawing.Point(653, 0);
            this.htPanelRight.Name = "htPanelRight";
            this.htPanelRight.Size = new System.Drawing.Size(247, 409);
            this.htPanelRight.TabIndex = 0;
            // 
            // htLabelSplit
            // 
            this.htLabelSplit.BackColor = System.Drawing.SystemColors.ControlDark;
            this.htLabelSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabelSplit.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplit.Name = "htLabelSplit";
            this.htLabelSplit.Size = new System.Drawing.Size(1, 409);
            this.htLabelSplit.TabIndex = 1;
            // 
            // htPanelLeft
            // 
            this.htPanelLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelLeft.HTBGAlpha = 0;
            this.htPanelLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelLeft.HTFrameWidth = 3;
            this.htPanelLeft.HTRegionPad = new System.Windows.Forms.Padding(10);
            this.htPanelLeft.HTShowFrame = false;
            this.htPanelLeft.Location = new System.Drawing.Point(0, 0);
            this.htPanelLeft.Name = "htPanelLeft";
            this.htPanelLeft.Size = new System.Drawing.Size(653, 409);
            this.htPanelLeft.TabIndex = 3;
            // 
            // HTBaseWin01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htPanelLeft);
            this.Controls.Add(this.htPanelRight);
            this.Name = "HTBaseWin01";
            this.Size = new System.Drawing.Size(900, 409);
            this.htPanelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public HTPanel htPanelRight;
        public HTPanel htPanelLeft;
        private HTLabel htLabelSplit;
    }
}
