namespace MIROVIA.Win
{
    partial class HTFrmMngVer01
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
            this.htTextBoxVerNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowPath = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxFilePath = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonVerType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonVerType20 = new MIROVIA.Controls.HTRadioButton();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerReleaseTime = new MIROVIA.Controls.HTDateTimePicker();
            this.SuspendLayout();
            // 
            // htTextBoxVerNo
            // 
            this.htTextBoxVerNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxVerNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxVerNo.Location = new System.Drawing.Point(164, 99);
            this.htTextBoxVerNo.Name = "htTextBoxVerNo";
            this.htTextBoxVerNo.Size = new System.Drawing.Size(202, 30);
            this.htTextBoxVerNo.TabIndex = 209;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(82, 104);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 210;
            this.htLabel3.Text = "版本号";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(62, 164);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 212;
            this.htLabel1.Text = "版本类型";
            // 
            // htButtonNormalBrowPath
            // 
            this.htButtonNormalBrowPath.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPath.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowPath.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTAlphaMouse = 64;
            this.htButtonNormalBrowPath.HTAlphaNormal = 180;
            this.htButtonNormalBrowPath.HTAlphaSelect = 48;
            this.htButtonNormalBrowPath.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPath.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPath.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowPath.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTImage = null;
            this.htButtonNormalBrowPath.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPath.HTShowFrame = true;
            this.htButtonNormalBrowPath.HTShowImage = true;
            this.htButtonNormalBrowPath.HTShowSelect = false;
            this.htButtonNormalBrowPath.HTShowText = true;
            this.htButtonNormalBrowPath.HTSysID = "";
            this.htButtonNormalBrowPath.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBrowPath.HTTextDiffImage = 5;
            this.htButtonNormalBrowPath.Location = new System.Drawing.Point(659, 223);
            this.htButtonNormalBrowPath.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPath.Name = "htButtonNormalBrowPath";
            this.htButtonNormalBrowPath.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowPath.TabIndex = 295;
            this.htButtonNormalBrowPath.TabStop = false;
            this.htButtonNormalBrowPath.Text = "...";
            // 
            // htTextBoxFilePath
            // 
            this.htTextBoxFilePath.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFilePath.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFilePath.Location = new System.Drawing.Point(164, 219);
            this.htTextBoxFilePath.Name = "htTextBoxFilePath";
            this.htTextBoxFilePath.ReadOnly = true;
            this.htTextBoxFilePath.Size = new System.Drawing.Size(482, 30);
            this.htTextBoxFilePath.TabIndex = 293;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(62, 224);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(89, 20);
            this.htLabel14.TabIndex = 294;
            this.htLabel14.Text = "版本路径";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(164, 282);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(482, 90);
            this.htTextBoxRemark.TabIndex = 296;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(102, 282);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 297;
            this.htLabel6.Text = "备注";
            // 
            // htRadioButtonVerType10
            // 
            this.htRadioButtonVerType10.AutoSize = true;
            this.htRadioButtonVerType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonVerType10.Location = new System.Drawing.Point(177, 162);
            this.htRadioButtonVerType10.Name = "htRadioButtonVerType10";
            this.htRadioButtonVerType10.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonVerType10.TabIndex = 298;
            this.htRadioButtonVerType10.TabStop = true;
            this.htRadioButtonVerType10.Text = "数据库";
            this.htRadioButtonVerType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonVerType20
            // 
            this.htRadioButtonVerType20.AutoSize = true;
            this.htRadioButtonVerType20.Checked = true;
            this.htRadioButtonVerType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonVerType20.Location = new System.Drawing.Point(296, 162);
            this.htRadioButtonVerType20.Name = "htRadioButtonVerType20";
            this.htRadioButtonVerType20.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonVerType20.TabIndex = 299;
            this.htRadioButtonVerType20.TabStop = true;
            this.htRadioButtonVerType20.Text = "远航S6";
            this.htRadioButtonVerType20.UseVisualStyleBackColor = true;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(391, 104);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 300;
            this.htLabel2.Text = "发布时间";
            // 
            // htDateTimePickerReleaseTime
            // 
            this.htDateTimePickerReleaseTime.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerReleaseTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerReleaseTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerReleaseTime.Location = new System.Drawing.Point(486, 99);
            this.htDateTimePickerReleaseTime.Name = "htDateTimePickerReleaseTime";
            this.htDateTimePickerReleaseTime.Size = new System.Drawing.Size(160, 30);
            this.htDateTimePickerReleaseTime.TabIndex = 301;
            // 
            // HTFrmMngVer01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(750, 467);
            this.Controls.Add(this.htDateTimePickerReleaseTime);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htRadioButtonVerType20);
            this.Controls.Add(this.htRadioButtonVerType10);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htButtonNormalBrowPath);
            this.Controls.Add(this.htTextBoxFilePath);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxVerNo);
            this.Controls.Add(this.htLabel3);
            this.Name = "HTFrmMngVer01";
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxVerNo, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxFilePath, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowPath, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htRadioButtonVerType10, 0);
            this.Controls.SetChildIndex(this.htRadioButtonVerType20, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerReleaseTime, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MIROVIA.Controls.HTTextBox htTextBoxVerNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPath;
        private MIROVIA.Controls.HTTextBox htTextBoxFilePath;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTRadioButton htRadioButtonVerType10;
        private MIROVIA.Controls.HTRadioButton htRadioButtonVerType20;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerReleaseTime;
    }
}
