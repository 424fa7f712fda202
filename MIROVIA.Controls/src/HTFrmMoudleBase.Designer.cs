namespace MIROVIA.Controls
{
    partial class HTFrmMoudleBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMoudleBase));
            this.htPanelMain = new MIROVIA.Controls.HTPanel();
            this.htPanelTop = new MIROVIA.Controls.HTPanel();
            this.htPanelWinList = new MIROVIA.Controls.HTPanel();
            this.htPanelFun = new MIROVIA.Controls.HTPanel();
            this.htLabelFrmTitle = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxFrm = new MIROVIA.Controls.HTPictureBox();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassRefresh = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelSys = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelTop.SuspendLayout();
            this.htPanelFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.htPanelSys.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.htPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelMain.HTBGAlpha = ((byte)(0));
            this.htPanelMain.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTFrameWidth = 3;
            this.htPanelMain.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelMain.HTShowFrame = false;
            this.htPanelMain.Location = new System.Drawing.Point(0, 51);
            this.htPanelMain.Name = "htPanelMain";
            this.htPanelMain.Size = new System.Drawing.Size(900, 409);
            this.htPanelMain.TabIndex = 1;
            // 
            // htPanelTop
            // 
            this.htPanelTop.BackColor = System.Drawing.Color.LightBlue;
            this.htPanelTop.Controls.Add(this.htPanelWinList);
            this.htPanelTop.Controls.Add(this.htPanelFun);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanelSys);
            this.htPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelTop.HTBGAlpha = ((byte)(0));
            this.htPanelTop.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTop.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTop.HTFrameWidth = 3;
            this.htPanelTop.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTop.HTShowFrame = false;
            this.htPanelTop.Location = new System.Drawing.Point(0, 0);
            this.htPanelTop.Name = "htPanelTop";
            this.htPanelTop.Size = new System.Drawing.Size(900, 51);
            this.htPanelTop.TabIndex = 0;
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.BackColor = System.Drawing.Color.Transparent;
            this.htPanelWinList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelWinList.HTBGAlpha = ((byte)(0));
            this.htPanelWinList.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTFrameWidth = 3;
            this.htPanelWinList.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelWinList.HTShowFrame = false;
            this.htPanelWinList.Location = new System.Drawing.Point(171, 0);
            this.htPanelWinList.Name = "htPanelWinList";
            this.htPanelWinList.Size = new System.Drawing.Size(641, 51);
            this.htPanelWinList.TabIndex = 3;
            // 
            // htPanelFun
            // 
            this.htPanelFun.BackColor = System.Drawing.Color.Transparent;
            this.htPanelFun.Controls.Add(this.htLabelFrmTitle);
            this.htPanelFun.Controls.Add(this.htPictureBoxFrm);
            this.htPanelFun.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelFun.HTBGAlpha = ((byte)(0));
            this.htPanelFun.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelFun.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelFun.HTFrameWidth = 3;
            this.htPanelFun.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelFun.HTShowFrame = false;
            this.htPanelFun.Location = new System.Drawing.Point(0, 0);
            this.htPanelFun.Name = "htPanelFun";
            this.htPanelFun.Size = new System.Drawing.Size(171, 51);
            this.htPanelFun.TabIndex = 0;
            // 
            // htLabelFrmTitle
            // 
            this.htLabelFrmTitle.AutoSize = true;
            this.htLabelFrmTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelFrmTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelFrmTitle.Location = new System.Drawing.Point(60, 15);
            this.htLabelFrmTitle.Name = "htLabelFrmTitle";
            this.htLabelFrmTitle.Size = new System.Drawing.Size(93, 20);
            this.htLabelFrmTitle.TabIndex = 1;
            this.htLabelFrmTitle.Text = "功能标题";
            this.htLabelFrmTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPictureBoxFrm
            // 
            this.htPictureBoxFrm.Image = ((System.Drawing.Image)(resources.GetObject("htPictureBoxFrm.Image")));
            this.htPictureBoxFrm.Location = new System.Drawing.Point(16, 7);
            this.htPictureBoxFrm.Name = "htPictureBoxFrm";
            this.htPictureBoxFrm.Size = new System.Drawing.Size(36, 36);
            this.htPictureBoxFrm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.htPictureBoxFrm.TabIndex = 0;
            this.htPictureBoxFrm.TabStop = false;
            // 
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonGlassRefresh);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(812, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(40, 51);
            this.htPanel1.TabIndex = 4;
            // 
            // htButtonGlassRefresh
            // 
            this.htButtonGlassRefresh.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassRefresh.HTAlphaMouse = ((byte)(48));
            this.htButtonGlassRefresh.HTAlphaNormal = ((byte)(0));
            this.htButtonGlassRefresh.HTAlphaSelect = ((byte)(48));
            this.htButtonGlassRefresh.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonGlassRefresh.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassRefresh.HTColorMouse = System.Drawing.Color.Blue;
            this.htButtonGlassRefresh.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassRefresh.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassRefresh.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassRefresh.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassRefresh.HTImage")));
            this.htButtonGlassRefresh.HTRegionPad = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.htButtonGlassRefresh.HTShowFrame = false;
            this.htButtonGlassRefresh.HTShowImage = true;
            this.htButtonGlassRefresh.HTShowSelect = false;
            this.htButtonGlassRefresh.HTShowText = false;
            this.htButtonGlassRefresh.HTSysID = "";
            this.htButtonGlassRefresh.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MidCenter;
            this.htButtonGlassRefresh.HTTextDiffImage = 0;
            this.htButtonGlassRefresh.Location = new System.Drawing.Point(5, 6);
            this.htButtonGlassRefresh.Name = "htButtonGlassRefresh";
            this.htButtonGlassRefresh.Size = new System.Drawing.Size(30, 40);
            this.htButtonGlassRefresh.TabIndex = 0;
            this.htButtonGlassRefresh.TabStop = false;
            this.htButtonGlassRefresh.Text = "htButtonGlassCloseFrm";
            // 
            // htPanelSys
            // 
            this.htPanelSys.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSys.Controls.Add(this.htButtonGlassClose);
            this.htPanelSys.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelSys.HTBGAlpha = ((byte)(0));
            this.htPanelSys.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSys.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSys.HTFrameWidth = 3;
            this.htPanelSys.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSys.HTShowFrame = false;
            this.htPanelSys.Location = new System.Drawing.Point(852, 0);
            this.htPanelSys.Name = "htPanelSys";
            this.htPanelSys.Size = new System.Drawing.Size(48, 51);
            this.htPanelSys.TabIndex = 2;
            // 
            // htButtonGlassClose
            // 
            this.htButtonGlassClose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassClose.HTAlphaMouse = ((byte)(200));
            this.htButtonGlassClose.HTAlphaNormal = ((byte)(200));
            this.htButtonGlassClose.HTAlphaSelect = ((byte)(48));
            this.htButtonGlassClose.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonGlassClose.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassClose.HTColorMouse = System.Drawing.Color.Red;
            this.htButtonGlassClose.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.htButtonGlassClose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassClose.HTImage")));
            this.htButtonGlassClose.HTRegionPad = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.htButtonGlassClose.HTShowFrame = false;
            this.htButtonGlassClose.HTShowImage = true;
            this.htButtonGlassClose.HTShowSelect = false;
            this.htButtonGlassClose.HTShowText = false;
            this.htButtonGlassClose.HTSysID = "";
            this.htButtonGlassClose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MidCenter;
            this.htButtonGlassClose.HTTextDiffImage = 0;
            this.htButtonGlassClose.Location = new System.Drawing.Point(6, 11);
            this.htButtonGlassClose.Name = "htButtonGlassClose";
            this.htButtonGlassClose.Size = new System.Drawing.Size(28, 28);
            this.htButtonGlassClose.TabIndex = 0;
            this.htButtonGlassClose.TabStop = false;
            this.htButtonGlassClose.Text = "htButtonGlassCloseFrm";
            // 
            // HTFrmMoudleBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htPanelMain);
            this.Controls.Add(this.htPanelTop);
            this.Name = "HTFrmMoudleBase";
            this.Size = new System.Drawing.Size(900, 460);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelFun.ResumeLayout(false);
            this.htPanelFun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanelSys.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private HTPanel htPanelTop;
        private HTPanel htPanelSys;
        private HTPanel htPanelFun;
        private HTLabel htLabelFrmTitle;
        private HTPictureBox htPictureBoxFrm;
        public HTPanel htPanelWinList;
        public HTPanel htPanelMain;
        private HTButtonGlass htButtonGlassClose;
        private HTPanel htPanel1;
        private HTButtonGlass htButtonGlassRefresh;
    }
}
