namespace MIROVIA.Win
{
    partial class HTFrmSptVenueMaintain01
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowVenue = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxVenue = new MIROVIA.Controls.HTTextBox();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxShowTitle = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(189, 344);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(321, 90);
            this.htTextBoxRemark.TabIndex = 255;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(127, 355);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(49, 20);
            this.htLabel12.TabIndex = 256;
            this.htLabel12.Text = "备注";
            // 
            // htDateTimePickerEndTime
            // 
            this.htDateTimePickerEndTime.CustomFormat = " yyyy-MM-dd HH:mm";
            this.htDateTimePickerEndTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime.Location = new System.Drawing.Point(189, 286);
            this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
            this.htDateTimePickerEndTime.Size = new System.Drawing.Size(247, 30);
            this.htDateTimePickerEndTime.TabIndex = 252;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(87, 291);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 254;
            this.htLabel5.Text = "结束时间";
            // 
            // htDateTimePickerStartTime
            // 
            this.htDateTimePickerStartTime.CustomFormat = " yyyy-MM-dd HH:mm";
            this.htDateTimePickerStartTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime.Location = new System.Drawing.Point(189, 227);
            this.htDateTimePickerStartTime.Name = "htDateTimePickerStartTime";
            this.htDateTimePickerStartTime.Size = new System.Drawing.Size(247, 30);
            this.htDateTimePickerStartTime.TabIndex = 251;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(87, 232);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 253;
            this.htLabel4.Text = "开始时间";
            // 
            // htButtonNormalBrowVenue
            // 
            this.htButtonNormalBrowVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowVenue.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTAlphaMouse = 64;
            this.htButtonNormalBrowVenue.HTAlphaNormal = 180;
            this.htButtonNormalBrowVenue.HTAlphaSelect = 48;
            this.htButtonNormalBrowVenue.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowVenue.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowVenue.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTImage = null;
            this.htButtonNormalBrowVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowVenue.HTShowFrame = true;
            this.htButtonNormalBrowVenue.HTShowImage = true;
            this.htButtonNormalBrowVenue.HTShowSelect = false;
            this.htButtonNormalBrowVenue.HTShowText = true;
            this.htButtonNormalBrowVenue.HTSysID = "";
            this.htButtonNormalBrowVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBrowVenue.HTTextDiffImage = 5;
            this.htButtonNormalBrowVenue.Location = new System.Drawing.Point(523, 174);
            this.htButtonNormalBrowVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowVenue.Name = "htButtonNormalBrowVenue";
            this.htButtonNormalBrowVenue.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowVenue.TabIndex = 249;
            this.htButtonNormalBrowVenue.TabStop = false;
            this.htButtonNormalBrowVenue.Text = "Add";
            // 
            // htTextBoxVenue
            // 
            this.htTextBoxVenue.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxVenue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxVenue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxVenue.Location = new System.Drawing.Point(189, 170);
            this.htTextBoxVenue.Name = "htTextBoxVenue";
            this.htTextBoxVenue.ReadOnly = true;
            this.htTextBoxVenue.Size = new System.Drawing.Size(321, 30);
            this.htTextBoxVenue.TabIndex = 248;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(87, 175);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(89, 20);
            this.htLabel15.TabIndex = 250;
            this.htLabel15.Text = "维护场馆";
            // 
            // htTextBoxShowTitle
            // 
            this.htTextBoxShowTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxShowTitle.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxShowTitle.Location = new System.Drawing.Point(189, 106);
            this.htTextBoxShowTitle.Name = "htTextBoxShowTitle";
            this.htTextBoxShowTitle.Size = new System.Drawing.Size(448, 30);
            this.htTextBoxShowTitle.TabIndex = 257;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(87, 111);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 258;
            this.htLabel2.Text = "维护标题";
            // 
            // HTFrmSptVenueMaintain01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(749, 521);
            this.Controls.Add(this.htTextBoxShowTitle);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htDateTimePickerEndTime);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htDateTimePickerStartTime);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htButtonNormalBrowVenue);
            this.Controls.Add(this.htTextBoxVenue);
            this.Controls.Add(this.htLabel15);
            this.Name = "HTFrmSptVenueMaintain01";
            this.Controls.SetChildIndex(this.htLabel15, 0);
            this.Controls.SetChildIndex(this.htTextBoxVenue, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowVenue, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartTime, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndTime, 0);
            this.Controls.SetChildIndex(this.htLabel12, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxShowTitle, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartTime;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowVenue;
        private MIROVIA.Controls.HTTextBox htTextBoxVenue;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTTextBox htTextBoxShowTitle;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
