namespace MIROVIA.Win
{
    partial class HTFrmSptVenuePriceView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htMonthCalendar1 = new MIROVIA.Controls.HTMonthCalendar();
            this.htVenuePricePanel1 = new HTVenuePricePanel();
            this.htPanel10 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCurrDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalNextWeek = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalNextDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPreWeek = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPreDay = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htComboBoxShop = new MIROVIA.Controls.HTComboBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxEmpType = new MIROVIA.Controls.HTComboBox();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htLabelVenueType = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel10.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1035, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1035, 371);
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htMonthCalendar1);
            this.htSplitContainer1.Panel2.Controls.Add(this.htVenuePricePanel1);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel10);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel1);
            this.htSplitContainer1.Size = new System.Drawing.Size(1035, 371);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 54;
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
            this.htDataGridView1.Size = new System.Drawing.Size(259, 371);
            this.htDataGridView1.TabIndex = 1;
            // 
            // htMonthCalendar1
            // 
            this.htMonthCalendar1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htMonthCalendar1.Location = new System.Drawing.Point(214, 176);
            this.htMonthCalendar1.MaxSelectionCount = 1;
            this.htMonthCalendar1.Name = "htMonthCalendar1";
            this.htMonthCalendar1.TabIndex = 196;
            // 
            // htVenuePricePanel1
            // 
            this.htVenuePricePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htVenuePricePanel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htVenuePricePanel1.HTGridAlphaCommon = 0;
            this.htVenuePricePanel1.HTGridAlphaEmp = 0;
            this.htVenuePricePanel1.HTGridAlphaNoSpecify = 0;
            this.htVenuePricePanel1.HTGridAlphaSpecial = 0;
            this.htVenuePricePanel1.HTGridColorCommon = System.Drawing.Color.White;
            this.htVenuePricePanel1.HTGridColorEmp = System.Drawing.Color.White;
            this.htVenuePricePanel1.HTGridColorFrame = System.Drawing.Color.Black;
            this.htVenuePricePanel1.HTGridColorNoSpecify = System.Drawing.Color.White;
            this.htVenuePricePanel1.HTGridColorSpecial = System.Drawing.Color.White;
            this.htVenuePricePanel1.HTGridFrameWidth = 2;
            this.htVenuePricePanel1.HTGridMargin = new System.Windows.Forms.Padding(80, 30, 30, 30);
            this.htVenuePricePanel1.HTGridSize = new System.Drawing.Size(120, 60);
            this.htVenuePricePanel1.HTRuleDayLineColor = System.Drawing.Color.Black;
            this.htVenuePricePanel1.HTRuleDayLineLength = 20;
            this.htVenuePricePanel1.HTRuleDayLineSize = 2;
            this.htVenuePricePanel1.HTRuleDayTextColor = System.Drawing.Color.Black;
            this.htVenuePricePanel1.HTRuleDayTextFont = new System.Drawing.Font("宋体", 9F);
            this.htVenuePricePanel1.HTRuleTimeHalfLineShow = true;
            this.htVenuePricePanel1.HTRuleTimeHalfTextShow = true;
            this.htVenuePricePanel1.HTRuleTimeLineColor = System.Drawing.Color.Black;
            this.htVenuePricePanel1.HTRuleTimeLineLength = 20;
            this.htVenuePricePanel1.HTRuleTimeLineLengthHalf = 10;
            this.htVenuePricePanel1.HTRuleTimeLineSize = 2;
            this.htVenuePricePanel1.HTRuleTimeLineSizeHalf = 1;
            this.htVenuePricePanel1.HTRuleTimeTextColor = System.Drawing.Color.Black;
            this.htVenuePricePanel1.HTRuleTimeTextFont = new System.Drawing.Font("宋体", 9F);
            this.htVenuePricePanel1.Location = new System.Drawing.Point(0, 176);
            this.htVenuePricePanel1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.htVenuePricePanel1.Name = "htVenuePricePanel1";
            this.htVenuePricePanel1.Size = new System.Drawing.Size(772, 195);
            this.htVenuePricePanel1.TabIndex = 197;
            // 
            // htPanel10
            // 
            this.htPanel10.AutoScroll = true;
            this.htPanel10.BackColor = System.Drawing.Color.Transparent;
            this.htPanel10.Controls.Add(this.htButtonNormalCurrDay);
            this.htPanel10.Controls.Add(this.htButtonNormalNextWeek);
            this.htPanel10.Controls.Add(this.htButtonNormalNextDay);
            this.htPanel10.Controls.Add(this.htButtonNormalPreWeek);
            this.htPanel10.Controls.Add(this.htButtonNormalPreDay);
            this.htPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel10.HTBGAlpha = ((byte)(0));
            this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTFrameWidth = 3;
            this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel10.HTShowFrame = false;
            this.htPanel10.Location = new System.Drawing.Point(0, 127);
            this.htPanel10.Name = "htPanel10";
            this.htPanel10.Size = new System.Drawing.Size(772, 49);
            this.htPanel10.TabIndex = 194;
            // 
            // htButtonNormalCurrDay
            // 
            this.htButtonNormalCurrDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCurrDay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalCurrDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCurrDay.HTAlphaMouse = 140;
            this.htButtonNormalCurrDay.HTAlphaNormal = 180;
            this.htButtonNormalCurrDay.HTAlphaSelect = 48;
            this.htButtonNormalCurrDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalCurrDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCurrDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCurrDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCurrDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCurrDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCurrDay.HTImage = null;
            this.htButtonNormalCurrDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCurrDay.HTShowFrame = true;
            this.htButtonNormalCurrDay.HTShowImage = true;
            this.htButtonNormalCurrDay.HTShowSelect = false;
            this.htButtonNormalCurrDay.HTShowText = true;
            this.htButtonNormalCurrDay.HTSysID = "";
            this.htButtonNormalCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中下;
            this.htButtonNormalCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalCurrDay.Location = new System.Drawing.Point(174, 6);
            this.htButtonNormalCurrDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCurrDay.Name = "htButtonNormalCurrDay";
            this.htButtonNormalCurrDay.Size = new System.Drawing.Size(140, 36);
            this.htButtonNormalCurrDay.TabIndex = 47;
            this.htButtonNormalCurrDay.Text = "2014-05-28";
            // 
            // htButtonNormalNextWeek
            // 
            this.htButtonNormalNextWeek.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNextWeek.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalNextWeek.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNextWeek.HTAlphaMouse = 140;
            this.htButtonNormalNextWeek.HTAlphaNormal = 180;
            this.htButtonNormalNextWeek.HTAlphaSelect = 48;
            this.htButtonNormalNextWeek.HTAlphaSelectMouse = 80;
            this.htButtonNormalNextWeek.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNextWeek.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextWeek.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextWeek.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNextWeek.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNextWeek.HTImage = null;
            this.htButtonNormalNextWeek.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNextWeek.HTShowFrame = true;
            this.htButtonNormalNextWeek.HTShowImage = true;
            this.htButtonNormalNextWeek.HTShowSelect = false;
            this.htButtonNormalNextWeek.HTShowText = true;
            this.htButtonNormalNextWeek.HTSysID = "";
            this.htButtonNormalNextWeek.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中下;
            this.htButtonNormalNextWeek.HTTextDiffImage = 5;
            this.htButtonNormalNextWeek.Location = new System.Drawing.Point(404, 10);
            this.htButtonNormalNextWeek.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNextWeek.Name = "htButtonNormalNextWeek";
            this.htButtonNormalNextWeek.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalNextWeek.TabIndex = 46;
            this.htButtonNormalNextWeek.Text = "后一周";
            // 
            // htButtonNormalNextDay
            // 
            this.htButtonNormalNextDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNextDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalNextDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNextDay.HTAlphaMouse = 140;
            this.htButtonNormalNextDay.HTAlphaNormal = 180;
            this.htButtonNormalNextDay.HTAlphaSelect = 48;
            this.htButtonNormalNextDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalNextDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNextDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNextDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNextDay.HTImage = null;
            this.htButtonNormalNextDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNextDay.HTShowFrame = true;
            this.htButtonNormalNextDay.HTShowImage = true;
            this.htButtonNormalNextDay.HTShowSelect = false;
            this.htButtonNormalNextDay.HTShowText = true;
            this.htButtonNormalNextDay.HTSysID = "";
            this.htButtonNormalNextDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中下;
            this.htButtonNormalNextDay.HTTextDiffImage = 5;
            this.htButtonNormalNextDay.Location = new System.Drawing.Point(324, 10);
            this.htButtonNormalNextDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNextDay.Name = "htButtonNormalNextDay";
            this.htButtonNormalNextDay.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalNextDay.TabIndex = 45;
            this.htButtonNormalNextDay.Text = "后一日";
            // 
            // htButtonNormalPreWeek
            // 
            this.htButtonNormalPreWeek.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPreWeek.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPreWeek.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPreWeek.HTAlphaMouse = 140;
            this.htButtonNormalPreWeek.HTAlphaNormal = 180;
            this.htButtonNormalPreWeek.HTAlphaSelect = 48;
            this.htButtonNormalPreWeek.HTAlphaSelectMouse = 80;
            this.htButtonNormalPreWeek.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPreWeek.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreWeek.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreWeek.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPreWeek.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPreWeek.HTImage = null;
            this.htButtonNormalPreWeek.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPreWeek.HTShowFrame = true;
            this.htButtonNormalPreWeek.HTShowImage = true;
            this.htButtonNormalPreWeek.HTShowSelect = false;
            this.htButtonNormalPreWeek.HTShowText = true;
            this.htButtonNormalPreWeek.HTSysID = "";
            this.htButtonNormalPreWeek.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中下;
            this.htButtonNormalPreWeek.HTTextDiffImage = 5;
            this.htButtonNormalPreWeek.Location = new System.Drawing.Point(14, 10);
            this.htButtonNormalPreWeek.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPreWeek.Name = "htButtonNormalPreWeek";
            this.htButtonNormalPreWeek.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalPreWeek.TabIndex = 44;
            this.htButtonNormalPreWeek.Text = "前一周";
            // 
            // htButtonNormalPreDay
            // 
            this.htButtonNormalPreDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPreDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPreDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPreDay.HTAlphaMouse = 140;
            this.htButtonNormalPreDay.HTAlphaNormal = 180;
            this.htButtonNormalPreDay.HTAlphaSelect = 48;
            this.htButtonNormalPreDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalPreDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPreDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPreDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPreDay.HTImage = null;
            this.htButtonNormalPreDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPreDay.HTShowFrame = true;
            this.htButtonNormalPreDay.HTShowImage = true;
            this.htButtonNormalPreDay.HTShowSelect = false;
            this.htButtonNormalPreDay.HTShowText = true;
            this.htButtonNormalPreDay.HTSysID = "";
            this.htButtonNormalPreDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中下;
            this.htButtonNormalPreDay.HTTextDiffImage = 5;
            this.htButtonNormalPreDay.Location = new System.Drawing.Point(94, 10);
            this.htButtonNormalPreDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPreDay.Name = "htButtonNormalPreDay";
            this.htButtonNormalPreDay.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalPreDay.TabIndex = 43;
            this.htButtonNormalPreDay.Text = "前一日";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htComboBoxShop);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htComboBoxEmpType);
            this.htPanel1.Controls.Add(this.htLabel15);
            this.htPanel1.Controls.Add(this.htLabelVenueType);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(772, 127);
            this.htPanel1.TabIndex = 178;
            // 
            // htComboBoxShop
            // 
            this.htComboBoxShop.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxShop.FormattingEnabled = true;
            this.htComboBoxShop.Location = new System.Drawing.Point(506, 28);
            this.htComboBoxShop.Name = "htComboBoxShop";
            this.htComboBoxShop.Size = new System.Drawing.Size(229, 28);
            this.htComboBoxShop.TabIndex = 194;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(451, 32);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 193;
            this.htLabel2.Text = "分店";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Location = new System.Drawing.Point(0, 126);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(772, 1);
            this.htLabel1.TabIndex = 192;
            // 
            // htComboBoxEmpType
            // 
            this.htComboBoxEmpType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxEmpType.FormattingEnabled = true;
            this.htComboBoxEmpType.Location = new System.Drawing.Point(506, 73);
            this.htComboBoxEmpType.Name = "htComboBoxEmpType";
            this.htComboBoxEmpType.Size = new System.Drawing.Size(229, 28);
            this.htComboBoxEmpType.TabIndex = 191;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(411, 77);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(89, 20);
            this.htLabel15.TabIndex = 190;
            this.htLabel15.Text = "会员类型";
            // 
            // htLabelVenueType
            // 
            this.htLabelVenueType.AutoSize = true;
            this.htLabelVenueType.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelVenueType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelVenueType.Location = new System.Drawing.Point(45, 40);
            this.htLabelVenueType.Name = "htLabelVenueType";
            this.htLabelVenueType.Size = new System.Drawing.Size(252, 56);
            this.htLabelVenueType.TabIndex = 177;
            this.htLabelVenueType.Text = "场馆类型";
            // 
            // HTFrmSptVenuePriceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenuePriceView";
            this.Size = new System.Drawing.Size(1035, 409);
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel10.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        MIROVIA.Controls.HTDataGridView htDataGridView1;
        MIROVIA.Controls.HTPanel htPanel1;
        MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTComboBox htComboBoxEmpType;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTLabel htLabelVenueType;
        private MIROVIA.Controls.HTPanel htPanel10;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCurrDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNextWeek;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNextDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPreWeek;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPreDay;
        private MIROVIA.Controls.HTMonthCalendar htMonthCalendar1;
        private HTVenuePricePanel htVenuePricePanel1;
        private MIROVIA.Controls.HTComboBox htComboBoxShop;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
