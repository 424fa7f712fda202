namespace MIROVIA.Win
{
    partial class HTFrmEmpQuery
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmEmpQuery));
            this.htButtonGlassApp = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassTrain = new MIROVIA.Controls.HTButtonGlass();
            this.htLabelEmpTitle = new MIROVIA.Controls.HTLabel();
            this.htLabelEmpNoName = new MIROVIA.Controls.HTLabel();
            this.htButtonGlassLog = new MIROVIA.Controls.HTButtonGlass();
            this.SuspendLayout();
            // 
            // htButtonGlassApp
            // 
            this.htButtonGlassApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassApp.Font = new System.Drawing.Font("宋体", 36F);
            this.htButtonGlassApp.HTAlphaMouse = 64;
            this.htButtonGlassApp.HTAlphaNormal = 0;
            this.htButtonGlassApp.HTAlphaSelect = 48;
            this.htButtonGlassApp.HTAlphaSelectMouse = 80;
            this.htButtonGlassApp.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassApp.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassApp.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassApp.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassApp.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassApp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassApp.HTImage")));
            this.htButtonGlassApp.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassApp.HTShowFrame = false;
            this.htButtonGlassApp.HTShowImage = true;
            this.htButtonGlassApp.HTShowSelect = false;
            this.htButtonGlassApp.HTShowText = true;
            this.htButtonGlassApp.HTSysID = "";
            this.htButtonGlassApp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassApp.HTTextDiffImage = 40;
            this.htButtonGlassApp.Location = new System.Drawing.Point(597, 290);
            this.htButtonGlassApp.Name = "htButtonGlassApp";
            this.htButtonGlassApp.Size = new System.Drawing.Size(220, 266);
            this.htButtonGlassApp.TabIndex = 4;
            this.htButtonGlassApp.Text = "我的项目";
            // 
            // htButtonGlassTrain
            // 
            this.htButtonGlassTrain.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassTrain.Font = new System.Drawing.Font("宋体", 36F);
            this.htButtonGlassTrain.HTAlphaMouse = 64;
            this.htButtonGlassTrain.HTAlphaNormal = 0;
            this.htButtonGlassTrain.HTAlphaSelect = 48;
            this.htButtonGlassTrain.HTAlphaSelectMouse = 80;
            this.htButtonGlassTrain.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassTrain.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassTrain.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassTrain.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassTrain.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassTrain.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassTrain.HTImage")));
            this.htButtonGlassTrain.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassTrain.HTShowFrame = false;
            this.htButtonGlassTrain.HTShowImage = true;
            this.htButtonGlassTrain.HTShowSelect = false;
            this.htButtonGlassTrain.HTShowText = true;
            this.htButtonGlassTrain.HTSysID = "";
            this.htButtonGlassTrain.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassTrain.HTTextDiffImage = 40;
            this.htButtonGlassTrain.Location = new System.Drawing.Point(855, 290);
            this.htButtonGlassTrain.Name = "htButtonGlassTrain";
            this.htButtonGlassTrain.Size = new System.Drawing.Size(220, 266);
            this.htButtonGlassTrain.TabIndex = 6;
            this.htButtonGlassTrain.Text = "我的课程";
            // 
            // htLabelEmpTitle
            // 
            this.htLabelEmpTitle.BackColor = System.Drawing.Color.Transparent;
            this.htLabelEmpTitle.Font = new System.Drawing.Font("宋体", 40F);
            this.htLabelEmpTitle.ForeColor = System.Drawing.Color.White;
            this.htLabelEmpTitle.Location = new System.Drawing.Point(517, 25);
            this.htLabelEmpTitle.Name = "htLabelEmpTitle";
            this.htLabelEmpTitle.Size = new System.Drawing.Size(174, 84);
            this.htLabelEmpTitle.TabIndex = 8;
            this.htLabelEmpTitle.Text = "会员:";
            this.htLabelEmpTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelEmpNoName
            // 
            this.htLabelEmpNoName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelEmpNoName.Font = new System.Drawing.Font("宋体", 40F);
            this.htLabelEmpNoName.ForeColor = System.Drawing.Color.White;
            this.htLabelEmpNoName.Location = new System.Drawing.Point(697, 25);
            this.htLabelEmpNoName.Name = "htLabelEmpNoName";
            this.htLabelEmpNoName.Size = new System.Drawing.Size(641, 84);
            this.htLabelEmpNoName.TabIndex = 7;
            this.htLabelEmpNoName.Text = "请刷会员卡后查询";
            this.htLabelEmpNoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htButtonGlassLog
            // 
            this.htButtonGlassLog.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassLog.Font = new System.Drawing.Font("宋体", 36F);
            this.htButtonGlassLog.HTAlphaMouse = 64;
            this.htButtonGlassLog.HTAlphaNormal = 0;
            this.htButtonGlassLog.HTAlphaSelect = 48;
            this.htButtonGlassLog.HTAlphaSelectMouse = 80;
            this.htButtonGlassLog.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassLog.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassLog.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassLog.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassLog.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassLog.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassLog.HTImage")));
            this.htButtonGlassLog.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassLog.HTShowFrame = false;
            this.htButtonGlassLog.HTShowImage = true;
            this.htButtonGlassLog.HTShowSelect = false;
            this.htButtonGlassLog.HTShowText = true;
            this.htButtonGlassLog.HTSysID = "";
            this.htButtonGlassLog.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassLog.HTTextDiffImage = 40;
            this.htButtonGlassLog.Location = new System.Drawing.Point(1130, 290);
            this.htButtonGlassLog.Name = "htButtonGlassLog";
            this.htButtonGlassLog.Size = new System.Drawing.Size(220, 266);
            this.htButtonGlassLog.TabIndex = 9;
            this.htButtonGlassLog.Text = "我的日志";
            // 
            // HTFrmEmpQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htButtonGlassLog);
            this.Controls.Add(this.htLabelEmpTitle);
            this.Controls.Add(this.htLabelEmpNoName);
            this.Controls.Add(this.htButtonGlassTrain);
            this.Controls.Add(this.htButtonGlassApp);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "HTFrmEmpQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.htButtonGlassApp, 0);
            this.Controls.SetChildIndex(this.htButtonGlassTrain, 0);
            this.Controls.SetChildIndex(this.htLabelEmpNoName, 0);
            this.Controls.SetChildIndex(this.htLabelEmpTitle, 0);
            this.Controls.SetChildIndex(this.htButtonGlassLog, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTButtonGlass htButtonGlassApp;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassTrain;
        public MIROVIA.Controls.HTLabel htLabelEmpTitle;
        public MIROVIA.Controls.HTLabel htLabelEmpNoName;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassLog;
    }
}
