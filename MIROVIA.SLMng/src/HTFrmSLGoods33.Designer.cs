namespace MIROVIA.SLMng
{
    partial class HTFrmSLGoods33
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

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htRadioButtonFieldType40 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType30 = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxFieldValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonFieldType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType10 = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxFieldName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDataGridViewLeft = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridViewRight = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htDataGridViewLeft);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel4.HTBGAlpha = 0;
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(223, 405);
            this.htPanel4.TabIndex = 20;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htDataGridViewRight);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = 0;
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(719, 51);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(274, 405);
            this.htPanel5.TabIndex = 21;
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htRadioButtonFieldType40);
            this.htPanel6.Controls.Add(this.htRadioButtonFieldType30);
            this.htPanel6.Controls.Add(this.htTextBoxFieldValue);
            this.htPanel6.Controls.Add(this.htLabel1);
            this.htPanel6.Controls.Add(this.htRadioButtonFieldType20);
            this.htPanel6.Controls.Add(this.htRadioButtonFieldType10);
            this.htPanel6.Controls.Add(this.htTextBoxRemark);
            this.htPanel6.Controls.Add(this.htLabel6);
            this.htPanel6.Controls.Add(this.htTextBoxFieldName);
            this.htPanel6.Controls.Add(this.htLabel2);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel6.HTBGAlpha = 0;
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(225, 51);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(494, 405);
            this.htPanel6.TabIndex = 22;
            // 
            // htRadioButtonFieldType40
            // 
            this.htRadioButtonFieldType40.AutoSize = true;
            this.htRadioButtonFieldType40.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType40.Location = new System.Drawing.Point(372, 117);
            this.htRadioButtonFieldType40.Name = "htRadioButtonFieldType40";
            this.htRadioButtonFieldType40.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType40.TabIndex = 24;
            this.htRadioButtonFieldType40.TabStop = true;
            this.htRadioButtonFieldType40.Text = "时间型";
            this.htRadioButtonFieldType40.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType30
            // 
            this.htRadioButtonFieldType30.AutoSize = true;
            this.htRadioButtonFieldType30.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType30.Location = new System.Drawing.Point(252, 117);
            this.htRadioButtonFieldType30.Name = "htRadioButtonFieldType30";
            this.htRadioButtonFieldType30.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType30.TabIndex = 23;
            this.htRadioButtonFieldType30.TabStop = true;
            this.htRadioButtonFieldType30.Text = "小数型";
            this.htRadioButtonFieldType30.UseVisualStyleBackColor = true;
            // 
            // htTextBoxFieldValue
            // 
            this.htTextBoxFieldValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldValue.Location = new System.Drawing.Point(132, 180);
            this.htTextBoxFieldValue.Name = "htTextBoxFieldValue";
            this.htTextBoxFieldValue.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxFieldValue.TabIndex = 25;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(30, 185);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 29;
            this.htLabel1.Text = "属性内容";
            // 
            // htRadioButtonFieldType20
            // 
            this.htRadioButtonFieldType20.AutoSize = true;
            this.htRadioButtonFieldType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType20.Location = new System.Drawing.Point(143, 117);
            this.htRadioButtonFieldType20.Name = "htRadioButtonFieldType20";
            this.htRadioButtonFieldType20.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType20.TabIndex = 22;
            this.htRadioButtonFieldType20.TabStop = true;
            this.htRadioButtonFieldType20.Text = "数字型";
            this.htRadioButtonFieldType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType10
            // 
            this.htRadioButtonFieldType10.AutoSize = true;
            this.htRadioButtonFieldType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType10.Location = new System.Drawing.Point(32, 117);
            this.htRadioButtonFieldType10.Name = "htRadioButtonFieldType10";
            this.htRadioButtonFieldType10.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType10.TabIndex = 21;
            this.htRadioButtonFieldType10.TabStop = true;
            this.htRadioButtonFieldType10.Text = "字符型";
            this.htRadioButtonFieldType10.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(132, 248);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 26;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(70, 254);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 28;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxFieldName
            // 
            this.htTextBoxFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldName.Location = new System.Drawing.Point(132, 50);
            this.htTextBoxFieldName.Name = "htTextBoxFieldName";
            this.htTextBoxFieldName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxFieldName.TabIndex = 20;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(30, 55);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 27;
            this.htLabel2.Text = "属性名称";
            // 
            // htDataGridViewLeft
            // 
            this.htDataGridViewLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewLeft.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewLeft.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewLeft.Name = "htDataGridViewLeft";
            this.htDataGridViewLeft.RowTemplate.Height = 23;
            this.htDataGridViewLeft.Size = new System.Drawing.Size(223, 405);
            this.htDataGridViewLeft.TabIndex = 5;
            // 
            // htDataGridViewRight
            // 
            this.htDataGridViewRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewRight.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewRight.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewRight.Name = "htDataGridViewRight";
            this.htDataGridViewRight.RowTemplate.Height = 23;
            this.htDataGridViewRight.Size = new System.Drawing.Size(274, 405);
            this.htDataGridViewRight.TabIndex = 5;
            // 
            // HTFrmSLGoods33
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(995, 512);
            this.Controls.Add(this.htPanel6);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSLGoods33";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType40;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType30;
        private MIROVIA.Controls.HTTextBox htTextBoxFieldValue;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType10;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxFieldName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDataGridView htDataGridViewLeft;
        private MIROVIA.Controls.HTDataGridView htDataGridViewRight;
    }
}
