namespace MIROVIA.App
{
    partial class HTFrmNavigate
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmNavigate));
            this.htPanelPage = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelNavigatePage = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassSwitch = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelWinList.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelPage.SuspendLayout();
            this.htPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htPanel2);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htLabel3);
            this.htPanelMain.Location = new System.Drawing.Point(200, 51);
            this.htPanelMain.Size = new System.Drawing.Size(700, 409);
            // 
            // htPanelPage
            // 
            this.htPanelPage.AutoScroll = true;
            this.htPanelPage.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.htPanelPage.Controls.Add(this.htButtonPanelNavigatePage);
            this.htPanelPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelPage.HTBGAlpha = ((byte)(100));
            this.htPanelPage.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPage.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPage.HTFrameWidth = 3;
            this.htPanelPage.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPage.HTShowFrame = false;
            this.htPanelPage.Location = new System.Drawing.Point(0, 51);
            this.htPanelPage.Name = "htPanelPage";
            this.htPanelPage.Padding = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.htPanelPage.Size = new System.Drawing.Size(200, 409);
            this.htPanelPage.TabIndex = 3;
            // 
            // htButtonPanelNavigatePage
            // 
            this.htButtonPanelNavigatePage.AutoScroll = true;
            this.htButtonPanelNavigatePage.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelNavigatePage.CurrButton = null;
            this.htButtonPanelNavigatePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelNavigatePage.HTButtonAlphaMouse = 64;
            this.htButtonPanelNavigatePage.HTButtonAlphaNormal = 0;
            this.htButtonPanelNavigatePage.HTButtonAlphaSelect = 48;
            this.htButtonPanelNavigatePage.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelNavigatePage.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelNavigatePage.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelNavigatePage.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelNavigatePage.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelNavigatePage.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelNavigatePage.HTButtonDiff = 10;
            this.htButtonPanelNavigatePage.HTButtonImage = null;
            this.htButtonPanelNavigatePage.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelNavigatePage.HTButtonShowFrame = false;
            this.htButtonPanelNavigatePage.HTButtonShowImage = true;
            this.htButtonPanelNavigatePage.HTButtonShowSelect = true;
            this.htButtonPanelNavigatePage.HTButtonShowText = true;
            this.htButtonPanelNavigatePage.HTButtonSize = new System.Drawing.Size(80, 80);
            this.htButtonPanelNavigatePage.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonPanelNavigatePage.HTButtonTextDiffImage = 10;
            this.htButtonPanelNavigatePage.HTViewArr = true;
            this.htButtonPanelNavigatePage.HTViewRow = true;
            this.htButtonPanelNavigatePage.HTViewSingle = false;
            this.htButtonPanelNavigatePage.Location = new System.Drawing.Point(0, 20);
            this.htButtonPanelNavigatePage.Name = "htButtonPanelNavigatePage";
            this.htButtonPanelNavigatePage.Size = new System.Drawing.Size(200, 369);
            this.htButtonPanelNavigatePage.TabIndex = 145;
            // 
            // htLabel3
            // 
            this.htLabel3.BackColor = System.Drawing.Color.Black;
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(1, 409);
            this.htLabel3.TabIndex = 60;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htButtonGlassSwitch);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(601, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 51);
            this.htPanel2.TabIndex = 0;
            // 
            // htButtonGlassSwitch
            // 
            this.htButtonGlassSwitch.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassSwitch.HTAlphaMouse = 48;
            this.htButtonGlassSwitch.HTAlphaNormal = 0;
            this.htButtonGlassSwitch.HTAlphaSelect = 48;
            this.htButtonGlassSwitch.HTAlphaSelectMouse = 80;
            this.htButtonGlassSwitch.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassSwitch.HTColorMouse = System.Drawing.Color.Blue;
            this.htButtonGlassSwitch.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassSwitch.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassSwitch.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassSwitch.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassSwitch.HTImage")));
            this.htButtonGlassSwitch.HTRegionPad = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.htButtonGlassSwitch.HTShowFrame = false;
            this.htButtonGlassSwitch.HTShowImage = true;
            this.htButtonGlassSwitch.HTShowSelect = false;
            this.htButtonGlassSwitch.HTShowText = false;
            this.htButtonGlassSwitch.HTSysID = "";
            this.htButtonGlassSwitch.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassSwitch.HTTextDiffImage = 0;
            this.htButtonGlassSwitch.Location = new System.Drawing.Point(5, 5);
            this.htButtonGlassSwitch.Name = "htButtonGlassSwitch";
            this.htButtonGlassSwitch.Size = new System.Drawing.Size(30, 40);
            this.htButtonGlassSwitch.TabIndex = 1;
            this.htButtonGlassSwitch.TabStop = false;
            this.htButtonGlassSwitch.Text = "htButtonGlassCloseFrm";
            // 
            // HTFrmNavigate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.htPanelPage);
            this.Name = "HTFrmNavigate";
            this.Controls.SetChildIndex(this.htPanelPage, 0);
            this.Controls.SetChildIndex(this.htPanelMain, 0);
            this.htPanelWinList.ResumeLayout(false);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelPage.ResumeLayout(false);
            this.htPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelPage;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelNavigatePage;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassSwitch;
    }
}
