namespace MIROVIA.Win
{
    partial class HTFrmHREmp01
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmHREmp01));
            this.htPanelWinList = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassWinEmpTrain = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinEmpApp = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinEmpCard = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinEmpLog = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinEmp = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinEmpExt = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelMain = new MIROVIA.Controls.HTPanel();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.AutoScroll = true;
            this.htPanelWinList.BackColor = System.Drawing.Color.Transparent;
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinEmpTrain);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinEmpApp);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinEmpCard);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinEmpLog);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinEmp);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinEmpExt);
            this.htPanelWinList.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelWinList.HTBGAlpha = ((byte)(0));
            this.htPanelWinList.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTFrameWidth = 3;
            this.htPanelWinList.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelWinList.HTShowFrame = false;
            this.htPanelWinList.Location = new System.Drawing.Point(2, 51);
            this.htPanelWinList.Name = "htPanelWinList";
            this.htPanelWinList.Size = new System.Drawing.Size(917, 51);
            this.htPanelWinList.TabIndex = 12;
            // 
            // htButtonGlassWinEmpTrain
            // 
            this.htButtonGlassWinEmpTrain.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinEmpTrain.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinEmpTrain.HTAlphaMouse = 64;
            this.htButtonGlassWinEmpTrain.HTAlphaNormal = 180;
            this.htButtonGlassWinEmpTrain.HTAlphaSelect = 48;
            this.htButtonGlassWinEmpTrain.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinEmpTrain.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinEmpTrain.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinEmpTrain.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinEmpTrain.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinEmpTrain.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinEmpTrain.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinEmpTrain.HTImage")));
            this.htButtonGlassWinEmpTrain.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinEmpTrain.HTShowFrame = true;
            this.htButtonGlassWinEmpTrain.HTShowImage = true;
            this.htButtonGlassWinEmpTrain.HTShowSelect = true;
            this.htButtonGlassWinEmpTrain.HTShowText = true;
            this.htButtonGlassWinEmpTrain.HTSysID = "";
            this.htButtonGlassWinEmpTrain.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinEmpTrain.HTTextDiffImage = 5;
            this.htButtonGlassWinEmpTrain.Location = new System.Drawing.Point(615, 9);
            this.htButtonGlassWinEmpTrain.Name = "htButtonGlassWinEmpTrain";
            this.htButtonGlassWinEmpTrain.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinEmpTrain.Size = new System.Drawing.Size(125, 32);
            this.htButtonGlassWinEmpTrain.TabIndex = 18;
            this.htButtonGlassWinEmpTrain.Text = "培训课程";
            // 
            // htButtonGlassWinEmpApp
            // 
            this.htButtonGlassWinEmpApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinEmpApp.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinEmpApp.HTAlphaMouse = 64;
            this.htButtonGlassWinEmpApp.HTAlphaNormal = 180;
            this.htButtonGlassWinEmpApp.HTAlphaSelect = 48;
            this.htButtonGlassWinEmpApp.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinEmpApp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinEmpApp.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinEmpApp.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinEmpApp.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinEmpApp.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinEmpApp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinEmpApp.HTImage")));
            this.htButtonGlassWinEmpApp.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinEmpApp.HTShowFrame = true;
            this.htButtonGlassWinEmpApp.HTShowImage = true;
            this.htButtonGlassWinEmpApp.HTShowSelect = true;
            this.htButtonGlassWinEmpApp.HTShowText = true;
            this.htButtonGlassWinEmpApp.HTSysID = "";
            this.htButtonGlassWinEmpApp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinEmpApp.HTTextDiffImage = 5;
            this.htButtonGlassWinEmpApp.Location = new System.Drawing.Point(495, 9);
            this.htButtonGlassWinEmpApp.Name = "htButtonGlassWinEmpApp";
            this.htButtonGlassWinEmpApp.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinEmpApp.Size = new System.Drawing.Size(125, 32);
            this.htButtonGlassWinEmpApp.TabIndex = 17;
            this.htButtonGlassWinEmpApp.Text = "系统应用";
            // 
            // htButtonGlassWinEmpCard
            // 
            this.htButtonGlassWinEmpCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinEmpCard.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinEmpCard.HTAlphaMouse = 64;
            this.htButtonGlassWinEmpCard.HTAlphaNormal = 180;
            this.htButtonGlassWinEmpCard.HTAlphaSelect = 48;
            this.htButtonGlassWinEmpCard.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinEmpCard.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinEmpCard.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinEmpCard.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinEmpCard.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinEmpCard.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinEmpCard.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinEmpCard.HTImage")));
            this.htButtonGlassWinEmpCard.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinEmpCard.HTShowFrame = true;
            this.htButtonGlassWinEmpCard.HTShowImage = true;
            this.htButtonGlassWinEmpCard.HTShowSelect = true;
            this.htButtonGlassWinEmpCard.HTShowText = true;
            this.htButtonGlassWinEmpCard.HTSysID = "";
            this.htButtonGlassWinEmpCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinEmpCard.HTTextDiffImage = 5;
            this.htButtonGlassWinEmpCard.Location = new System.Drawing.Point(260, 9);
            this.htButtonGlassWinEmpCard.Name = "htButtonGlassWinEmpCard";
            this.htButtonGlassWinEmpCard.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinEmpCard.Size = new System.Drawing.Size(125, 32);
            this.htButtonGlassWinEmpCard.TabIndex = 16;
            this.htButtonGlassWinEmpCard.Text = "卡片信息";
            // 
            // htButtonGlassWinEmpLog
            // 
            this.htButtonGlassWinEmpLog.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinEmpLog.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinEmpLog.HTAlphaMouse = 64;
            this.htButtonGlassWinEmpLog.HTAlphaNormal = 180;
            this.htButtonGlassWinEmpLog.HTAlphaSelect = 48;
            this.htButtonGlassWinEmpLog.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinEmpLog.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinEmpLog.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinEmpLog.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinEmpLog.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinEmpLog.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinEmpLog.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinEmpLog.HTImage")));
            this.htButtonGlassWinEmpLog.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinEmpLog.HTShowFrame = true;
            this.htButtonGlassWinEmpLog.HTShowImage = true;
            this.htButtonGlassWinEmpLog.HTShowSelect = true;
            this.htButtonGlassWinEmpLog.HTShowText = true;
            this.htButtonGlassWinEmpLog.HTSysID = "";
            this.htButtonGlassWinEmpLog.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinEmpLog.HTTextDiffImage = 5;
            this.htButtonGlassWinEmpLog.Location = new System.Drawing.Point(380, 9);
            this.htButtonGlassWinEmpLog.Name = "htButtonGlassWinEmpLog";
            this.htButtonGlassWinEmpLog.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinEmpLog.Size = new System.Drawing.Size(120, 32);
            this.htButtonGlassWinEmpLog.TabIndex = 14;
            this.htButtonGlassWinEmpLog.Text = "会员日志";
            // 
            // htButtonGlassWinEmp
            // 
            this.htButtonGlassWinEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinEmp.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinEmp.HTAlphaMouse = 64;
            this.htButtonGlassWinEmp.HTAlphaNormal = 180;
            this.htButtonGlassWinEmp.HTAlphaSelect = 48;
            this.htButtonGlassWinEmp.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinEmp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinEmp.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinEmp.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinEmp.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinEmp.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinEmp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinEmp.HTImage")));
            this.htButtonGlassWinEmp.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinEmp.HTShowFrame = true;
            this.htButtonGlassWinEmp.HTShowImage = true;
            this.htButtonGlassWinEmp.HTShowSelect = true;
            this.htButtonGlassWinEmp.HTShowText = true;
            this.htButtonGlassWinEmp.HTSysID = "";
            this.htButtonGlassWinEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinEmp.HTTextDiffImage = 5;
            this.htButtonGlassWinEmp.Location = new System.Drawing.Point(30, 9);
            this.htButtonGlassWinEmp.Name = "htButtonGlassWinEmp";
            this.htButtonGlassWinEmp.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinEmp.Size = new System.Drawing.Size(120, 32);
            this.htButtonGlassWinEmp.TabIndex = 13;
            this.htButtonGlassWinEmp.Text = "基本信息";
            // 
            // htButtonGlassWinEmpExt
            // 
            this.htButtonGlassWinEmpExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinEmpExt.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinEmpExt.HTAlphaMouse = 64;
            this.htButtonGlassWinEmpExt.HTAlphaNormal = 180;
            this.htButtonGlassWinEmpExt.HTAlphaSelect = 48;
            this.htButtonGlassWinEmpExt.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinEmpExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinEmpExt.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinEmpExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinEmpExt.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinEmpExt.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinEmpExt.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinEmpExt.HTImage")));
            this.htButtonGlassWinEmpExt.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinEmpExt.HTShowFrame = true;
            this.htButtonGlassWinEmpExt.HTShowImage = true;
            this.htButtonGlassWinEmpExt.HTShowSelect = true;
            this.htButtonGlassWinEmpExt.HTShowText = true;
            this.htButtonGlassWinEmpExt.HTSysID = "";
            this.htButtonGlassWinEmpExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinEmpExt.HTTextDiffImage = 5;
            this.htButtonGlassWinEmpExt.Location = new System.Drawing.Point(145, 9);
            this.htButtonGlassWinEmpExt.Name = "htButtonGlassWinEmpExt";
            this.htButtonGlassWinEmpExt.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinEmpExt.Size = new System.Drawing.Size(120, 32);
            this.htButtonGlassWinEmpExt.TabIndex = 12;
            this.htButtonGlassWinEmpExt.Text = "扩展信息";
            // 
            // htPanelMain
            // 
            this.htPanelMain.AutoScroll = true;
            this.htPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.htPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelMain.HTBGAlpha = ((byte)(0));
            this.htPanelMain.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTFrameWidth = 3;
            this.htPanelMain.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelMain.HTShowFrame = false;
            this.htPanelMain.Location = new System.Drawing.Point(2, 102);
            this.htPanelMain.Name = "htPanelMain";
            this.htPanelMain.Size = new System.Drawing.Size(917, 418);
            this.htPanelMain.TabIndex = 13;
            // 
            // HTFrmHREmp01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(921, 576);
            this.Controls.Add(this.htPanelMain);
            this.Controls.Add(this.htPanelWinList);
            this.Name = "HTFrmHREmp01";
            this.Controls.SetChildIndex(this.htPanelWinList, 0);
            this.Controls.SetChildIndex(this.htPanelMain, 0);
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public MIROVIA.Controls.HTPanel htPanelWinList;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinEmpCard;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinEmpLog;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinEmp;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinEmpExt;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinEmpTrain;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinEmpApp;
        private MIROVIA.Controls.HTPanel htPanelMain;
    }
}
