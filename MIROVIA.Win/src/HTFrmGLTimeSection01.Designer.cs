namespace MIROVIA.Win
{
    partial class HTFrmGLTimeSection01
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htCheckBoxIsAllHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay1 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay7 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay6 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay5 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay4 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay3 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay2 = new MIROVIA.Controls.HTCheckBox();
            this.htDateTimePickerEndTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAllNotHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxTimeSectionName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htCheckBoxIsAllHoliday
            // 
            this.htCheckBoxIsAllHoliday.AutoSize = true;
            this.htCheckBoxIsAllHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllHoliday.Location = new System.Drawing.Point(449, 342);
            this.htCheckBoxIsAllHoliday.Name = "htCheckBoxIsAllHoliday";
            this.htCheckBoxIsAllHoliday.Size = new System.Drawing.Size(180, 25);
            this.htCheckBoxIsAllHoliday.TabIndex = 181;
            this.htCheckBoxIsAllHoliday.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay1
            // 
            this.htCheckBoxDay1.AutoSize = true;
            this.htCheckBoxDay1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay1.Location = new System.Drawing.Point(142, 285);
            this.htCheckBoxDay1.Name = "htCheckBoxDay1";
            this.htCheckBoxDay1.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay1.TabIndex = 173;
            this.htCheckBoxDay1.Text = "周一";
            this.htCheckBoxDay1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay7
            // 
            this.htCheckBoxDay7.AutoSize = true;
            this.htCheckBoxDay7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay7.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay7.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDay7.Location = new System.Drawing.Point(694, 285);
            this.htCheckBoxDay7.Name = "htCheckBoxDay7";
            this.htCheckBoxDay7.Size = new System.Drawing.Size(70, 25);
            this.htCheckBoxDay7.TabIndex = 179;
            this.htCheckBoxDay7.Text = "周日";
            this.htCheckBoxDay7.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay6
            // 
            this.htCheckBoxDay6.AutoSize = true;
            this.htCheckBoxDay6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay6.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDay6.Location = new System.Drawing.Point(602, 285);
            this.htCheckBoxDay6.Name = "htCheckBoxDay6";
            this.htCheckBoxDay6.Size = new System.Drawing.Size(70, 25);
            this.htCheckBoxDay6.TabIndex = 178;
            this.htCheckBoxDay6.Text = "周六";
            this.htCheckBoxDay6.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay5
            // 
            this.htCheckBoxDay5.AutoSize = true;
            this.htCheckBoxDay5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay5.Location = new System.Drawing.Point(510, 285);
            this.htCheckBoxDay5.Name = "htCheckBoxDay5";
            this.htCheckBoxDay5.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay5.TabIndex = 177;
            this.htCheckBoxDay5.Text = "周五";
            this.htCheckBoxDay5.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay4
            // 
            this.htCheckBoxDay4.AutoSize = true;
            this.htCheckBoxDay4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay4.Location = new System.Drawing.Point(418, 285);
            this.htCheckBoxDay4.Name = "htCheckBoxDay4";
            this.htCheckBoxDay4.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay4.TabIndex = 176;
            this.htCheckBoxDay4.Text = "周四";
            this.htCheckBoxDay4.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay3
            // 
            this.htCheckBoxDay3.AutoSize = true;
            this.htCheckBoxDay3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay3.Location = new System.Drawing.Point(326, 285);
            this.htCheckBoxDay3.Name = "htCheckBoxDay3";
            this.htCheckBoxDay3.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay3.TabIndex = 175;
            this.htCheckBoxDay3.Text = "周三";
            this.htCheckBoxDay3.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay2
            // 
            this.htCheckBoxDay2.AutoSize = true;
            this.htCheckBoxDay2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay2.Location = new System.Drawing.Point(234, 285);
            this.htCheckBoxDay2.Name = "htCheckBoxDay2";
            this.htCheckBoxDay2.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay2.TabIndex = 174;
            this.htCheckBoxDay2.Text = "周二";
            this.htCheckBoxDay2.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndTime
            // 
            this.htDateTimePickerEndTime.CustomFormat = " HH : mm";
            this.htDateTimePickerEndTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime.Location = new System.Drawing.Point(570, 212);
            this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
            this.htDateTimePickerEndTime.ShowUpDown = true;
            this.htDateTimePickerEndTime.Size = new System.Drawing.Size(159, 30);
            this.htDateTimePickerEndTime.TabIndex = 172;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(469, 217);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 188;
            this.htLabel4.Text = "结束时间";
            // 
            // htDateTimePickerStartTime
            // 
            this.htDateTimePickerStartTime.CustomFormat = " HH : mm";
            this.htDateTimePickerStartTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime.Location = new System.Drawing.Point(239, 212);
            this.htDateTimePickerStartTime.Name = "htDateTimePickerStartTime";
            this.htDateTimePickerStartTime.ShowUpDown = true;
            this.htDateTimePickerStartTime.Size = new System.Drawing.Size(159, 30);
            this.htDateTimePickerStartTime.TabIndex = 171;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(138, 217);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 187;
            this.htLabel5.Text = "开始时间";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(570, 155);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(196, 30);
            this.htDateTimePickerEndDay.TabIndex = 170;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(469, 160);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 186;
            this.htLabel1.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(239, 155);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(196, 30);
            this.htDateTimePickerStartDay.TabIndex = 169;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(138, 160);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 185;
            this.htLabel3.Text = "起始日期";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(238, 398);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(414, 90);
            this.htTextBoxRemark.TabIndex = 182;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(176, 403);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 184;
            this.htLabel6.Text = "备注";
            // 
            // htCheckBoxIsAllNotHoliday
            // 
            this.htCheckBoxIsAllNotHoliday.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllNotHoliday.Location = new System.Drawing.Point(239, 342);
            this.htCheckBoxIsAllNotHoliday.Name = "htCheckBoxIsAllNotHoliday";
            this.htCheckBoxIsAllNotHoliday.Size = new System.Drawing.Size(158, 25);
            this.htCheckBoxIsAllNotHoliday.TabIndex = 180;
            this.htCheckBoxIsAllNotHoliday.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday.UseVisualStyleBackColor = true;
            // 
            // htTextBoxTimeSectionName
            // 
            this.htTextBoxTimeSectionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTimeSectionName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTimeSectionName.Location = new System.Drawing.Point(240, 96);
            this.htTextBoxTimeSectionName.Name = "htTextBoxTimeSectionName";
            this.htTextBoxTimeSectionName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxTimeSectionName.TabIndex = 168;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(138, 101);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 183;
            this.htLabel2.Text = "时段名称";
            // 
            // HTFrmGLTimeSection01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 585);
            this.Controls.Add(this.htCheckBoxIsAllHoliday);
            this.Controls.Add(this.htCheckBoxDay1);
            this.Controls.Add(this.htCheckBoxDay7);
            this.Controls.Add(this.htCheckBoxDay6);
            this.Controls.Add(this.htCheckBoxDay5);
            this.Controls.Add(this.htCheckBoxDay4);
            this.Controls.Add(this.htCheckBoxDay3);
            this.Controls.Add(this.htCheckBoxDay2);
            this.Controls.Add(this.htDateTimePickerEndTime);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htDateTimePickerStartTime);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsAllNotHoliday);
            this.Controls.Add(this.htTextBoxTimeSectionName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmGLTimeSection01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxTimeSectionName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAllNotHoliday, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartTime, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndTime, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay2, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay3, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay4, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay5, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay6, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay7, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay1, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAllHoliday, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllHoliday;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay7;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay4;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartTime;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllNotHoliday;
        private MIROVIA.Controls.HTTextBox htTextBoxTimeSectionName;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
