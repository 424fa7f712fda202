namespace MIROVIA.Win
{
    partial class HTFrmTRSign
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmTRSign));
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabel18 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDefaultRegNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowCourse = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCourse = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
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
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutAfter = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownInBefore = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainPrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEmpLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowTrainer = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel16 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCostMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTrainer = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSign = new MIROVIA.Controls.HTButtonNormal();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalAddDate = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalAddDateByDay = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalAddDateByWeek = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalAddDateByMonth = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel9 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearDate = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonPanelTimeSection = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDefaultRegNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainNum)).BeginInit();
            this.htPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel7.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel9);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Size = new System.Drawing.Size(1002, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel9, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel2);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Size = new System.Drawing.Size(1002, 727);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonPanelTimeSection);
            this.htPanel1.Controls.Add(this.htLabel18);
            this.htPanel1.Controls.Add(this.htNumericUpDownDefaultRegNum);
            this.htPanel1.Controls.Add(this.htLabel17);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowCourse);
            this.htPanel1.Controls.Add(this.htTextBoxCourse);
            this.htPanel1.Controls.Add(this.htLabel14);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllHoliday1);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek11);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek17);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek16);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek15);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek14);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek13);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek12);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndTime1);
            this.htPanel1.Controls.Add(this.htLabel12);
            this.htPanel1.Controls.Add(this.htDateTimePickerStartTime1);
            this.htPanel1.Controls.Add(this.htLabel13);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllNotHoliday1);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllHoliday);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek1);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek7);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek6);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek5);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek4);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek3);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek2);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndTime);
            this.htPanel1.Controls.Add(this.htLabel8);
            this.htPanel1.Controls.Add(this.htDateTimePickerStartTime);
            this.htPanel1.Controls.Add(this.htLabel9);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllNotHoliday);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htNumericUpDownOutAfter);
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htNumericUpDownInBefore);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htNumericUpDownTrainPrice);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htNumericUpDownEmpLimit);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htNumericUpDownTrainTime);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Controls.Add(this.htNumericUpDownTrainNum);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel1.HTBGAlpha = 0;
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(418, 727);
            this.htPanel1.TabIndex = 0;
            // 
            // htLabel18
            // 
            this.htLabel18.AutoSize = true;
            this.htLabel18.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel18.Location = new System.Drawing.Point(203, 134);
            this.htLabel18.Name = "htLabel18";
            this.htLabel18.Size = new System.Drawing.Size(88, 16);
            this.htLabel18.TabIndex = 295;
            this.htLabel18.Text = "单次上课数";
            // 
            // htNumericUpDownDefaultRegNum
            // 
            this.htNumericUpDownDefaultRegNum.DecimalPlaces = 2;
            this.htNumericUpDownDefaultRegNum.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownDefaultRegNum.Location = new System.Drawing.Point(297, 129);
            this.htNumericUpDownDefaultRegNum.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.htNumericUpDownDefaultRegNum.Name = "htNumericUpDownDefaultRegNum";
            this.htNumericUpDownDefaultRegNum.Size = new System.Drawing.Size(99, 26);
            this.htNumericUpDownDefaultRegNum.TabIndex = 294;
            this.htNumericUpDownDefaultRegNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel17
            // 
            this.htLabel17.BackColor = System.Drawing.Color.Black;
            this.htLabel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel17.Location = new System.Drawing.Point(417, 0);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(1, 727);
            this.htLabel17.TabIndex = 293;
            this.htLabel17.Text = "延后出场";
            // 
            // htButtonNormalBrowCourse
            // 
            this.htButtonNormalBrowCourse.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCourse.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCourse.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTAlphaMouse = 64;
            this.htButtonNormalBrowCourse.HTAlphaNormal = 180;
            this.htButtonNormalBrowCourse.HTAlphaSelect = 48;
            this.htButtonNormalBrowCourse.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCourse.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCourse.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCourse.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTImage = null;
            this.htButtonNormalBrowCourse.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCourse.HTShowFrame = true;
            this.htButtonNormalBrowCourse.HTShowImage = true;
            this.htButtonNormalBrowCourse.HTShowSelect = false;
            this.htButtonNormalBrowCourse.HTShowText = true;
            this.htButtonNormalBrowCourse.HTSysID = "";
            this.htButtonNormalBrowCourse.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBrowCourse.HTTextDiffImage = 5;
            this.htButtonNormalBrowCourse.Location = new System.Drawing.Point(367, 28);
            this.htButtonNormalBrowCourse.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCourse.Name = "htButtonNormalBrowCourse";
            this.htButtonNormalBrowCourse.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCourse.TabIndex = 292;
            this.htButtonNormalBrowCourse.TabStop = false;
            this.htButtonNormalBrowCourse.Text = "...";
            // 
            // htTextBoxCourse
            // 
            this.htTextBoxCourse.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCourse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCourse.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCourse.Location = new System.Drawing.Point(96, 23);
            this.htTextBoxCourse.Name = "htTextBoxCourse";
            this.htTextBoxCourse.ReadOnly = true;
            this.htTextBoxCourse.Size = new System.Drawing.Size(258, 30);
            this.htTextBoxCourse.TabIndex = 290;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel14.Location = new System.Drawing.Point(19, 28);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(72, 16);
            this.htLabel14.TabIndex = 291;
            this.htLabel14.Text = "培训课程";
            // 
            // htCheckBoxIsAllHoliday1
            // 
            this.htCheckBoxIsAllHoliday1.AutoSize = true;
            this.htCheckBoxIsAllHoliday1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllHoliday1.Location = new System.Drawing.Point(177, 662);
            this.htCheckBoxIsAllHoliday1.Name = "htCheckBoxIsAllHoliday1";
            this.htCheckBoxIsAllHoliday1.Size = new System.Drawing.Size(136, 20);
            this.htCheckBoxIsAllHoliday1.TabIndex = 287;
            this.htCheckBoxIsAllHoliday1.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek11
            // 
            this.htCheckBoxDayWeek11.AutoSize = true;
            this.htCheckBoxDayWeek11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek11.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek11.Location = new System.Drawing.Point(22, 539);
            this.htCheckBoxDayWeek11.Name = "htCheckBoxDayWeek11";
            this.htCheckBoxDayWeek11.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek11.TabIndex = 279;
            this.htCheckBoxDayWeek11.Text = "周一";
            this.htCheckBoxDayWeek11.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek17
            // 
            this.htCheckBoxDayWeek17.AutoSize = true;
            this.htCheckBoxDayWeek17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek17.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek17.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek17.Location = new System.Drawing.Point(238, 577);
            this.htCheckBoxDayWeek17.Name = "htCheckBoxDayWeek17";
            this.htCheckBoxDayWeek17.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek17.TabIndex = 285;
            this.htCheckBoxDayWeek17.Text = "周日";
            this.htCheckBoxDayWeek17.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek16
            // 
            this.htCheckBoxDayWeek16.AutoSize = true;
            this.htCheckBoxDayWeek16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek16.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek16.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek16.Location = new System.Drawing.Point(146, 577);
            this.htCheckBoxDayWeek16.Name = "htCheckBoxDayWeek16";
            this.htCheckBoxDayWeek16.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek16.TabIndex = 284;
            this.htCheckBoxDayWeek16.Text = "周六";
            this.htCheckBoxDayWeek16.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek15
            // 
            this.htCheckBoxDayWeek15.AutoSize = true;
            this.htCheckBoxDayWeek15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek15.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek15.Location = new System.Drawing.Point(54, 577);
            this.htCheckBoxDayWeek15.Name = "htCheckBoxDayWeek15";
            this.htCheckBoxDayWeek15.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek15.TabIndex = 283;
            this.htCheckBoxDayWeek15.Text = "周五";
            this.htCheckBoxDayWeek15.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek14
            // 
            this.htCheckBoxDayWeek14.AutoSize = true;
            this.htCheckBoxDayWeek14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek14.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek14.Location = new System.Drawing.Point(298, 539);
            this.htCheckBoxDayWeek14.Name = "htCheckBoxDayWeek14";
            this.htCheckBoxDayWeek14.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek14.TabIndex = 282;
            this.htCheckBoxDayWeek14.Text = "周四";
            this.htCheckBoxDayWeek14.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek13
            // 
            this.htCheckBoxDayWeek13.AutoSize = true;
            this.htCheckBoxDayWeek13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek13.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek13.Location = new System.Drawing.Point(206, 539);
            this.htCheckBoxDayWeek13.Name = "htCheckBoxDayWeek13";
            this.htCheckBoxDayWeek13.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek13.TabIndex = 281;
            this.htCheckBoxDayWeek13.Text = "周三";
            this.htCheckBoxDayWeek13.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek12
            // 
            this.htCheckBoxDayWeek12.AutoSize = true;
            this.htCheckBoxDayWeek12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek12.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek12.Location = new System.Drawing.Point(114, 539);
            this.htCheckBoxDayWeek12.Name = "htCheckBoxDayWeek12";
            this.htCheckBoxDayWeek12.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek12.TabIndex = 280;
            this.htCheckBoxDayWeek12.Text = "周二";
            this.htCheckBoxDayWeek12.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndTime1
            // 
            this.htDateTimePickerEndTime1.CustomFormat = " HH : mm";
            this.htDateTimePickerEndTime1.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerEndTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime1.Location = new System.Drawing.Point(298, 620);
            this.htDateTimePickerEndTime1.Name = "htDateTimePickerEndTime1";
            this.htDateTimePickerEndTime1.ShowUpDown = true;
            this.htDateTimePickerEndTime1.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerEndTime1.TabIndex = 278;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel12.Location = new System.Drawing.Point(220, 625);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(72, 16);
            this.htLabel12.TabIndex = 289;
            this.htLabel12.Text = "结束时间";
            // 
            // htDateTimePickerStartTime1
            // 
            this.htDateTimePickerStartTime1.CustomFormat = " HH : mm";
            this.htDateTimePickerStartTime1.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerStartTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime1.Location = new System.Drawing.Point(93, 620);
            this.htDateTimePickerStartTime1.Name = "htDateTimePickerStartTime1";
            this.htDateTimePickerStartTime1.ShowUpDown = true;
            this.htDateTimePickerStartTime1.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerStartTime1.TabIndex = 277;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel13.Location = new System.Drawing.Point(15, 625);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(72, 16);
            this.htLabel13.TabIndex = 288;
            this.htLabel13.Text = "开始时间";
            // 
            // htCheckBoxIsAllNotHoliday1
            // 
            this.htCheckBoxIsAllNotHoliday1.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllNotHoliday1.Location = new System.Drawing.Point(51, 662);
            this.htCheckBoxIsAllNotHoliday1.Name = "htCheckBoxIsAllNotHoliday1";
            this.htCheckBoxIsAllNotHoliday1.Size = new System.Drawing.Size(120, 20);
            this.htCheckBoxIsAllNotHoliday1.TabIndex = 286;
            this.htCheckBoxIsAllNotHoliday1.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAllHoliday
            // 
            this.htCheckBoxIsAllHoliday.AutoSize = true;
            this.htCheckBoxIsAllHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllHoliday.Location = new System.Drawing.Point(177, 491);
            this.htCheckBoxIsAllHoliday.Name = "htCheckBoxIsAllHoliday";
            this.htCheckBoxIsAllHoliday.Size = new System.Drawing.Size(136, 20);
            this.htCheckBoxIsAllHoliday.TabIndex = 271;
            this.htCheckBoxIsAllHoliday.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek1
            // 
            this.htCheckBoxDayWeek1.AutoSize = true;
            this.htCheckBoxDayWeek1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek1.Location = new System.Drawing.Point(22, 357);
            this.htCheckBoxDayWeek1.Name = "htCheckBoxDayWeek1";
            this.htCheckBoxDayWeek1.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek1.TabIndex = 263;
            this.htCheckBoxDayWeek1.Text = "周一";
            this.htCheckBoxDayWeek1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek7
            // 
            this.htCheckBoxDayWeek7.AutoSize = true;
            this.htCheckBoxDayWeek7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek7.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek7.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek7.Location = new System.Drawing.Point(238, 395);
            this.htCheckBoxDayWeek7.Name = "htCheckBoxDayWeek7";
            this.htCheckBoxDayWeek7.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek7.TabIndex = 269;
            this.htCheckBoxDayWeek7.Text = "周日";
            this.htCheckBoxDayWeek7.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek6
            // 
            this.htCheckBoxDayWeek6.AutoSize = true;
            this.htCheckBoxDayWeek6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek6.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek6.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek6.Location = new System.Drawing.Point(146, 395);
            this.htCheckBoxDayWeek6.Name = "htCheckBoxDayWeek6";
            this.htCheckBoxDayWeek6.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek6.TabIndex = 268;
            this.htCheckBoxDayWeek6.Text = "周六";
            this.htCheckBoxDayWeek6.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek5
            // 
            this.htCheckBoxDayWeek5.AutoSize = true;
            this.htCheckBoxDayWeek5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek5.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek5.Location = new System.Drawing.Point(54, 395);
            this.htCheckBoxDayWeek5.Name = "htCheckBoxDayWeek5";
            this.htCheckBoxDayWeek5.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek5.TabIndex = 267;
            this.htCheckBoxDayWeek5.Text = "周五";
            this.htCheckBoxDayWeek5.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek4
            // 
            this.htCheckBoxDayWeek4.AutoSize = true;
            this.htCheckBoxDayWeek4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek4.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek4.Location = new System.Drawing.Point(298, 357);
            this.htCheckBoxDayWeek4.Name = "htCheckBoxDayWeek4";
            this.htCheckBoxDayWeek4.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek4.TabIndex = 266;
            this.htCheckBoxDayWeek4.Text = "周四";
            this.htCheckBoxDayWeek4.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek3
            // 
            this.htCheckBoxDayWeek3.AutoSize = true;
            this.htCheckBoxDayWeek3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek3.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek3.Location = new System.Drawing.Point(206, 357);
            this.htCheckBoxDayWeek3.Name = "htCheckBoxDayWeek3";
            this.htCheckBoxDayWeek3.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek3.TabIndex = 265;
            this.htCheckBoxDayWeek3.Text = "周三";
            this.htCheckBoxDayWeek3.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek2
            // 
            this.htCheckBoxDayWeek2.AutoSize = true;
            this.htCheckBoxDayWeek2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek2.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek2.Location = new System.Drawing.Point(114, 357);
            this.htCheckBoxDayWeek2.Name = "htCheckBoxDayWeek2";
            this.htCheckBoxDayWeek2.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek2.TabIndex = 264;
            this.htCheckBoxDayWeek2.Text = "周二";
            this.htCheckBoxDayWeek2.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndTime
            // 
            this.htDateTimePickerEndTime.CustomFormat = " HH : mm";
            this.htDateTimePickerEndTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime.Location = new System.Drawing.Point(296, 440);
            this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
            this.htDateTimePickerEndTime.ShowUpDown = true;
            this.htDateTimePickerEndTime.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerEndTime.TabIndex = 262;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel8.Location = new System.Drawing.Point(218, 445);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(72, 16);
            this.htLabel8.TabIndex = 273;
            this.htLabel8.Text = "结束时间";
            // 
            // htDateTimePickerStartTime
            // 
            this.htDateTimePickerStartTime.CustomFormat = " HH : mm";
            this.htDateTimePickerStartTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime.Location = new System.Drawing.Point(93, 440);
            this.htDateTimePickerStartTime.Name = "htDateTimePickerStartTime";
            this.htDateTimePickerStartTime.ShowUpDown = true;
            this.htDateTimePickerStartTime.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerStartTime.TabIndex = 261;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel9.Location = new System.Drawing.Point(15, 445);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(72, 16);
            this.htLabel9.TabIndex = 272;
            this.htLabel9.Text = "开始时间";
            // 
            // htCheckBoxIsAllNotHoliday
            // 
            this.htCheckBoxIsAllNotHoliday.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllNotHoliday.Location = new System.Drawing.Point(51, 491);
            this.htCheckBoxIsAllNotHoliday.Name = "htCheckBoxIsAllNotHoliday";
            this.htCheckBoxIsAllNotHoliday.Size = new System.Drawing.Size(120, 20);
            this.htCheckBoxIsAllNotHoliday.TabIndex = 270;
            this.htCheckBoxIsAllNotHoliday.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday.UseVisualStyleBackColor = true;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel6.Location = new System.Drawing.Point(221, 225);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(72, 16);
            this.htLabel6.TabIndex = 257;
            this.htLabel6.Text = "延后出场";
            // 
            // htNumericUpDownOutAfter
            // 
            this.htNumericUpDownOutAfter.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownOutAfter.Location = new System.Drawing.Point(299, 220);
            this.htNumericUpDownOutAfter.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.htNumericUpDownOutAfter.Name = "htNumericUpDownOutAfter";
            this.htNumericUpDownOutAfter.Size = new System.Drawing.Size(97, 26);
            this.htNumericUpDownOutAfter.TabIndex = 256;
            this.htNumericUpDownOutAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel5.Location = new System.Drawing.Point(19, 225);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(72, 16);
            this.htLabel5.TabIndex = 255;
            this.htLabel5.Text = "提前入场";
            // 
            // htNumericUpDownInBefore
            // 
            this.htNumericUpDownInBefore.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownInBefore.Location = new System.Drawing.Point(97, 220);
            this.htNumericUpDownInBefore.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.htNumericUpDownInBefore.Name = "htNumericUpDownInBefore";
            this.htNumericUpDownInBefore.Size = new System.Drawing.Size(96, 26);
            this.htNumericUpDownInBefore.TabIndex = 254;
            this.htNumericUpDownInBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(28, 79);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(60, 24);
            this.htLabel4.TabIndex = 253;
            this.htLabel4.Text = "价格";
            // 
            // htNumericUpDownTrainPrice
            // 
            this.htNumericUpDownTrainPrice.DecimalPlaces = 2;
            this.htNumericUpDownTrainPrice.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.htNumericUpDownTrainPrice.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownTrainPrice.Location = new System.Drawing.Point(97, 74);
            this.htNumericUpDownTrainPrice.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.htNumericUpDownTrainPrice.Name = "htNumericUpDownTrainPrice";
            this.htNumericUpDownTrainPrice.Size = new System.Drawing.Size(205, 35);
            this.htNumericUpDownTrainPrice.TabIndex = 252;
            this.htNumericUpDownTrainPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel2.Location = new System.Drawing.Point(221, 177);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(72, 16);
            this.htLabel2.TabIndex = 251;
            this.htLabel2.Text = "报名限额";
            // 
            // htNumericUpDownEmpLimit
            // 
            this.htNumericUpDownEmpLimit.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownEmpLimit.Location = new System.Drawing.Point(299, 172);
            this.htNumericUpDownEmpLimit.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.htNumericUpDownEmpLimit.Name = "htNumericUpDownEmpLimit";
            this.htNumericUpDownEmpLimit.Size = new System.Drawing.Size(97, 26);
            this.htNumericUpDownEmpLimit.TabIndex = 250;
            this.htNumericUpDownEmpLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel1.Location = new System.Drawing.Point(19, 177);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 16);
            this.htLabel1.TabIndex = 249;
            this.htLabel1.Text = "上课时长";
            // 
            // htNumericUpDownTrainTime
            // 
            this.htNumericUpDownTrainTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownTrainTime.Location = new System.Drawing.Point(97, 172);
            this.htNumericUpDownTrainTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.htNumericUpDownTrainTime.Name = "htNumericUpDownTrainTime";
            this.htNumericUpDownTrainTime.Size = new System.Drawing.Size(96, 26);
            this.htNumericUpDownTrainTime.TabIndex = 248;
            this.htNumericUpDownTrainTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel3.Location = new System.Drawing.Point(19, 134);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(72, 16);
            this.htLabel3.TabIndex = 247;
            this.htLabel3.Text = "总上课数";
            // 
            // htNumericUpDownTrainNum
            // 
            this.htNumericUpDownTrainNum.DecimalPlaces = 2;
            this.htNumericUpDownTrainNum.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownTrainNum.Location = new System.Drawing.Point(97, 129);
            this.htNumericUpDownTrainNum.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.htNumericUpDownTrainNum.Name = "htNumericUpDownTrainNum";
            this.htNumericUpDownTrainNum.Size = new System.Drawing.Size(96, 26);
            this.htNumericUpDownTrainNum.TabIndex = 246;
            this.htNumericUpDownTrainNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htButtonNormalClearCard);
            this.htPanel2.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanel2.Controls.Add(this.htButtonNormalBrowTrainer);
            this.htPanel2.Controls.Add(this.htTextBoxRemark);
            this.htPanel2.Controls.Add(this.htLabel16);
            this.htPanel2.Controls.Add(this.htTextBoxCardInfo);
            this.htPanel2.Controls.Add(this.htLabel15);
            this.htPanel2.Controls.Add(this.htTextBoxCostMoney);
            this.htPanel2.Controls.Add(this.htLabel11);
            this.htPanel2.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanel2.Controls.Add(this.htLabel10);
            this.htPanel2.Controls.Add(this.htTextBoxTrainer);
            this.htPanel2.Controls.Add(this.htLabel7);
            this.htPanel2.Controls.Add(this.htButtonNormalSign);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(418, 419);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(584, 308);
            this.htPanel2.TabIndex = 105;
            // 
            // htButtonNormalClearCard
            // 
            this.htButtonNormalClearCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearCard.HTAlphaMouse = 100;
            this.htButtonNormalClearCard.HTAlphaNormal = 0;
            this.htButtonNormalClearCard.HTAlphaSelect = 0;
            this.htButtonNormalClearCard.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearCard.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearCard.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearCard.HTImage")));
            this.htButtonNormalClearCard.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearCard.HTShowFrame = true;
            this.htButtonNormalClearCard.HTShowImage = true;
            this.htButtonNormalClearCard.HTShowSelect = false;
            this.htButtonNormalClearCard.HTShowText = false;
            this.htButtonNormalClearCard.HTSysID = "";
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalClearCard.HTTextDiffImage = 5;
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(326, 76);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 233;
            this.htButtonNormalClearCard.Text = "保存备注";
            // 
            // htButtonNormalClearEmp
            // 
            this.htButtonNormalClearEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearEmp.HTAlphaMouse = 100;
            this.htButtonNormalClearEmp.HTAlphaNormal = 0;
            this.htButtonNormalClearEmp.HTAlphaSelect = 0;
            this.htButtonNormalClearEmp.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearEmp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearEmp.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearEmp.HTImage")));
            this.htButtonNormalClearEmp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearEmp.HTShowFrame = true;
            this.htButtonNormalClearEmp.HTShowImage = true;
            this.htButtonNormalClearEmp.HTShowSelect = false;
            this.htButtonNormalClearEmp.HTShowText = false;
            this.htButtonNormalClearEmp.HTSysID = "";
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(326, 30);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 232;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htButtonNormalBrowTrainer
            // 
            this.htButtonNormalBrowTrainer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTrainer.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowTrainer.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTAlphaMouse = 64;
            this.htButtonNormalBrowTrainer.HTAlphaNormal = 180;
            this.htButtonNormalBrowTrainer.HTAlphaSelect = 48;
            this.htButtonNormalBrowTrainer.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTrainer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTrainer.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTrainer.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTImage = null;
            this.htButtonNormalBrowTrainer.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTrainer.HTShowFrame = true;
            this.htButtonNormalBrowTrainer.HTShowImage = true;
            this.htButtonNormalBrowTrainer.HTShowSelect = false;
            this.htButtonNormalBrowTrainer.HTShowText = true;
            this.htButtonNormalBrowTrainer.HTSysID = "";
            this.htButtonNormalBrowTrainer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBrowTrainer.HTTextDiffImage = 5;
            this.htButtonNormalBrowTrainer.Location = new System.Drawing.Point(326, 137);
            this.htButtonNormalBrowTrainer.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTrainer.Name = "htButtonNormalBrowTrainer";
            this.htButtonNormalBrowTrainer.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTrainer.TabIndex = 231;
            this.htButtonNormalBrowTrainer.TabStop = false;
            this.htButtonNormalBrowTrainer.Text = "...";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(77, 197);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(280, 90);
            this.htTextBoxRemark.TabIndex = 227;
            // 
            // htLabel16
            // 
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel16.Location = new System.Drawing.Point(15, 202);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new System.Drawing.Size(49, 20);
            this.htLabel16.TabIndex = 228;
            this.htLabel16.Text = "备注";
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(77, 76);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(236, 30);
            this.htTextBoxCardInfo.TabIndex = 224;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(22, 81);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(49, 20);
            this.htLabel15.TabIndex = 225;
            this.htLabel15.Text = "卡片";
            // 
            // htTextBoxCostMoney
            // 
            this.htTextBoxCostMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostMoney.Enabled = false;
            this.htTextBoxCostMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCostMoney.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.htTextBoxCostMoney.Location = new System.Drawing.Point(393, 106);
            this.htTextBoxCostMoney.Name = "htTextBoxCostMoney";
            this.htTextBoxCostMoney.Size = new System.Drawing.Size(164, 44);
            this.htTextBoxCostMoney.TabIndex = 223;
            this.htTextBoxCostMoney.Text = "0.00";
            this.htTextBoxCostMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.htLabel11.Location = new System.Drawing.Point(420, 61);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(110, 24);
            this.htLabel11.TabIndex = 222;
            this.htLabel11.Text = "应收金额";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(77, 27);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(236, 30);
            this.htTextBoxEmpInfo.TabIndex = 217;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(22, 32);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(49, 20);
            this.htLabel10.TabIndex = 219;
            this.htLabel10.Text = "会员";
            // 
            // htTextBoxTrainer
            // 
            this.htTextBoxTrainer.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTrainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTrainer.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTrainer.Location = new System.Drawing.Point(77, 134);
            this.htTextBoxTrainer.Name = "htTextBoxTrainer";
            this.htTextBoxTrainer.Size = new System.Drawing.Size(236, 30);
            this.htTextBoxTrainer.TabIndex = 214;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(22, 139);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 216;
            this.htLabel7.Text = "教练";
            // 
            // htButtonNormalSign
            // 
            this.htButtonNormalSign.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSign.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.htButtonNormalSign.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSign.HTAlphaMouse = 140;
            this.htButtonNormalSign.HTAlphaNormal = 180;
            this.htButtonNormalSign.HTAlphaSelect = 48;
            this.htButtonNormalSign.HTAlphaSelectMouse = 80;
            this.htButtonNormalSign.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSign.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSign.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSign.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSign.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSign.HTImage = null;
            this.htButtonNormalSign.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSign.HTShowFrame = true;
            this.htButtonNormalSign.HTShowImage = true;
            this.htButtonNormalSign.HTShowSelect = false;
            this.htButtonNormalSign.HTShowText = true;
            this.htButtonNormalSign.HTSysID = "";
            this.htButtonNormalSign.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalSign.HTTextDiffImage = 5;
            this.htButtonNormalSign.Location = new System.Drawing.Point(400, 177);
            this.htButtonNormalSign.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSign.Name = "htButtonNormalSign";
            this.htButtonNormalSign.Size = new System.Drawing.Size(150, 60);
            this.htButtonNormalSign.TabIndex = 102;
            this.htButtonNormalSign.Text = "报 名";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(418, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(584, 419);
            this.htDataGridView1.TabIndex = 106;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Controls.Add(this.htButtonNormalAddDate);
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = 0;
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(602, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(90, 37);
            this.htPanel7.TabIndex = 63;
            // 
            // htButtonNormalAddDate
            // 
            this.htButtonNormalAddDate.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalAddDate.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalAddDate.HTAlphaMouse = 140;
            this.htButtonNormalAddDate.HTAlphaNormal = 180;
            this.htButtonNormalAddDate.HTAlphaSelect = 48;
            this.htButtonNormalAddDate.HTAlphaSelectMouse = 80;
            this.htButtonNormalAddDate.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalAddDate.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDate.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDate.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalAddDate.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalAddDate.HTImage = null;
            this.htButtonNormalAddDate.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalAddDate.HTShowFrame = true;
            this.htButtonNormalAddDate.HTShowImage = true;
            this.htButtonNormalAddDate.HTShowSelect = false;
            this.htButtonNormalAddDate.HTShowText = true;
            this.htButtonNormalAddDate.HTSysID = "";
            this.htButtonNormalAddDate.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalAddDate.HTTextDiffImage = 5;
            this.htButtonNormalAddDate.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalAddDate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalAddDate.Name = "htButtonNormalAddDate";
            this.htButtonNormalAddDate.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalAddDate.TabIndex = 0;
            this.htButtonNormalAddDate.Text = "添加日期";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonNormalAddDateByDay);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = 0;
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(692, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 37);
            this.htPanel6.TabIndex = 62;
            // 
            // htButtonNormalAddDateByDay
            // 
            this.htButtonNormalAddDateByDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalAddDateByDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalAddDateByDay.HTAlphaMouse = 140;
            this.htButtonNormalAddDateByDay.HTAlphaNormal = 180;
            this.htButtonNormalAddDateByDay.HTAlphaSelect = 48;
            this.htButtonNormalAddDateByDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalAddDateByDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalAddDateByDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDateByDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDateByDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalAddDateByDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalAddDateByDay.HTImage = null;
            this.htButtonNormalAddDateByDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalAddDateByDay.HTShowFrame = true;
            this.htButtonNormalAddDateByDay.HTShowImage = true;
            this.htButtonNormalAddDateByDay.HTShowSelect = false;
            this.htButtonNormalAddDateByDay.HTShowText = true;
            this.htButtonNormalAddDateByDay.HTSysID = "";
            this.htButtonNormalAddDateByDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalAddDateByDay.HTTextDiffImage = 5;
            this.htButtonNormalAddDateByDay.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalAddDateByDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalAddDateByDay.Name = "htButtonNormalAddDateByDay";
            this.htButtonNormalAddDateByDay.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalAddDateByDay.TabIndex = 1;
            this.htButtonNormalAddDateByDay.Text = "按日添加";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalAddDateByWeek);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = 0;
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(782, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 61;
            // 
            // htButtonNormalAddDateByWeek
            // 
            this.htButtonNormalAddDateByWeek.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalAddDateByWeek.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalAddDateByWeek.HTAlphaMouse = 140;
            this.htButtonNormalAddDateByWeek.HTAlphaNormal = 180;
            this.htButtonNormalAddDateByWeek.HTAlphaSelect = 48;
            this.htButtonNormalAddDateByWeek.HTAlphaSelectMouse = 80;
            this.htButtonNormalAddDateByWeek.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalAddDateByWeek.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDateByWeek.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDateByWeek.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalAddDateByWeek.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalAddDateByWeek.HTImage = null;
            this.htButtonNormalAddDateByWeek.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalAddDateByWeek.HTShowFrame = true;
            this.htButtonNormalAddDateByWeek.HTShowImage = true;
            this.htButtonNormalAddDateByWeek.HTShowSelect = false;
            this.htButtonNormalAddDateByWeek.HTShowText = true;
            this.htButtonNormalAddDateByWeek.HTSysID = "";
            this.htButtonNormalAddDateByWeek.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalAddDateByWeek.HTTextDiffImage = 5;
            this.htButtonNormalAddDateByWeek.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalAddDateByWeek.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalAddDateByWeek.Name = "htButtonNormalAddDateByWeek";
            this.htButtonNormalAddDateByWeek.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalAddDateByWeek.TabIndex = 2;
            this.htButtonNormalAddDateByWeek.Text = "按周添加";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalAddDateByMonth);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = 0;
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(872, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 59;
            // 
            // htButtonNormalAddDateByMonth
            // 
            this.htButtonNormalAddDateByMonth.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalAddDateByMonth.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalAddDateByMonth.HTAlphaMouse = 140;
            this.htButtonNormalAddDateByMonth.HTAlphaNormal = 180;
            this.htButtonNormalAddDateByMonth.HTAlphaSelect = 48;
            this.htButtonNormalAddDateByMonth.HTAlphaSelectMouse = 80;
            this.htButtonNormalAddDateByMonth.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalAddDateByMonth.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDateByMonth.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDateByMonth.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalAddDateByMonth.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalAddDateByMonth.HTImage = null;
            this.htButtonNormalAddDateByMonth.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalAddDateByMonth.HTShowFrame = true;
            this.htButtonNormalAddDateByMonth.HTShowImage = true;
            this.htButtonNormalAddDateByMonth.HTShowSelect = false;
            this.htButtonNormalAddDateByMonth.HTShowText = true;
            this.htButtonNormalAddDateByMonth.HTSysID = "";
            this.htButtonNormalAddDateByMonth.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalAddDateByMonth.HTTextDiffImage = 5;
            this.htButtonNormalAddDateByMonth.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalAddDateByMonth.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalAddDateByMonth.Name = "htButtonNormalAddDateByMonth";
            this.htButtonNormalAddDateByMonth.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalAddDateByMonth.TabIndex = 3;
            this.htButtonNormalAddDateByMonth.Text = "按月添加";
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = 0;
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(962, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(40, 37);
            this.htPanel8.TabIndex = 58;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = 0;
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(562, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(40, 37);
            this.htPanel4.TabIndex = 64;
            // 
            // htPanel9
            // 
            this.htPanel9.AutoScroll = true;
            this.htPanel9.BackColor = System.Drawing.Color.Transparent;
            this.htPanel9.Controls.Add(this.htButtonNormalClearDate);
            this.htPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel9.HTBGAlpha = 0;
            this.htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel9.HTFrameWidth = 3;
            this.htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel9.HTShowFrame = false;
            this.htPanel9.Location = new System.Drawing.Point(472, 0);
            this.htPanel9.Name = "htPanel9";
            this.htPanel9.Size = new System.Drawing.Size(90, 37);
            this.htPanel9.TabIndex = 65;
            // 
            // htButtonNormalClearDate
            // 
            this.htButtonNormalClearDate.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearDate.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearDate.HTAlphaMouse = 140;
            this.htButtonNormalClearDate.HTAlphaNormal = 180;
            this.htButtonNormalClearDate.HTAlphaSelect = 48;
            this.htButtonNormalClearDate.HTAlphaSelectMouse = 80;
            this.htButtonNormalClearDate.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearDate.HTColorMouse = System.Drawing.Color.DarkOliveGreen;
            this.htButtonNormalClearDate.HTColorNormal = System.Drawing.Color.DarkOliveGreen;
            this.htButtonNormalClearDate.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClearDate.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClearDate.HTImage = null;
            this.htButtonNormalClearDate.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearDate.HTShowFrame = true;
            this.htButtonNormalClearDate.HTShowImage = true;
            this.htButtonNormalClearDate.HTShowSelect = false;
            this.htButtonNormalClearDate.HTShowText = true;
            this.htButtonNormalClearDate.HTSysID = "";
            this.htButtonNormalClearDate.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalClearDate.HTTextDiffImage = 5;
            this.htButtonNormalClearDate.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalClearDate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearDate.Name = "htButtonNormalClearDate";
            this.htButtonNormalClearDate.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalClearDate.TabIndex = 0;
            this.htButtonNormalClearDate.Text = "清空日期";
            // 
            // htButtonPanelTimeSection
            // 
            this.htButtonPanelTimeSection.AutoScroll = true;
            this.htButtonPanelTimeSection.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelTimeSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelTimeSection.CurrButton = null;
            this.htButtonPanelTimeSection.HTButtonAlphaMouse = 64;
            this.htButtonPanelTimeSection.HTButtonAlphaNormal = 48;
            this.htButtonPanelTimeSection.HTButtonAlphaSelect = 150;
            this.htButtonPanelTimeSection.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelTimeSection.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelTimeSection.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelTimeSection.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelTimeSection.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelTimeSection.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelTimeSection.HTButtonDiff = 10;
            this.htButtonPanelTimeSection.HTButtonImage = null;
            this.htButtonPanelTimeSection.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelTimeSection.HTButtonShowFrame = true;
            this.htButtonPanelTimeSection.HTButtonShowImage = true;
            this.htButtonPanelTimeSection.HTButtonShowSelect = true;
            this.htButtonPanelTimeSection.HTButtonShowText = true;
            this.htButtonPanelTimeSection.HTButtonSize = new System.Drawing.Size(75, 70);
            this.htButtonPanelTimeSection.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelTimeSection.HTButtonTextDiffImage = 10;
            this.htButtonPanelTimeSection.HTViewArr = true;
            this.htButtonPanelTimeSection.HTViewRow = true;
            this.htButtonPanelTimeSection.HTViewSingle = true;
            this.htButtonPanelTimeSection.Location = new System.Drawing.Point(8, 256);
            this.htButtonPanelTimeSection.Name = "htButtonPanelTimeSection";
            this.htButtonPanelTimeSection.Size = new System.Drawing.Size(403, 84);
            this.htButtonPanelTimeSection.TabIndex = 296;
            // 
            // HTFrmTRSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTRSign";
            this.Size = new System.Drawing.Size(1002, 765);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDefaultRegNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainNum)).EndInit();
            this.htPanel2.ResumeLayout(false);
            this.htPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel7.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllHoliday1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek11;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek17;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek16;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek15;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek14;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek13;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek12;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime1;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartTime1;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllNotHoliday1;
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
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutAfter;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInBefore;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainPrice;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEmpLimit;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainTime;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainNum;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTTextBox htTextBoxTrainer;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSign;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxCostMoney;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTTextBox htTextBoxCourse;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel16;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalAddDate;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalAddDateByDay;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalAddDateByWeek;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalAddDateByMonth;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowTrainer;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCourse;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearCard;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearEmp;
        private MIROVIA.Controls.HTPanel htPanel9;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearDate;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabel17;
        private MIROVIA.Controls.HTLabel htLabel18;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDefaultRegNum;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelTimeSection;
    }
}
