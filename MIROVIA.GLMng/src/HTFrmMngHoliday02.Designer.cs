namespace MIROVIA.GLMng
{
    partial class HTFrmMngHoliday02
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htMonthCalendar1 = new MIROVIA.Controls.HTMonthCalendar();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalHoliday = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalNotHoliday = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDefault = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel9 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalNextYear = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel12 = new MIROVIA.Controls.HTPanel();
            this.htPanel11 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalPreYear = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel10 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel8.SuspendLayout();
            this.htPanel12.SuspendLayout();
            this.htPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel10);
            this.htPanelTop.Controls.Add(this.htPanel11);
            this.htPanelTop.Controls.Add(this.htPanel12);
            this.htPanelTop.Controls.Add(this.htPanel9);
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1268, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel9, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel12, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel11, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel10, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htMonthCalendar1);
            this.htPanelMain.Size = new System.Drawing.Size(1268, 556);
            // 
            // htMonthCalendar1
            // 
            this.htMonthCalendar1.BackColor = System.Drawing.Color.OldLace;
            this.htMonthCalendar1.CalendarDimensions = new System.Drawing.Size(4, 3);
            this.htMonthCalendar1.CausesValidation = false;
            this.htMonthCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htMonthCalendar1.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.htMonthCalendar1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htMonthCalendar1.Location = new System.Drawing.Point(0, 0);
            this.htMonthCalendar1.Name = "htMonthCalendar1";
            this.htMonthCalendar1.ScrollChange = 12;
            this.htMonthCalendar1.ShowToday = false;
            this.htMonthCalendar1.TabIndex = 0;
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonNormalHoliday);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(898, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 37);
            this.htPanel6.TabIndex = 29;
            // 
            // htButtonNormalHoliday
            // 
            this.htButtonNormalHoliday.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalHoliday.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalHoliday.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalHoliday.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalHoliday.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalHoliday.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalHoliday.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalHoliday.HTColorMouse = System.Drawing.Color.CornflowerBlue;
            this.htButtonNormalHoliday.HTColorNormal = System.Drawing.Color.CornflowerBlue;
            this.htButtonNormalHoliday.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalHoliday.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalHoliday.HTImage = null;
            this.htButtonNormalHoliday.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalHoliday.HTShowFrame = true;
            this.htButtonNormalHoliday.HTShowImage = true;
            this.htButtonNormalHoliday.HTShowSelect = false;
            this.htButtonNormalHoliday.HTShowText = true;
            this.htButtonNormalHoliday.HTSysID = "";
            this.htButtonNormalHoliday.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalHoliday.HTTextDiffImage = 5F;
            this.htButtonNormalHoliday.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalHoliday.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalHoliday.Name = "htButtonNormalHoliday";
            this.htButtonNormalHoliday.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalHoliday.TabIndex = 2;
            this.htButtonNormalHoliday.Text = "节假日";
            this.htButtonNormalHoliday.Click += new System.EventHandler(this.htButtonNormalHoliday_Click);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(988, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(20, 37);
            this.htPanel1.TabIndex = 28;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalNotHoliday);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(1008, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 27;
            // 
            // htButtonNormalNotHoliday
            // 
            this.htButtonNormalNotHoliday.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNotHoliday.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNotHoliday.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalNotHoliday.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalNotHoliday.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalNotHoliday.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalNotHoliday.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNotHoliday.HTColorMouse = System.Drawing.Color.Peru;
            this.htButtonNormalNotHoliday.HTColorNormal = System.Drawing.Color.Peru;
            this.htButtonNormalNotHoliday.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNotHoliday.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNotHoliday.HTImage = null;
            this.htButtonNormalNotHoliday.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNotHoliday.HTShowFrame = true;
            this.htButtonNormalNotHoliday.HTShowImage = true;
            this.htButtonNormalNotHoliday.HTShowSelect = false;
            this.htButtonNormalNotHoliday.HTShowText = true;
            this.htButtonNormalNotHoliday.HTSysID = "";
            this.htButtonNormalNotHoliday.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalNotHoliday.HTTextDiffImage = 5F;
            this.htButtonNormalNotHoliday.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalNotHoliday.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNotHoliday.Name = "htButtonNormalNotHoliday";
            this.htButtonNormalNotHoliday.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalNotHoliday.TabIndex = 2;
            this.htButtonNormalNotHoliday.Text = "非节假日";
            this.htButtonNormalNotHoliday.Click += new System.EventHandler(this.htButtonNormalNotHoliday_Click);
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(1098, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(40, 37);
            this.htPanel4.TabIndex = 26;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSave);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(1138, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 25;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSave.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSave.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSave.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5F;
            this.htButtonNormalSave.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 3;
            this.htButtonNormalSave.Text = "保  存";
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(1228, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 24;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(858, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(40, 37);
            this.htPanel7.TabIndex = 30;
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalDefault);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(768, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(90, 37);
            this.htPanel8.TabIndex = 31;
            // 
            // htButtonNormalDefault
            // 
            this.htButtonNormalDefault.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDefault.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalDefault.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalDefault.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalDefault.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalDefault.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDefault.HTColorMouse = System.Drawing.Color.DarkCyan;
            this.htButtonNormalDefault.HTColorNormal = System.Drawing.Color.DarkCyan;
            this.htButtonNormalDefault.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTImage = null;
            this.htButtonNormalDefault.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDefault.HTShowFrame = true;
            this.htButtonNormalDefault.HTShowImage = true;
            this.htButtonNormalDefault.HTShowSelect = false;
            this.htButtonNormalDefault.HTShowText = true;
            this.htButtonNormalDefault.HTSysID = "";
            this.htButtonNormalDefault.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalDefault.HTTextDiffImage = 5F;
            this.htButtonNormalDefault.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDefault.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDefault.Name = "htButtonNormalDefault";
            this.htButtonNormalDefault.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDefault.TabIndex = 2;
            this.htButtonNormalDefault.Text = "恢复默认";
            this.htButtonNormalDefault.Click += new System.EventHandler(this.htButtonNormalDefault_Click);
            // 
            // htPanel9
            // 
            this.htPanel9.AutoScroll = true;
            this.htPanel9.BackColor = System.Drawing.Color.Transparent;
            this.htPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel9.HTBGAlpha = ((byte)(0));
            this.htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTFrameWidth = 3;
            this.htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel9.HTShowFrame = false;
            this.htPanel9.Location = new System.Drawing.Point(728, 0);
            this.htPanel9.Name = "htPanel9";
            this.htPanel9.Size = new System.Drawing.Size(40, 37);
            this.htPanel9.TabIndex = 32;
            // 
            // htButtonNormalNextYear
            // 
            this.htButtonNormalNextYear.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNextYear.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNextYear.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalNextYear.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalNextYear.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalNextYear.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalNextYear.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNextYear.HTColorMouse = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalNextYear.HTColorNormal = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalNextYear.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNextYear.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNextYear.HTImage = null;
            this.htButtonNormalNextYear.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNextYear.HTShowFrame = true;
            this.htButtonNormalNextYear.HTShowImage = true;
            this.htButtonNormalNextYear.HTShowSelect = false;
            this.htButtonNormalNextYear.HTShowText = true;
            this.htButtonNormalNextYear.HTSysID = "";
            this.htButtonNormalNextYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalNextYear.HTTextDiffImage = 5F;
            this.htButtonNormalNextYear.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalNextYear.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNextYear.Name = "htButtonNormalNextYear";
            this.htButtonNormalNextYear.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalNextYear.TabIndex = 2;
            this.htButtonNormalNextYear.Text = "下一年";
            this.htButtonNormalNextYear.Click += new System.EventHandler(this.htButtonNormalNextYear_Click);
            // 
            // htPanel12
            // 
            this.htPanel12.AutoScroll = true;
            this.htPanel12.BackColor = System.Drawing.Color.Transparent;
            this.htPanel12.Controls.Add(this.htButtonNormalNextYear);
            this.htPanel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel12.HTBGAlpha = ((byte)(0));
            this.htPanel12.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTFrameWidth = 3;
            this.htPanel12.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel12.HTShowFrame = false;
            this.htPanel12.Location = new System.Drawing.Point(638, 0);
            this.htPanel12.Name = "htPanel12";
            this.htPanel12.Size = new System.Drawing.Size(90, 37);
            this.htPanel12.TabIndex = 33;
            // 
            // htPanel11
            // 
            this.htPanel11.AutoScroll = true;
            this.htPanel11.BackColor = System.Drawing.Color.Transparent;
            this.htPanel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel11.HTBGAlpha = ((byte)(0));
            this.htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTFrameWidth = 3;
            this.htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel11.HTShowFrame = false;
            this.htPanel11.Location = new System.Drawing.Point(618, 0);
            this.htPanel11.Name = "htPanel11";
            this.htPanel11.Size = new System.Drawing.Size(20, 37);
            this.htPanel11.TabIndex = 34;
            // 
            // htButtonNormalPreYear
            // 
            this.htButtonNormalPreYear.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPreYear.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPreYear.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalPreYear.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalPreYear.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalPreYear.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalPreYear.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPreYear.HTColorMouse = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalPreYear.HTColorNormal = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalPreYear.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPreYear.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPreYear.HTImage = null;
            this.htButtonNormalPreYear.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPreYear.HTShowFrame = true;
            this.htButtonNormalPreYear.HTShowImage = true;
            this.htButtonNormalPreYear.HTShowSelect = false;
            this.htButtonNormalPreYear.HTShowText = true;
            this.htButtonNormalPreYear.HTSysID = "";
            this.htButtonNormalPreYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalPreYear.HTTextDiffImage = 5F;
            this.htButtonNormalPreYear.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalPreYear.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPreYear.Name = "htButtonNormalPreYear";
            this.htButtonNormalPreYear.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalPreYear.TabIndex = 2;
            this.htButtonNormalPreYear.Text = "上一年";
            this.htButtonNormalPreYear.Click += new System.EventHandler(this.htButtonNormalPreYear_Click);
            // 
            // htPanel10
            // 
            this.htPanel10.AutoScroll = true;
            this.htPanel10.BackColor = System.Drawing.Color.Transparent;
            this.htPanel10.Controls.Add(this.htButtonNormalPreYear);
            this.htPanel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel10.HTBGAlpha = ((byte)(0));
            this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTFrameWidth = 3;
            this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel10.HTShowFrame = false;
            this.htPanel10.Location = new System.Drawing.Point(528, 0);
            this.htPanel10.Name = "htPanel10";
            this.htPanel10.Size = new System.Drawing.Size(90, 37);
            this.htPanel10.TabIndex = 35;
            // 
            // HTFrmMngHoliday02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngHoliday02";
            this.Size = new System.Drawing.Size(1268, 594);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            this.htPanel12.ResumeLayout(false);
            this.htPanel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTMonthCalendar htMonthCalendar1;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalHoliday;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNotHoliday;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDefault;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTPanel htPanel10;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPreYear;
        private MIROVIA.Controls.HTPanel htPanel11;
        private MIROVIA.Controls.HTPanel htPanel12;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNextYear;
        private MIROVIA.Controls.HTPanel htPanel9;
    }
}
