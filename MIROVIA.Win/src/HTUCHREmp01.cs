/*
 * Lays out a fixed-position entry form as a user control: a read-only type name with a browse
 * button, text boxes for number, name, abbreviation, ID number, contact, address and remark, three
 * date pickers, two sex radio buttons and a photo box. Input controls are public fields, so the
 * hosting code fills and reads them directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public class HTUCHREmp01 : UserControl
    {
        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTLabel htLabel12;
        /// <summary>
        /// Any assigned image is stretched to 213x160, so other proportions appear distorted.
        /// </summary>
        public MIROVIA.Controls.HTPictureBox htPictureBoxEmpPhoto;
        public MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel11;
        /// <summary>
        /// Both radio buttons share this control as parent, so WinForms lets only one be checked.
        /// </summary>
        public MIROVIA.Controls.HTRadioButton htRadioButtonEmpSexN;
        public MIROVIA.Controls.HTRadioButton htRadioButtonEmpSexY;
        private MIROVIA.Controls.HTLabel htLabel10;
        public MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel9;
        public MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel8;
        public MIROVIA.Controls.HTDateTimePicker htDateTimePickerEmpBirthDay;
        private MIROVIA.Controls.HTLabel htLabel7;
        public MIROVIA.Controls.HTTextBox htTextBoxAddress;
        private MIROVIA.Controls.HTLabel htLabel6;
        public MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel5;
        public MIROVIA.Controls.HTTextBox htTextBoxEmpIDNo;
        private MIROVIA.Controls.HTLabel htLabel4;
        public MIROVIA.Controls.HTTextBox htTextBoxEmpJX;
        private MIROVIA.Controls.HTLabel htLabel3;
        public MIROVIA.Controls.HTTextBox htTextBoxEmpName;
        private MIROVIA.Controls.HTLabel htLabel1;
        public MIROVIA.Controls.HTTextBox htTextBoxEmpNo;
        private MIROVIA.Controls.HTLabel htLabel2;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalBrowEmpType;
        /// <summary>
        /// ReadOnly, so its text can only be set from code.
        /// </summary>
        public MIROVIA.Controls.HTTextBox htTextBoxEmpTypeName;
        public HTUCHREmp01()
        {
            InitializeComponent();
            // Double buffering reduces flicker when the many child controls repaint.
            this.DoubleBuffered = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended and the picture box wrapped in BeginInit/EndInit so all properties
        /// apply before one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxEmpPhoto = new MIROVIA.Controls.HTPictureBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonEmpSexN = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonEmpSexY = new MIROVIA.Controls.HTRadioButton();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEmpBirthDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxAddress = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpIDNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpJX = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowEmpType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpTypeName = new MIROVIA.Controls.HTTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxEmpPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.ForeColor = System.Drawing.Color.Blue;
            this.htLabel12.Location = new System.Drawing.Point(747, 259);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(89, 12);
            this.htLabel12.TabIndex = 177;
            this.htLabel12.Text = "可双击改变图片";
            // 
            // htPictureBoxEmpPhoto
            // 
            this.htPictureBoxEmpPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htPictureBoxEmpPhoto.Location = new System.Drawing.Point(685, 80);
            this.htPictureBoxEmpPhoto.Name = "htPictureBoxEmpPhoto";
            this.htPictureBoxEmpPhoto.Size = new System.Drawing.Size(213, 160);
            this.htPictureBoxEmpPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.htPictureBoxEmpPhoto.TabIndex = 176;
            this.htPictureBoxEmpPhoto.TabStop = false;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(138, 325);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(760, 73);
            this.htTextBoxRemark.TabIndex = 164;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(79, 330);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(49, 20);
            this.htLabel11.TabIndex = 175;
            this.htLabel11.Text = "备注";
            // 
            // htRadioButtonEmpSexN
            // 
            this.htRadioButtonEmpSexN.AutoSize = true;
            this.htRadioButtonEmpSexN.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonEmpSexN.Location = new System.Drawing.Point(763, 35);
            this.htRadioButtonEmpSexN.Name = "htRadioButtonEmpSexN";
            this.htRadioButtonEmpSexN.Size = new System.Drawing.Size(47, 24);
            this.htRadioButtonEmpSexN.TabIndex = 154;
            this.htRadioButtonEmpSexN.TabStop = true;
            this.htRadioButtonEmpSexN.Text = "女";
            this.htRadioButtonEmpSexN.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonEmpSexY
            // 
            this.htRadioButtonEmpSexY.AutoSize = true;
            this.htRadioButtonEmpSexY.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonEmpSexY.Location = new System.Drawing.Point(700, 35);
            this.htRadioButtonEmpSexY.Name = "htRadioButtonEmpSexY";
            this.htRadioButtonEmpSexY.Size = new System.Drawing.Size(47, 24);
            this.htRadioButtonEmpSexY.TabIndex = 153;
            this.htRadioButtonEmpSexY.TabStop = true;
            this.htRadioButtonEmpSexY.Text = "男";
            this.htRadioButtonEmpSexY.UseVisualStyleBackColor = true;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(39, 37);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 174;
            this.htLabel10.Text = "会员类型";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(420, 227);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(153, 30);
            this.htDateTimePickerEndDay.TabIndex = 162;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(336, 232);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(69, 20);
            this.htLabel9.TabIndex = 173;
            this.htLabel9.Text = "失效日";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(138, 227);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(153, 30);
            this.htDateTimePickerStartDay.TabIndex = 161;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(59, 232);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(69, 20);
            this.htLabel8.TabIndex = 172;
            this.htLabel8.Text = "生效日";
            // 
            // htDateTimePickerEmpBirthDay
            // 
            this.htDateTimePickerEmpBirthDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerEmpBirthDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEmpBirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEmpBirthDay.Location = new System.Drawing.Point(138, 178);
            this.htDateTimePickerEmpBirthDay.Name = "htDateTimePickerEmpBirthDay";
            this.htDateTimePickerEmpBirthDay.Size = new System.Drawing.Size(153, 30);
            this.htDateTimePickerEmpBirthDay.TabIndex = 159;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(79, 183);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 171;
            this.htLabel7.Text = "生日";
            // 
            // htTextBoxAddress
            // 
            this.htTextBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxAddress.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxAddress.Location = new System.Drawing.Point(138, 276);
            this.htTextBoxAddress.Name = "htTextBoxAddress";
            this.htTextBoxAddress.Size = new System.Drawing.Size(526, 30);
            this.htTextBoxAddress.TabIndex = 163;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(79, 281);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 170;
            this.htLabel6.Text = "地址";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(420, 178);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(244, 30);
            this.htTextBoxLinkInfo.TabIndex = 160;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(316, 183);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 169;
            this.htLabel5.Text = "联系方式";
            // 
            // htTextBoxEmpIDNo
            // 
            this.htTextBoxEmpIDNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpIDNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpIDNo.Location = new System.Drawing.Point(420, 129);
            this.htTextBoxEmpIDNo.Name = "htTextBoxEmpIDNo";
            this.htTextBoxEmpIDNo.Size = new System.Drawing.Size(244, 30);
            this.htTextBoxEmpIDNo.TabIndex = 158;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(336, 134);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(69, 20);
            this.htLabel4.TabIndex = 168;
            this.htLabel4.Text = "证件号";
            // 
            // htTextBoxEmpJX
            // 
            this.htTextBoxEmpJX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpJX.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpJX.Location = new System.Drawing.Point(138, 129);
            this.htTextBoxEmpJX.Name = "htTextBoxEmpJX";
            this.htTextBoxEmpJX.Size = new System.Drawing.Size(153, 30);
            this.htTextBoxEmpJX.TabIndex = 157;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(79, 134);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 167;
            this.htLabel3.Text = "简写";
            // 
            // htTextBoxEmpName
            // 
            this.htTextBoxEmpName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpName.Location = new System.Drawing.Point(420, 80);
            this.htTextBoxEmpName.Name = "htTextBoxEmpName";
            this.htTextBoxEmpName.Size = new System.Drawing.Size(244, 30);
            this.htTextBoxEmpName.TabIndex = 156;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(356, 85);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 166;
            this.htLabel1.Text = "姓名";
            // 
            // htTextBoxEmpNo
            // 
            this.htTextBoxEmpNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpNo.Location = new System.Drawing.Point(138, 80);
            this.htTextBoxEmpNo.Name = "htTextBoxEmpNo";
            this.htTextBoxEmpNo.Size = new System.Drawing.Size(153, 30);
            this.htTextBoxEmpNo.TabIndex = 155;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(39, 85);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 165;
            this.htLabel2.Text = "会员编号";
            // 
            // htButtonNormalBrowEmpType
            // 
            this.htButtonNormalBrowEmpType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowEmpType.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowEmpType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTAlphaMouse = 64;
            this.htButtonNormalBrowEmpType.HTAlphaNormal = 180;
            this.htButtonNormalBrowEmpType.HTAlphaSelect = 48;
            this.htButtonNormalBrowEmpType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowEmpType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowEmpType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowEmpType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTImage = null;
            this.htButtonNormalBrowEmpType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowEmpType.HTShowFrame = true;
            this.htButtonNormalBrowEmpType.HTShowImage = true;
            this.htButtonNormalBrowEmpType.HTShowSelect = false;
            this.htButtonNormalBrowEmpType.HTShowText = true;
            this.htButtonNormalBrowEmpType.HTSysID = "";
            this.htButtonNormalBrowEmpType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowEmpType.HTTextDiffImage = 5;
            this.htButtonNormalBrowEmpType.Location = new System.Drawing.Point(635, 36);
            this.htButtonNormalBrowEmpType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowEmpType.Name = "htButtonNormalBrowEmpType";
            this.htButtonNormalBrowEmpType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowEmpType.TabIndex = 199;
            this.htButtonNormalBrowEmpType.TabStop = false;
            this.htButtonNormalBrowEmpType.Text = "...";
            // 
            // htTextBoxEmpTypeName
            // 
            this.htTextBoxEmpTypeName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxEmpTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpTypeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpTypeName.Location = new System.Drawing.Point(134, 32);
            this.htTextBoxEmpTypeName.Name = "htTextBoxEmpTypeName";
            this.htTextBoxEmpTypeName.ReadOnly = true;
            this.htTextBoxEmpTypeName.Size = new System.Drawing.Size(488, 30);
            this.htTextBoxEmpTypeName.TabIndex = 198;
            // 
            // HTUCHREmp01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htButtonNormalBrowEmpType);
            this.Controls.Add(this.htTextBoxEmpTypeName);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htPictureBoxEmpPhoto);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htRadioButtonEmpSexN);
            this.Controls.Add(this.htRadioButtonEmpSexY);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htDateTimePickerEmpBirthDay);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htTextBoxAddress);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxLinkInfo);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxEmpIDNo);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxEmpJX);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxEmpName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxEmpNo);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTUCHREmp01";
            this.Size = new System.Drawing.Size(917, 418);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxEmpPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
