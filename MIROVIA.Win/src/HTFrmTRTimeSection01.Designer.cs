namespace MIROVIA.Win
{
    partial class HTFrmTRTimeSection01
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
            this.htCheckBoxDayWeek1 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek7 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek6 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek5 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek4 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek3 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek2 = new MIROVIA.Controls.HTCheckBox();
            this.htDateTimePickerEndTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAllNotHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxTimeSectionName = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAllHoliday1 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek11 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek17 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek16 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek15 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek14 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek13 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek12 = new MIROVIA.Controls.HTCheckBox();
            this.htDateTimePickerEndTime1 = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartTime1 = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAllNotHoliday1 = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htCheckBoxIsAllHoliday
            // 
            this.htCheckBoxIsAllHoliday.AutoSize = true;
            this.htCheckBoxIsAllHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllHoliday.Location = new System.Drawing.Point(636, 195);
            this.htCheckBoxIsAllHoliday.Name = "htCheckBoxIsAllHoliday";
            this.htCheckBoxIsAllHoliday.Size = new System.Drawing.Size(136, 20);
            this.htCheckBoxIsAllHoliday.TabIndex = 224;
            this.htCheckBoxIsAllHoliday.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek1
            // 
            this.htCheckBoxDayWeek1.AutoSize = true;
            this.htCheckBoxDayWeek1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek1.Location = new System.Drawing.Point(87, 148);
            this.htCheckBoxDayWeek1.Name = "htCheckBoxDayWeek1";
            this.htCheckBoxDayWeek1.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek1.TabIndex = 216;
            this.htCheckBoxDayWeek1.Text = "周一";
            this.htCheckBoxDayWeek1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek7
            // 
            this.htCheckBoxDayWeek7.AutoSize = true;
            this.htCheckBoxDayWeek7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek7.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek7.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek7.Location = new System.Drawing.Point(639, 148);
            this.htCheckBoxDayWeek7.Name = "htCheckBoxDayWeek7";
            this.htCheckBoxDayWeek7.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek7.TabIndex = 222;
            this.htCheckBoxDayWeek7.Text = "周日";
            this.htCheckBoxDayWeek7.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek6
            // 
            this.htCheckBoxDayWeek6.AutoSize = true;
            this.htCheckBoxDayWeek6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek6.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek6.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek6.Location = new System.Drawing.Point(547, 148);
            this.htCheckBoxDayWeek6.Name = "htCheckBoxDayWeek6";
            this.htCheckBoxDayWeek6.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek6.TabIndex = 221;
            this.htCheckBoxDayWeek6.Text = "周六";
            this.htCheckBoxDayWeek6.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek5
            // 
            this.htCheckBoxDayWeek5.AutoSize = true;
            this.htCheckBoxDayWeek5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek5.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek5.Location = new System.Drawing.Point(455, 148);
            this.htCheckBoxDayWeek5.Name = "htCheckBoxDayWeek5";
            this.htCheckBoxDayWeek5.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek5.TabIndex = 220;
            this.htCheckBoxDayWeek5.Text = "周五";
            this.htCheckBoxDayWeek5.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek4
            // 
            this.htCheckBoxDayWeek4.AutoSize = true;
            this.htCheckBoxDayWeek4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek4.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek4.Location = new System.Drawing.Point(363, 148);
            this.htCheckBoxDayWeek4.Name = "htCheckBoxDayWeek4";
            this.htCheckBoxDayWeek4.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek4.TabIndex = 219;
            this.htCheckBoxDayWeek4.Text = "周四";
            this.htCheckBoxDayWeek4.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek3
            // 
            this.htCheckBoxDayWeek3.AutoSize = true;
            this.htCheckBoxDayWeek3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek3.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek3.Location = new System.Drawing.Point(271, 148);
            this.htCheckBoxDayWeek3.Name = "htCheckBoxDayWeek3";
            this.htCheckBoxDayWeek3.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek3.TabIndex = 218;
            this.htCheckBoxDayWeek3.Text = "周三";
            this.htCheckBoxDayWeek3.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek2
            // 
            this.htCheckBoxDayWeek2.AutoSize = true;
            this.htCheckBoxDayWeek2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek2.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek2.Location = new System.Drawing.Point(179, 148);
            this.htCheckBoxDayWeek2.Name = "htCheckBoxDayWeek2";
            this.htCheckBoxDayWeek2.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek2.TabIndex = 217;
            this.htCheckBoxDayWeek2.Text = "周二";
            this.htCheckBoxDayWeek2.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndTime
            // 
            this.htDateTimePickerEndTime.CustomFormat = " HH : mm";
            this.htDateTimePickerEndTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime.Location = new System.Drawing.Point(364, 192);
            this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
            this.htDateTimePickerEndTime.ShowUpDown = true;
            this.htDateTimePickerEndTime.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerEndTime.TabIndex = 215;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel8.Location = new System.Drawing.Point(286, 197);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(72, 16);
            this.htLabel8.TabIndex = 226;
            this.htLabel8.Text = "结束时间";
            // 
            // htDateTimePickerStartTime
            // 
            this.htDateTimePickerStartTime.CustomFormat = " HH : mm";
            this.htDateTimePickerStartTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime.Location = new System.Drawing.Point(138, 192);
            this.htDateTimePickerStartTime.Name = "htDateTimePickerStartTime";
            this.htDateTimePickerStartTime.ShowUpDown = true;
            this.htDateTimePickerStartTime.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerStartTime.TabIndex = 214;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel9.Location = new System.Drawing.Point(60, 197);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(72, 16);
            this.htLabel9.TabIndex = 225;
            this.htLabel9.Text = "开始时间";
            // 
            // htCheckBoxIsAllNotHoliday
            // 
            this.htCheckBoxIsAllNotHoliday.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllNotHoliday.Location = new System.Drawing.Point(510, 195);
            this.htCheckBoxIsAllNotHoliday.Name = "htCheckBoxIsAllNotHoliday";
            this.htCheckBoxIsAllNotHoliday.Size = new System.Drawing.Size(120, 20);
            this.htCheckBoxIsAllNotHoliday.TabIndex = 223;
            this.htCheckBoxIsAllNotHoliday.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday.UseVisualStyleBackColor = true;
            // 
            // htTextBoxTimeSectionName
            // 
            this.htTextBoxTimeSectionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTimeSectionName.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxTimeSectionName.Location = new System.Drawing.Point(215, 92);
            this.htTextBoxTimeSectionName.Name = "htTextBoxTimeSectionName";
            this.htTextBoxTimeSectionName.Size = new System.Drawing.Size(456, 26);
            this.htTextBoxTimeSectionName.TabIndex = 227;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel11.Location = new System.Drawing.Point(137, 97);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(72, 16);
            this.htLabel11.TabIndex = 228;
            this.htLabel11.Text = "时段名称";
            // 
            // htCheckBoxIsAllHoliday1
            // 
            this.htCheckBoxIsAllHoliday1.AutoSize = true;
            this.htCheckBoxIsAllHoliday1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllHoliday1.Location = new System.Drawing.Point(636, 289);
            this.htCheckBoxIsAllHoliday1.Name = "htCheckBoxIsAllHoliday1";
            this.htCheckBoxIsAllHoliday1.Size = new System.Drawing.Size(136, 20);
            this.htCheckBoxIsAllHoliday1.TabIndex = 240;
            this.htCheckBoxIsAllHoliday1.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek11
            // 
            this.htCheckBoxDayWeek11.AutoSize = true;
            this.htCheckBoxDayWeek11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek11.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek11.Location = new System.Drawing.Point(87, 242);
            this.htCheckBoxDayWeek11.Name = "htCheckBoxDayWeek11";
            this.htCheckBoxDayWeek11.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek11.TabIndex = 232;
            this.htCheckBoxDayWeek11.Text = "周一";
            this.htCheckBoxDayWeek11.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek17
            // 
            this.htCheckBoxDayWeek17.AutoSize = true;
            this.htCheckBoxDayWeek17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek17.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek17.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek17.Location = new System.Drawing.Point(639, 242);
            this.htCheckBoxDayWeek17.Name = "htCheckBoxDayWeek17";
            this.htCheckBoxDayWeek17.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek17.TabIndex = 238;
            this.htCheckBoxDayWeek17.Text = "周日";
            this.htCheckBoxDayWeek17.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek16
            // 
            this.htCheckBoxDayWeek16.AutoSize = true;
            this.htCheckBoxDayWeek16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek16.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek16.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek16.Location = new System.Drawing.Point(547, 242);
            this.htCheckBoxDayWeek16.Name = "htCheckBoxDayWeek16";
            this.htCheckBoxDayWeek16.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek16.TabIndex = 237;
            this.htCheckBoxDayWeek16.Text = "周六";
            this.htCheckBoxDayWeek16.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek15
            // 
            this.htCheckBoxDayWeek15.AutoSize = true;
            this.htCheckBoxDayWeek15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek15.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek15.Location = new System.Drawing.Point(455, 242);
            this.htCheckBoxDayWeek15.Name = "htCheckBoxDayWeek15";
            this.htCheckBoxDayWeek15.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek15.TabIndex = 236;
            this.htCheckBoxDayWeek15.Text = "周五";
            this.htCheckBoxDayWeek15.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek14
            // 
            this.htCheckBoxDayWeek14.AutoSize = true;
            this.htCheckBoxDayWeek14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek14.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek14.Location = new System.Drawing.Point(363, 242);
            this.htCheckBoxDayWeek14.Name = "htCheckBoxDayWeek14";
            this.htCheckBoxDayWeek14.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek14.TabIndex = 235;
            this.htCheckBoxDayWeek14.Text = "周四";
            this.htCheckBoxDayWeek14.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek13
            // 
            this.htCheckBoxDayWeek13.AutoSize = true;
            this.htCheckBoxDayWeek13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek13.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek13.Location = new System.Drawing.Point(271, 242);
            this.htCheckBoxDayWeek13.Name = "htCheckBoxDayWeek13";
            this.htCheckBoxDayWeek13.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek13.TabIndex = 234;
            this.htCheckBoxDayWeek13.Text = "周三";
            this.htCheckBoxDayWeek13.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek12
            // 
            this.htCheckBoxDayWeek12.AutoSize = true;
            this.htCheckBoxDayWeek12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek12.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek12.Location = new System.Drawing.Point(179, 242);
            this.htCheckBoxDayWeek12.Name = "htCheckBoxDayWeek12";
            this.htCheckBoxDayWeek12.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek12.TabIndex = 233;
            this.htCheckBoxDayWeek12.Text = "周二";
            this.htCheckBoxDayWeek12.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndTime1
            // 
            this.htDateTimePickerEndTime1.CustomFormat = " HH : mm";
            this.htDateTimePickerEndTime1.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerEndTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime1.Location = new System.Drawing.Point(364, 286);
            this.htDateTimePickerEndTime1.Name = "htDateTimePickerEndTime1";
            this.htDateTimePickerEndTime1.ShowUpDown = true;
            this.htDateTimePickerEndTime1.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerEndTime1.TabIndex = 231;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel12.Location = new System.Drawing.Point(286, 291);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(72, 16);
            this.htLabel12.TabIndex = 242;
            this.htLabel12.Text = "结束时间";
            // 
            // htDateTimePickerStartTime1
            // 
            this.htDateTimePickerStartTime1.CustomFormat = " HH : mm";
            this.htDateTimePickerStartTime1.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerStartTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime1.Location = new System.Drawing.Point(138, 286);
            this.htDateTimePickerStartTime1.Name = "htDateTimePickerStartTime1";
            this.htDateTimePickerStartTime1.ShowUpDown = true;
            this.htDateTimePickerStartTime1.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerStartTime1.TabIndex = 230;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel13.Location = new System.Drawing.Point(60, 291);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(72, 16);
            this.htLabel13.TabIndex = 241;
            this.htLabel13.Text = "开始时间";
            // 
            // htCheckBoxIsAllNotHoliday1
            // 
            this.htCheckBoxIsAllNotHoliday1.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllNotHoliday1.Location = new System.Drawing.Point(506, 289);
            this.htCheckBoxIsAllNotHoliday1.Name = "htCheckBoxIsAllNotHoliday1";
            this.htCheckBoxIsAllNotHoliday1.Size = new System.Drawing.Size(120, 20);
            this.htCheckBoxIsAllNotHoliday1.TabIndex = 239;
            this.htCheckBoxIsAllNotHoliday1.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday1.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(138, 336);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(634, 65);
            this.htTextBoxRemark.TabIndex = 243;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel14.Location = new System.Drawing.Point(92, 336);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(40, 16);
            this.htLabel14.TabIndex = 244;
            this.htLabel14.Text = "备注";
            // 
            // HTFrmTRTimeSection01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(830, 500);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htCheckBoxIsAllHoliday1);
            this.Controls.Add(this.htCheckBoxDayWeek11);
            this.Controls.Add(this.htCheckBoxDayWeek17);
            this.Controls.Add(this.htCheckBoxDayWeek16);
            this.Controls.Add(this.htCheckBoxDayWeek15);
            this.Controls.Add(this.htCheckBoxDayWeek14);
            this.Controls.Add(this.htCheckBoxDayWeek13);
            this.Controls.Add(this.htCheckBoxDayWeek12);
            this.Controls.Add(this.htDateTimePickerEndTime1);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htDateTimePickerStartTime1);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htCheckBoxIsAllNotHoliday1);
            this.Controls.Add(this.htTextBoxTimeSectionName);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htCheckBoxIsAllHoliday);
            this.Controls.Add(this.htCheckBoxDayWeek1);
            this.Controls.Add(this.htCheckBoxDayWeek7);
            this.Controls.Add(this.htCheckBoxDayWeek6);
            this.Controls.Add(this.htCheckBoxDayWeek5);
            this.Controls.Add(this.htCheckBoxDayWeek4);
            this.Controls.Add(this.htCheckBoxDayWeek3);
            this.Controls.Add(this.htCheckBoxDayWeek2);
            this.Controls.Add(this.htDateTimePickerEndTime);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htDateTimePickerStartTime);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htCheckBoxIsAllNotHoliday);
            this.Name = "HTFrmTRTimeSection01";
            this.Controls.SetChildIndex(this.htCheckBoxIsAllNotHoliday, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartTime, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndTime, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek2, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek3, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek4, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek5, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek6, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek7, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek1, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAllHoliday, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htTextBoxTimeSectionName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAllNotHoliday1, 0);
            this.Controls.SetChildIndex(this.htLabel13, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartTime1, 0);
            this.Controls.SetChildIndex(this.htLabel12, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndTime1, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek12, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek13, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek14, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek15, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek16, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek17, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDayWeek11, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAllHoliday1, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllHoliday;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek7;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek4;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartTime;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllNotHoliday;
        private Controls.HTTextBox htTextBoxTimeSectionName;
        private Controls.HTLabel htLabel11;
        private Controls.HTCheckBox htCheckBoxIsAllHoliday1;
        private Controls.HTCheckBox htCheckBoxDayWeek11;
        private Controls.HTCheckBox htCheckBoxDayWeek17;
        private Controls.HTCheckBox htCheckBoxDayWeek16;
        private Controls.HTCheckBox htCheckBoxDayWeek15;
        private Controls.HTCheckBox htCheckBoxDayWeek14;
        private Controls.HTCheckBox htCheckBoxDayWeek13;
        private Controls.HTCheckBox htCheckBoxDayWeek12;
        private Controls.HTDateTimePicker htDateTimePickerEndTime1;
        private Controls.HTLabel htLabel12;
        private Controls.HTDateTimePicker htDateTimePickerStartTime1;
        private Controls.HTLabel htLabel13;
        private Controls.HTCheckBox htCheckBoxIsAllNotHoliday1;
        private Controls.HTTextBox htTextBoxRemark;
        private Controls.HTLabel htLabel14;
    }
}
