namespace MIROVIA.App
{
    partial class HTFrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMain));
            this.htPanelMain = new MIROVIA.Controls.HTPanel();
            this.htPanelTop = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelMoudle = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelSysInfo = new MIROVIA.Controls.HTPanel();
            this.htLabelOprt = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxOprt = new MIROVIA.Controls.HTPictureBox();
            this.htLinkLabelChgPwd = new MIROVIA.Controls.HTLinkLabel();
            this.htPanelTopSys = new MIROVIA.Controls.HTPanel();
            this.htLabelVerName = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabelVer = new MIROVIA.Controls.HTLabel();
            this.htLabelDB = new MIROVIA.Controls.HTLabel();
            this.htPanelSysFun = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassChg = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassMin = new MIROVIA.Controls.HTButtonGlass();
            this.htLabelTitle = new MIROVIA.Controls.HTLabel();
            this.htLinkLabelUpdateVer = new MIROVIA.Controls.HTLinkLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelSysInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxOprt)).BeginInit();
            this.htPanelTopSys.SuspendLayout();
            this.htPanelSysFun.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.AutoScroll = true;
            this.htPanelMain.BackColor = System.Drawing.Color.Ivory;
            this.htPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelMain.HTBGAlpha = ((byte)(0));
            this.htPanelMain.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelMain.HTColorNormal = System.Drawing.Color.Transparent;
            this.htPanelMain.HTFrameWidth = 1;
            this.htPanelMain.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelMain.HTShowFrame = false;
            this.htPanelMain.Location = new System.Drawing.Point(0, 108);
            this.htPanelMain.Name = "htPanelMain";
            this.htPanelMain.Size = new System.Drawing.Size(1007, 461);
            this.htPanelMain.TabIndex = 7;
            // 
            // htPanelTop
            // 
            this.htPanelTop.AutoScroll = true;
            this.htPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPanelTop.BackgroundImage")));
            this.htPanelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.htPanelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htPanelTop.Controls.Add(this.htButtonPanelMoudle);
            this.htPanelTop.Controls.Add(this.htPanelSysInfo);
            this.htPanelTop.Controls.Add(this.htPanelTopSys);
            this.htPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelTop.HTBGAlpha = ((byte)(30));
            this.htPanelTop.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTop.HTColorNormal = System.Drawing.Color.FromArgb(128, 64, 64);
            this.htPanelTop.HTFrameWidth = 0;
            this.htPanelTop.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTop.HTShowFrame = false;
            this.htPanelTop.Location = new System.Drawing.Point(0, 0);
            this.htPanelTop.Name = "htPanelTop";
            this.htPanelTop.Size = new System.Drawing.Size(1007, 108);
            this.htPanelTop.TabIndex = 6;
            // 
            // htButtonPanelMoudle
            // 
            this.htButtonPanelMoudle.AutoScroll = true;
            this.htButtonPanelMoudle.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelMoudle.CurrButton = null;
            this.htButtonPanelMoudle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelMoudle.ForeColor = System.Drawing.Color.White;
            this.htButtonPanelMoudle.HTButtonAlphaMouse = 150;
            this.htButtonPanelMoudle.HTButtonAlphaNormal = 0;
            this.htButtonPanelMoudle.HTButtonAlphaSelect = 100;
            this.htButtonPanelMoudle.HTButtonAlphaSelectMouse = 200;
            this.htButtonPanelMoudle.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelMoudle.HTButtonColorMouse = System.Drawing.Color.White;
            this.htButtonPanelMoudle.HTButtonColorNormal = System.Drawing.Color.White;
            this.htButtonPanelMoudle.HTButtonColorSelect = System.Drawing.Color.White;
            this.htButtonPanelMoudle.HTButtonColorSelectMouse = System.Drawing.Color.White;
            this.htButtonPanelMoudle.HTButtonDiff = 10;
            this.htButtonPanelMoudle.HTButtonImage = null;
            this.htButtonPanelMoudle.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelMoudle.HTButtonShowFrame = false;
            this.htButtonPanelMoudle.HTButtonShowImage = true;
            this.htButtonPanelMoudle.HTButtonShowSelect = true;
            this.htButtonPanelMoudle.HTButtonShowText = true;
            this.htButtonPanelMoudle.HTButtonSize = new System.Drawing.Size(80, 70);
            this.htButtonPanelMoudle.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelMoudle.HTButtonTextDiffImage = 10;
            this.htButtonPanelMoudle.HTViewArr = true;
            this.htButtonPanelMoudle.HTViewRow = true;
            this.htButtonPanelMoudle.HTViewSingle = true;
            this.htButtonPanelMoudle.Location = new System.Drawing.Point(0, 30);
            this.htButtonPanelMoudle.Name = "htButtonPanelMoudle";
            this.htButtonPanelMoudle.Size = new System.Drawing.Size(832, 76);
            this.htButtonPanelMoudle.TabIndex = 5;
            // 
            // htPanelSysInfo
            // 
            this.htPanelSysInfo.AutoScroll = true;
            this.htPanelSysInfo.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSysInfo.Controls.Add(this.htLabelOprt);
            this.htPanelSysInfo.Controls.Add(this.htPictureBoxOprt);
            this.htPanelSysInfo.Controls.Add(this.htLinkLabelChgPwd);
            this.htPanelSysInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelSysInfo.HTBGAlpha = ((byte)(0));
            this.htPanelSysInfo.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelSysInfo.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelSysInfo.HTFrameWidth = 3;
            this.htPanelSysInfo.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSysInfo.HTShowFrame = false;
            this.htPanelSysInfo.Location = new System.Drawing.Point(832, 30);
            this.htPanelSysInfo.Name = "htPanelSysInfo";
            this.htPanelSysInfo.Size = new System.Drawing.Size(173, 76);
            this.htPanelSysInfo.TabIndex = 1;
            // 
            // htLabelOprt
            // 
            this.htLabelOprt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelOprt.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLabelOprt.Location = new System.Drawing.Point(0, 17);
            this.htLabelOprt.Name = "htLabelOprt";
            this.htLabelOprt.Size = new System.Drawing.Size(105, 28);
            this.htLabelOprt.TabIndex = 3;
            this.htLabelOprt.Text = "系统管理员";
            this.htLabelOprt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htPictureBoxOprt
            // 
            this.htPictureBoxOprt.Image = ((System.Drawing.Image)(resources.GetObject("htPictureBoxOprt.Image")));
            this.htPictureBoxOprt.Location = new System.Drawing.Point(107, 8);
            this.htPictureBoxOprt.Name = "htPictureBoxOprt";
            this.htPictureBoxOprt.Padding = new System.Windows.Forms.Padding(5);
            this.htPictureBoxOprt.Size = new System.Drawing.Size(60, 60);
            this.htPictureBoxOprt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.htPictureBoxOprt.TabIndex = 2;
            this.htPictureBoxOprt.TabStop = false;
            // 
            // htLinkLabelChgPwd
            // 
            this.htLinkLabelChgPwd.AutoSize = true;
            this.htLinkLabelChgPwd.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.htLinkLabelChgPwd.LinkColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLinkLabelChgPwd.Location = new System.Drawing.Point(40, 52);
            this.htLinkLabelChgPwd.Name = "htLinkLabelChgPwd";
            this.htLinkLabelChgPwd.Size = new System.Drawing.Size(65, 12);
            this.htLinkLabelChgPwd.TabIndex = 1;
            this.htLinkLabelChgPwd.TabStop = true;
            this.htLinkLabelChgPwd.Text = "[修改密码]";
            // 
            // htPanelTopSys
            // 
            this.htPanelTopSys.AutoScroll = true;
            this.htPanelTopSys.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopSys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htPanelTopSys.Controls.Add(this.htLinkLabelUpdateVer);
            this.htPanelTopSys.Controls.Add(this.htLabelVerName);
            this.htPanelTopSys.Controls.Add(this.htLabel2);
            this.htPanelTopSys.Controls.Add(this.htLabelVer);
            this.htPanelTopSys.Controls.Add(this.htLabelDB);
            this.htPanelTopSys.Controls.Add(this.htPanelSysFun);
            this.htPanelTopSys.Controls.Add(this.htLabelTitle);
            this.htPanelTopSys.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelTopSys.HTBGAlpha = ((byte)(50));
            this.htPanelTopSys.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTopSys.HTColorNormal = System.Drawing.Color.FromArgb(64, 0, 0);
            this.htPanelTopSys.HTFrameWidth = 0;
            this.htPanelTopSys.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopSys.HTShowFrame = false;
            this.htPanelTopSys.Location = new System.Drawing.Point(0, 0);
            this.htPanelTopSys.Name = "htPanelTopSys";
            this.htPanelTopSys.Size = new System.Drawing.Size(1005, 30);
            this.htPanelTopSys.TabIndex = 4;
            // 
            // htLabelVerName
            // 
            this.htLabelVerName.AutoSize = true;
            this.htLabelVerName.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLabelVerName.Location = new System.Drawing.Point(195, 9);
            this.htLabelVerName.Name = "htLabelVerName";
            this.htLabelVerName.Size = new System.Drawing.Size(41, 12);
            this.htLabelVerName.TabIndex = 9;
            this.htLabelVerName.Text = "免费版";
            // 
            // htLabel2
            // 
            this.htLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.htLabel2.AutoSize = true;
            this.htLabel2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLabel2.Location = new System.Drawing.Point(725, 9);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(65, 12);
            this.htLabel2.TabIndex = 8;
            this.htLabel2.Text = "数据账套：";
            // 
            // htLabelVer
            // 
            this.htLabelVer.AutoSize = true;
            this.htLabelVer.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLabelVer.Location = new System.Drawing.Point(334, 9);
            this.htLabelVer.Name = "htLabelVer";
            this.htLabelVer.Size = new System.Drawing.Size(95, 12);
            this.htLabelVer.TabIndex = 7;
            this.htLabelVer.Text = "6.2.16073.28770";
            // 
            // htLabelDB
            // 
            this.htLabelDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.htLabelDB.AutoSize = true;
            this.htLabelDB.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLabelDB.Location = new System.Drawing.Point(787, 9);
            this.htLabelDB.Name = "htLabelDB";
            this.htLabelDB.Size = new System.Drawing.Size(35, 12);
            this.htLabelDB.TabIndex = 5;
            this.htLabelDB.Text = "DRASARA";
            // 
            // htPanelSysFun
            // 
            this.htPanelSysFun.AutoScroll = true;
            this.htPanelSysFun.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSysFun.Controls.Add(this.htButtonGlassChg);
            this.htPanelSysFun.Controls.Add(this.htButtonGlassClose);
            this.htPanelSysFun.Controls.Add(this.htButtonGlassMin);
            this.htPanelSysFun.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelSysFun.HTBGAlpha = ((byte)(0));
            this.htPanelSysFun.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelSysFun.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelSysFun.HTFrameWidth = 3;
            this.htPanelSysFun.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSysFun.HTShowFrame = false;
            this.htPanelSysFun.Location = new System.Drawing.Point(901, 0);
            this.htPanelSysFun.Name = "htPanelSysFun";
            this.htPanelSysFun.Size = new System.Drawing.Size(102, 28);
            this.htPanelSysFun.TabIndex = 4;
            // 
            // htButtonGlassChg
            // 
            this.htButtonGlassChg.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassChg.HTAlphaMouse = 64;
            this.htButtonGlassChg.HTAlphaNormal = 0;
            this.htButtonGlassChg.HTAlphaSelect = 48;
            this.htButtonGlassChg.HTAlphaSelectMouse = 80;
            this.htButtonGlassChg.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassChg.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassChg.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassChg.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassChg.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassChg.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassChg.HTImage")));
            this.htButtonGlassChg.HTRegionPad = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.htButtonGlassChg.HTShowFrame = false;
            this.htButtonGlassChg.HTShowImage = true;
            this.htButtonGlassChg.HTShowSelect = false;
            this.htButtonGlassChg.HTShowText = false;
            this.htButtonGlassChg.HTSysID = "";
            this.htButtonGlassChg.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassChg.HTTextDiffImage = 0;
            this.htButtonGlassChg.Location = new System.Drawing.Point(4, 3);
            this.htButtonGlassChg.Name = "htButtonGlassChg";
            this.htButtonGlassChg.Size = new System.Drawing.Size(25, 25);
            this.htButtonGlassChg.TabIndex = 1;
            this.htButtonGlassChg.Text = "htButtonGlass1";
            // 
            // htButtonGlassClose
            // 
            this.htButtonGlassClose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassClose.HTAlphaMouse = 200;
            this.htButtonGlassClose.HTAlphaNormal = 0;
            this.htButtonGlassClose.HTAlphaSelect = 48;
            this.htButtonGlassClose.HTAlphaSelectMouse = 80;
            this.htButtonGlassClose.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassClose.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorNormal = System.Drawing.Color.FromArgb(192, 0, 0);
            this.htButtonGlassClose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassClose.HTImage")));
            this.htButtonGlassClose.HTRegionPad = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.htButtonGlassClose.HTShowFrame = false;
            this.htButtonGlassClose.HTShowImage = true;
            this.htButtonGlassClose.HTShowSelect = false;
            this.htButtonGlassClose.HTShowText = false;
            this.htButtonGlassClose.HTSysID = "";
            this.htButtonGlassClose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassClose.HTTextDiffImage = 0;
            this.htButtonGlassClose.Location = new System.Drawing.Point(66, 3);
            this.htButtonGlassClose.Name = "htButtonGlassClose";
            this.htButtonGlassClose.Size = new System.Drawing.Size(25, 25);
            this.htButtonGlassClose.TabIndex = 3;
            this.htButtonGlassClose.Text = "htButtonGlass3";
            // 
            // htButtonGlassMin
            // 
            this.htButtonGlassMin.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassMin.HTAlphaMouse = 64;
            this.htButtonGlassMin.HTAlphaNormal = 0;
            this.htButtonGlassMin.HTAlphaSelect = 48;
            this.htButtonGlassMin.HTAlphaSelectMouse = 80;
            this.htButtonGlassMin.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassMin.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassMin.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassMin.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassMin.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassMin.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassMin.HTImage")));
            this.htButtonGlassMin.HTRegionPad = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.htButtonGlassMin.HTShowFrame = false;
            this.htButtonGlassMin.HTShowImage = true;
            this.htButtonGlassMin.HTShowSelect = false;
            this.htButtonGlassMin.HTShowText = false;
            this.htButtonGlassMin.HTSysID = "";
            this.htButtonGlassMin.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassMin.HTTextDiffImage = 0;
            this.htButtonGlassMin.Location = new System.Drawing.Point(35, 3);
            this.htButtonGlassMin.Name = "htButtonGlassMin";
            this.htButtonGlassMin.Size = new System.Drawing.Size(25, 25);
            this.htButtonGlassMin.TabIndex = 2;
            this.htButtonGlassMin.Text = "htButtonGlass2";
            // 
            // htLabelTitle
            // 
            this.htLabelTitle.AutoSize = true;
            this.htLabelTitle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLabelTitle.Location = new System.Drawing.Point(24, 9);
            this.htLabelTitle.Name = "htLabelTitle";
            this.htLabelTitle.Size = new System.Drawing.Size(143, 12);
            this.htLabelTitle.TabIndex = 0;
            this.htLabelTitle.Text = "慧通架构 智能管理平台  ";
            // 
            // htLinkLabelUpdateVer
            // 
            this.htLinkLabelUpdateVer.AutoSize = true;
            this.htLinkLabelUpdateVer.LinkColor = System.Drawing.Color.Khaki;
            this.htLinkLabelUpdateVer.Location = new System.Drawing.Point(449, 9);
            this.htLinkLabelUpdateVer.Name = "htLinkLabelUpdateVer";
            this.htLinkLabelUpdateVer.Size = new System.Drawing.Size(77, 12);
            this.htLinkLabelUpdateVer.TabIndex = 11;
            this.htLinkLabelUpdateVer.TabStop = true;
            this.htLinkLabelUpdateVer.Text = "强制更新版本";
            // 
            // HTFrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1007, 569);
            this.Controls.Add(this.htPanelMain);
            this.Controls.Add(this.htPanelTop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HTFrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "慧通架构";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelSysInfo.ResumeLayout(false);
            this.htPanelSysInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxOprt)).EndInit();
            this.htPanelTopSys.ResumeLayout(false);
            this.htPanelTopSys.PerformLayout();
            this.htPanelSysFun.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonGlass htButtonGlassChg;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassClose;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassMin;
        private MIROVIA.Controls.HTPanel htPanelSysFun;
        private MIROVIA.Controls.HTPanel htPanelTopSys;
        private MIROVIA.Controls.HTLabel htLabelTitle;
        private MIROVIA.Controls.HTPanel htPanelTop;
        private MIROVIA.Controls.HTPanel htPanelSysInfo;
        private MIROVIA.Controls.HTPictureBox htPictureBoxOprt;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelChgPwd;
        private MIROVIA.Controls.HTLabel htLabelOprt;
        private MIROVIA.Controls.HTLabel htLabelDB;
        private MIROVIA.Controls.HTPanel htPanelMain;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelMoudle;
        private MIROVIA.Controls.HTLabel htLabelVer;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabelVerName;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelUpdateVer;
    }
}
