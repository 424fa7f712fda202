namespace MIROVIA.ComDev
{
    partial class HTFrmComDevData04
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
this.components = new System.ComponentModel.Container();
this.htPanel1 = new MIROVIA.Controls.HTPanel();
this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
this.htLabel1 = new MIROVIA.Controls.HTLabel();
this.htButtonNormalStop = new MIROVIA.Controls.HTButtonNormal();
this.htButtonNormalStart = new MIROVIA.Controls.HTButtonNormal();
this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
this.htTextBoxLog = new MIROVIA.Controls.HTTextBox();
this.timer1 = new System.Windows.Forms.Timer(this.components);
this.htCheckBoxCheckTime = new MIROVIA.Controls.HTCheckBox();
this.htPanelMain.SuspendLayout();
this.htPanel1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
this.htSplitContainer1.Panel1.SuspendLayout();
this.htSplitContainer1.Panel2.SuspendLayout();
this.htSplitContainer1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
this.SuspendLayout();
// 
// htPanelTop
// 
this.htPanelTop.Size = new System.Drawing.Size(958, 38);
// 
// htPanelMain
// 
this.htPanelMain.Controls.Add(this.htSplitContainer1);
this.htPanelMain.Controls.Add(this.htPanel1);
this.htPanelMain.Size = new System.Drawing.Size(958, 371);
// 
// htPanel1
// 
this.htPanel1.BackColor = System.Drawing.Color.Transparent;
this.htPanel1.Controls.Add(this.htCheckBoxCheckTime);
this.htPanel1.Controls.Add(this.htDateTimePickerStartDay);
this.htPanel1.Controls.Add(this.htLabel1);
this.htPanel1.Controls.Add(this.htButtonNormalStop);
this.htPanel1.Controls.Add(this.htButtonNormalStart);
this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
this.htPanel1.HTBGAlpha = ((byte)(0));
this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.htPanel1.HTFrameWidth = 3;
this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
this.htPanel1.HTShowFrame = false;
this.htPanel1.Location = new System.Drawing.Point(0, 0);
this.htPanel1.Name = "htPanel1";
this.htPanel1.Size = new System.Drawing.Size(958, 113);
this.htPanel1.TabIndex = 3;
// 
// htDateTimePickerStartDay
// 
this.htDateTimePickerStartDay.CustomFormat = "  yyyy-MM-dd";
this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
this.htDateTimePickerStartDay.Location = new System.Drawing.Point(153, 45);
this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
this.htDateTimePickerStartDay.Size = new System.Drawing.Size(189, 35);
this.htDateTimePickerStartDay.TabIndex = 13;
// 
// htLabel1
// 
this.htLabel1.AutoSize = true;
this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
this.htLabel1.Location = new System.Drawing.Point(41, 50);
this.htLabel1.Name = "htLabel1";
this.htLabel1.Size = new System.Drawing.Size(106, 24);
this.htLabel1.TabIndex = 12;
this.htLabel1.Text = "起始时间";
// 
// htButtonNormalStop
// 
this.htButtonNormalStop.BackColor = System.Drawing.Color.Transparent;
this.htButtonNormalStop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
this.htButtonNormalStop.ForeColor = System.Drawing.Color.White;
this.htButtonNormalStop.HTAlphaMouse = ((byte)(140));
this.htButtonNormalStop.HTAlphaNormal = ((byte)(180));
this.htButtonNormalStop.HTAlphaSelect = ((byte)(48));
this.htButtonNormalStop.HTAlphaSelectMouse = ((byte)(80));
this.htButtonNormalStop.HTColorFrame = System.Drawing.SystemColors.Highlight;
this.htButtonNormalStop.HTColorMouse = System.Drawing.Color.ForestGreen;
this.htButtonNormalStop.HTColorNormal = System.Drawing.Color.ForestGreen;
this.htButtonNormalStop.HTColorSelect = System.Drawing.Color.White;
this.htButtonNormalStop.HTColorSelectMouse = System.Drawing.Color.White;
this.htButtonNormalStop.HTImage = null;
this.htButtonNormalStop.HTRegionPad = new System.Windows.Forms.Padding(3);
this.htButtonNormalStop.HTShowFrame = true;
this.htButtonNormalStop.HTShowImage = true;
this.htButtonNormalStop.HTShowSelect = false;
this.htButtonNormalStop.HTShowText = true;
this.htButtonNormalStop.HTSysID = "";
this.htButtonNormalStop.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
this.htButtonNormalStop.HTTextDiffImage = 5;
this.htButtonNormalStop.Location = new System.Drawing.Point(691, 53);
this.htButtonNormalStop.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
this.htButtonNormalStop.Name = "htButtonNormalStop";
this.htButtonNormalStop.Size = new System.Drawing.Size(101, 27);
this.htButtonNormalStop.TabIndex = 11;
this.htButtonNormalStop.TabStop = false;
this.htButtonNormalStop.Text = "停  止";
this.htButtonNormalStop.Click += new System.EventHandler(this.htButtonNormalStop_Click);
// 
// htButtonNormalStart
// 
this.htButtonNormalStart.BackColor = System.Drawing.Color.Transparent;
this.htButtonNormalStart.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
this.htButtonNormalStart.ForeColor = System.Drawing.Color.White;
this.htButtonNormalStart.HTAlphaMouse = ((byte)(140));
this.htButtonNormalStart.HTAlphaNormal = ((byte)(180));
this.htButtonNormalStart.HTAlphaSelect = ((byte)(48));
this.htButtonNormalStart.HTAlphaSelectMouse = ((byte)(80));
this.htButtonNormalStart.HTColorFrame = System.Drawing.SystemColors.Highlight;
this.htButtonNormalStart.HTColorMouse = System.Drawing.Color.ForestGreen;
this.htButtonNormalStart.HTColorNormal = System.Drawing.Color.ForestGreen;
this.htButtonNormalStart.HTColorSelect = System.Drawing.Color.White;
this.htButtonNormalStart.HTColorSelectMouse = System.Drawing.Color.White;
this.htButtonNormalStart.HTImage = null;
this.htButtonNormalStart.HTRegionPad = new System.Windows.Forms.Padding(3);
this.htButtonNormalStart.HTShowFrame = true;
this.htButtonNormalStart.HTShowImage = true;
this.htButtonNormalStart.HTShowSelect = false;
this.htButtonNormalStart.HTShowText = true;
this.htButtonNormalStart.HTSysID = "";
this.htButtonNormalStart.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
this.htButtonNormalStart.HTTextDiffImage = 5;
this.htButtonNormalStart.Location = new System.Drawing.Point(421, 22);
this.htButtonNormalStart.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
this.htButtonNormalStart.Name = "htButtonNormalStart";
this.htButtonNormalStart.Size = new System.Drawing.Size(248, 58);
this.htButtonNormalStart.TabIndex = 10;
this.htButtonNormalStart.TabStop = false;
this.htButtonNormalStart.Text = "开始平衡分析";
this.htButtonNormalStart.Click += new System.EventHandler(this.htButtonNormalStart_Click);
// 
// htSplitContainer1
// 
this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
this.htSplitContainer1.Location = new System.Drawing.Point(0, 113);
this.htSplitContainer1.Name = "htSplitContainer1";
// 
// htSplitContainer1.Panel1
// 
this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
// 
// htSplitContainer1.Panel2
// 
this.htSplitContainer1.Panel2.Controls.Add(this.htTextBoxLog);
this.htSplitContainer1.Size = new System.Drawing.Size(958, 258);
this.htSplitContainer1.SplitterDistance = 722;
this.htSplitContainer1.TabIndex = 4;
// 
// htDataGridView1
// 
this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
this.htDataGridView1.Name = "htDataGridView1";
this.htDataGridView1.RowTemplate.Height = 23;
this.htDataGridView1.Size = new System.Drawing.Size(722, 258);
this.htDataGridView1.TabIndex = 6;
// 
// htTextBoxLog
// 
this.htTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
this.htTextBoxLog.Location = new System.Drawing.Point(0, 0);
this.htTextBoxLog.Multiline = true;
this.htTextBoxLog.Name = "htTextBoxLog";
this.htTextBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
this.htTextBoxLog.Size = new System.Drawing.Size(232, 258);
this.htTextBoxLog.TabIndex = 7;
// 
// timer1
// 
this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
// 
// htCheckBoxCheckTime
// 
this.htCheckBoxCheckTime.AutoSize = true;
this.htCheckBoxCheckTime.Location = new System.Drawing.Point(825, 64);
this.htCheckBoxCheckTime.Name = "htCheckBoxCheckTime";
this.htCheckBoxCheckTime.Size = new System.Drawing.Size(96, 16);
this.htCheckBoxCheckTime.TabIndex = 69;
this.htCheckBoxCheckTime.Text = "检测时间异常";
this.htCheckBoxCheckTime.UseVisualStyleBackColor = true;
// 
// HTFrmComDevData04
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
this.Name = "HTFrmComDevData04";
this.Size = new System.Drawing.Size(958, 409);
this.htPanelMain.ResumeLayout(false);
this.htPanel1.ResumeLayout(false);
this.htPanel1.PerformLayout();
this.htSplitContainer1.Panel1.ResumeLayout(false);
this.htSplitContainer1.Panel2.ResumeLayout(false);
this.htSplitContainer1.Panel2.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
this.htSplitContainer1.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
this.ResumeLayout(false);
        }

        #endregion

        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxLog;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalStop;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalStart;
        private System.Windows.Forms.Timer timer1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCheckTime;
    }
}
