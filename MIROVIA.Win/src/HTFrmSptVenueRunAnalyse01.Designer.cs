namespace MIROVIA.Win
{
    partial class HTFrmSptVenueRunAnalyse01
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel9 = new MIROVIA.Controls.HTPanel();
            this.htRadioButtonAveragePriceNum = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonAveragePrice = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonBillMoney = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonUsageRate = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalTimeSection = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalVenue = new MIROVIA.Controls.HTButtonNormal();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htRadioButtonBookRate = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonBookNum = new MIROVIA.Controls.HTRadioButton();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel8.SuspendLayout();
            this.htPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel9);
            this.htPanelMain.Size = new System.Drawing.Size(900, 525);
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalExport);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(770, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(90, 37);
            this.htPanel8.TabIndex = 67;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalExport.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalExport.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalExport.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 2;
            this.htButtonNormalExport.Text = "导  出";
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
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 64;
            // 
            // htPanel9
            // 
            this.htPanel9.AutoScroll = true;
            this.htPanel9.BackColor = System.Drawing.Color.Transparent;
            this.htPanel9.Controls.Add(this.htRadioButtonBookNum);
            this.htPanel9.Controls.Add(this.htRadioButtonBookRate);
            this.htPanel9.Controls.Add(this.htRadioButtonAveragePriceNum);
            this.htPanel9.Controls.Add(this.htRadioButtonAveragePrice);
            this.htPanel9.Controls.Add(this.htRadioButtonBillMoney);
            this.htPanel9.Controls.Add(this.htRadioButtonUsageRate);
            this.htPanel9.Controls.Add(this.htButtonNormalQuery);
            this.htPanel9.Controls.Add(this.htButtonNormalQueryDay);
            this.htPanel9.Controls.Add(this.htButtonNormalTimeSection);
            this.htPanel9.Controls.Add(this.htButtonNormalVenue);
            this.htPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel9.HTBGAlpha = ((byte)(0));
            this.htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTFrameWidth = 3;
            this.htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel9.HTShowFrame = false;
            this.htPanel9.Location = new System.Drawing.Point(0, 0);
            this.htPanel9.Name = "htPanel9";
            this.htPanel9.Size = new System.Drawing.Size(200, 525);
            this.htPanel9.TabIndex = 0;
            // 
            // htRadioButtonAveragePriceNum
            // 
            this.htRadioButtonAveragePriceNum.AutoSize = true;
            this.htRadioButtonAveragePriceNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonAveragePriceNum.Location = new System.Drawing.Point(37, 309);
            this.htRadioButtonAveragePriceNum.Name = "htRadioButtonAveragePriceNum";
            this.htRadioButtonAveragePriceNum.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonAveragePriceNum.TabIndex = 8;
            this.htRadioButtonAveragePriceNum.TabStop = true;
            this.htRadioButtonAveragePriceNum.Text = "次均价分析";
            this.htRadioButtonAveragePriceNum.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonAveragePrice
            // 
            this.htRadioButtonAveragePrice.AutoSize = true;
            this.htRadioButtonAveragePrice.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonAveragePrice.Location = new System.Drawing.Point(37, 269);
            this.htRadioButtonAveragePrice.Name = "htRadioButtonAveragePrice";
            this.htRadioButtonAveragePrice.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonAveragePrice.TabIndex = 7;
            this.htRadioButtonAveragePrice.TabStop = true;
            this.htRadioButtonAveragePrice.Text = "均价分析";
            this.htRadioButtonAveragePrice.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonBillMoney
            // 
            this.htRadioButtonBillMoney.AutoSize = true;
            this.htRadioButtonBillMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonBillMoney.Location = new System.Drawing.Point(37, 229);
            this.htRadioButtonBillMoney.Name = "htRadioButtonBillMoney";
            this.htRadioButtonBillMoney.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonBillMoney.TabIndex = 6;
            this.htRadioButtonBillMoney.TabStop = true;
            this.htRadioButtonBillMoney.Text = "营业额分析";
            this.htRadioButtonBillMoney.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonUsageRate
            // 
            this.htRadioButtonUsageRate.AutoSize = true;
            this.htRadioButtonUsageRate.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonUsageRate.Location = new System.Drawing.Point(37, 189);
            this.htRadioButtonUsageRate.Name = "htRadioButtonUsageRate";
            this.htRadioButtonUsageRate.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonUsageRate.TabIndex = 5;
            this.htRadioButtonUsageRate.TabStop = true;
            this.htRadioButtonUsageRate.Text = "使用率分析";
            this.htRadioButtonUsageRate.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 15F);
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalQuery.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalQuery.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalQuery.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(25, 447);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(151, 37);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "查询";
            // 
            // htButtonNormalQueryDay
            // 
            this.htButtonNormalQueryDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htButtonNormalQueryDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryDay.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalQueryDay.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalQueryDay.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalQueryDay.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalQueryDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQueryDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQueryDay.HTImage = null;
            this.htButtonNormalQueryDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryDay.HTShowFrame = true;
            this.htButtonNormalQueryDay.HTShowImage = true;
            this.htButtonNormalQueryDay.HTShowSelect = false;
            this.htButtonNormalQueryDay.HTShowText = true;
            this.htButtonNormalQueryDay.HTSysID = "";
            this.htButtonNormalQueryDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryDay.Location = new System.Drawing.Point(25, 136);
            this.htButtonNormalQueryDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryDay.Name = "htButtonNormalQueryDay";
            this.htButtonNormalQueryDay.Size = new System.Drawing.Size(151, 37);
            this.htButtonNormalQueryDay.TabIndex = 3;
            this.htButtonNormalQueryDay.Text = "日期过滤";
            // 
            // htButtonNormalTimeSection
            // 
            this.htButtonNormalTimeSection.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalTimeSection.Font = new System.Drawing.Font("宋体", 15F);
            this.htButtonNormalTimeSection.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalTimeSection.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalTimeSection.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalTimeSection.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalTimeSection.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalTimeSection.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalTimeSection.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalTimeSection.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalTimeSection.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalTimeSection.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalTimeSection.HTImage = null;
            this.htButtonNormalTimeSection.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalTimeSection.HTShowFrame = true;
            this.htButtonNormalTimeSection.HTShowImage = true;
            this.htButtonNormalTimeSection.HTShowSelect = false;
            this.htButtonNormalTimeSection.HTShowText = true;
            this.htButtonNormalTimeSection.HTSysID = "";
            this.htButtonNormalTimeSection.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalTimeSection.HTTextDiffImage = 5;
            this.htButtonNormalTimeSection.Location = new System.Drawing.Point(25, 83);
            this.htButtonNormalTimeSection.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalTimeSection.Name = "htButtonNormalTimeSection";
            this.htButtonNormalTimeSection.Size = new System.Drawing.Size(151, 37);
            this.htButtonNormalTimeSection.TabIndex = 2;
            this.htButtonNormalTimeSection.Text = "时段过滤";
            // 
            // htButtonNormalVenue
            // 
            this.htButtonNormalVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalVenue.Font = new System.Drawing.Font("宋体", 15F);
            this.htButtonNormalVenue.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalVenue.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalVenue.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalVenue.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalVenue.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalVenue.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalVenue.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalVenue.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalVenue.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalVenue.HTImage = null;
            this.htButtonNormalVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalVenue.HTShowFrame = true;
            this.htButtonNormalVenue.HTShowImage = true;
            this.htButtonNormalVenue.HTShowSelect = false;
            this.htButtonNormalVenue.HTShowText = true;
            this.htButtonNormalVenue.HTSysID = "";
            this.htButtonNormalVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalVenue.HTTextDiffImage = 5;
            this.htButtonNormalVenue.Location = new System.Drawing.Point(25, 30);
            this.htButtonNormalVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalVenue.Name = "htButtonNormalVenue";
            this.htButtonNormalVenue.Size = new System.Drawing.Size(151, 37);
            this.htButtonNormalVenue.TabIndex = 1;
            this.htButtonNormalVenue.Text = "场馆过滤";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(200, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(700, 525);
            this.htDataGridView1.TabIndex = 12;
            // 
            // htRadioButtonBookRate
            // 
            this.htRadioButtonBookRate.AutoSize = true;
            this.htRadioButtonBookRate.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonBookRate.Location = new System.Drawing.Point(37, 349);
            this.htRadioButtonBookRate.Name = "htRadioButtonBookRate";
            this.htRadioButtonBookRate.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonBookRate.TabIndex = 9;
            this.htRadioButtonBookRate.TabStop = true;
            this.htRadioButtonBookRate.Text = "预订率分析";
            this.htRadioButtonBookRate.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonBookNum
            // 
            this.htRadioButtonBookNum.AutoSize = true;
            this.htRadioButtonBookNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonBookNum.Location = new System.Drawing.Point(37, 392);
            this.htRadioButtonBookNum.Name = "htRadioButtonBookNum";
            this.htRadioButtonBookNum.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonBookNum.TabIndex = 10;
            this.htRadioButtonBookNum.TabStop = true;
            this.htRadioButtonBookNum.Text = "预订数分析";
            this.htRadioButtonBookNum.UseVisualStyleBackColor = true;
            // 
            // HTFrmSptVenueRunAnalyse01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueRunAnalyse01";
            this.Size = new System.Drawing.Size(900, 563);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            this.htPanel9.ResumeLayout(false);
            this.htPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Controls.HTPanel htPanel8;
        private Controls.HTButtonNormal htButtonNormalExport;
        private Controls.HTPanel htPanel2;
        private Controls.HTDataGridView htDataGridView1;
        private Controls.HTPanel htPanel9;
        private Controls.HTRadioButton htRadioButtonAveragePrice;
        private Controls.HTRadioButton htRadioButtonBillMoney;
        private Controls.HTRadioButton htRadioButtonUsageRate;
        private Controls.HTButtonNormal htButtonNormalQuery;
        private Controls.HTButtonNormal htButtonNormalQueryDay;
        private Controls.HTButtonNormal htButtonNormalTimeSection;
        private Controls.HTButtonNormal htButtonNormalVenue;
        private Controls.HTRadioButton htRadioButtonAveragePriceNum;
        private Controls.HTRadioButton htRadioButtonBookNum;
        private Controls.HTRadioButton htRadioButtonBookRate;

    }
}
