namespace MIROVIA.Win
{
    partial class HTFrmSLGoods03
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.htPanelL = new MIROVIA.Controls.HTPanel();
            this.htDataGridViewLeft = new MIROVIA.Controls.HTDataGridView();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htPanelR = new MIROVIA.Controls.HTPanel();
            this.htDataGridViewRight = new MIROVIA.Controls.HTDataGridView();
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
            this.htPanelL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).BeginInit();
            this.htPanel7.SuspendLayout();
            this.htPanelR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelL
            // 
            this.htPanelL.AutoScroll = true;
            this.htPanelL.BackColor = System.Drawing.Color.Transparent;
            this.htPanelL.Controls.Add(this.htDataGridViewLeft);
            this.htPanelL.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelL.HTBGAlpha = 0;
            this.htPanelL.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelL.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelL.HTFrameWidth = 3;
            this.htPanelL.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelL.HTShowFrame = false;
            this.htPanelL.Location = new System.Drawing.Point(2, 51);
            this.htPanelL.Name = "htPanelL";
            this.htPanelL.Size = new System.Drawing.Size(223, 365);
            this.htPanelL.TabIndex = 21;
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
            this.htDataGridViewLeft.Size = new System.Drawing.Size(223, 365);
            this.htDataGridViewLeft.TabIndex = 5;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Controls.Add(this.htRadioButtonFieldType40);
            this.htPanel7.Controls.Add(this.htRadioButtonFieldType30);
            this.htPanel7.Controls.Add(this.htTextBoxFieldValue);
            this.htPanel7.Controls.Add(this.htLabel1);
            this.htPanel7.Controls.Add(this.htRadioButtonFieldType20);
            this.htPanel7.Controls.Add(this.htRadioButtonFieldType10);
            this.htPanel7.Controls.Add(this.htTextBoxRemark);
            this.htPanel7.Controls.Add(this.htLabel6);
            this.htPanel7.Controls.Add(this.htTextBoxFieldName);
            this.htPanel7.Controls.Add(this.htLabel2);
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel7.HTBGAlpha = 0;
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(225, 51);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(494, 365);
            this.htPanel7.TabIndex = 31;
            // 
            // htPanelR
            // 
            this.htPanelR.AutoScroll = true;
            this.htPanelR.BackColor = System.Drawing.Color.Transparent;
            this.htPanelR.Controls.Add(this.htDataGridViewRight);
            this.htPanelR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelR.HTBGAlpha = 0;
            this.htPanelR.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelR.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelR.HTFrameWidth = 3;
            this.htPanelR.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelR.HTShowFrame = false;
            this.htPanelR.Location = new System.Drawing.Point(719, 51);
            this.htPanelR.Name = "htPanelR";
            this.htPanelR.Size = new System.Drawing.Size(239, 365);
            this.htPanelR.TabIndex = 32;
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
            this.htDataGridViewRight.Size = new System.Drawing.Size(239, 365);
            this.htDataGridViewRight.TabIndex = 5;
            // 
            // htRadioButtonFieldType40
            // 
            this.htRadioButtonFieldType40.AutoSize = true;
            this.htRadioButtonFieldType40.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType40.Location = new System.Drawing.Point(369, 109);
            this.htRadioButtonFieldType40.Name = "htRadioButtonFieldType40";
            this.htRadioButtonFieldType40.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType40.TabIndex = 34;
            this.htRadioButtonFieldType40.TabStop = true;
            this.htRadioButtonFieldType40.Text = "时间型";
            this.htRadioButtonFieldType40.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType30
            // 
            this.htRadioButtonFieldType30.AutoSize = true;
            this.htRadioButtonFieldType30.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType30.Location = new System.Drawing.Point(249, 109);
            this.htRadioButtonFieldType30.Name = "htRadioButtonFieldType30";
            this.htRadioButtonFieldType30.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType30.TabIndex = 33;
            this.htRadioButtonFieldType30.TabStop = true;
            this.htRadioButtonFieldType30.Text = "小数型";
            this.htRadioButtonFieldType30.UseVisualStyleBackColor = true;
            // 
            // htTextBoxFieldValue
            // 
            this.htTextBoxFieldValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldValue.Location = new System.Drawing.Point(129, 172);
            this.htTextBoxFieldValue.Name = "htTextBoxFieldValue";
            this.htTextBoxFieldValue.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxFieldValue.TabIndex = 35;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(27, 177);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 39;
            this.htLabel1.Text = "属性内容";
            // 
            // htRadioButtonFieldType20
            // 
            this.htRadioButtonFieldType20.AutoSize = true;
            this.htRadioButtonFieldType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType20.Location = new System.Drawing.Point(140, 109);
            this.htRadioButtonFieldType20.Name = "htRadioButtonFieldType20";
            this.htRadioButtonFieldType20.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType20.TabIndex = 32;
            this.htRadioButtonFieldType20.TabStop = true;
            this.htRadioButtonFieldType20.Text = "数字型";
            this.htRadioButtonFieldType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType10
            // 
            this.htRadioButtonFieldType10.AutoSize = true;
            this.htRadioButtonFieldType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType10.Location = new System.Drawing.Point(29, 109);
            this.htRadioButtonFieldType10.Name = "htRadioButtonFieldType10";
            this.htRadioButtonFieldType10.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType10.TabIndex = 31;
            this.htRadioButtonFieldType10.TabStop = true;
            this.htRadioButtonFieldType10.Text = "字符型";
            this.htRadioButtonFieldType10.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(129, 240);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 36;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(67, 246);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 38;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxFieldName
            // 
            this.htTextBoxFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldName.Location = new System.Drawing.Point(129, 42);
            this.htTextBoxFieldName.Name = "htTextBoxFieldName";
            this.htTextBoxFieldName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxFieldName.TabIndex = 30;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(27, 47);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 37;
            this.htLabel2.Text = "属性名称";
            // 
            // HTFrmSLGoods03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(960, 472);
            this.Controls.Add(this.htPanelR);
            this.Controls.Add(this.htPanel7);
            this.Controls.Add(this.htPanelL);
            this.Name = "HTFrmSLGoods03";
            this.Controls.SetChildIndex(this.htPanelL, 0);
            this.Controls.SetChildIndex(this.htPanel7, 0);
            this.Controls.SetChildIndex(this.htPanelR, 0);
            this.htPanelL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).EndInit();
            this.htPanel7.ResumeLayout(false);
            this.htPanel7.PerformLayout();
            this.htPanelR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelL;
        private MIROVIA.Controls.HTDataGridView htDataGridViewLeft;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTPanel htPanelR;
        private MIROVIA.Controls.HTDataGridView htDataGridViewRight;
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
    }
}
