namespace MIROVIA.Controls
{
    partial class HTBaseWin02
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.htPanelTop = new MIROVIA.Controls.HTPanel();
            this.htPanelMain = new MIROVIA.Controls.HTPanel();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelTop.HTBGAlpha = 0;
            this.htPanelTop.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTop.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelTop.HTFrameWidth = 3;
            this.htPanelTop.HTRegionPad = new System.Windows.Forms.Padding(10);
            this.htPanelTop.HTShowFrame = false;
            this.htPanelTop.Location = new System.Drawing.Point(0, 0);
            this.htPanelTop.Name = "htPanelTop";
            this.htPanelTop.Size = new System.Drawing.Size(900, 38);
            this.htPanelTop.TabIndex = 0;
            // 
            // htPanelMain
            // 
            // A window drawn larger than the module page scrolls, so its lower controls stay reachable.
            this.htPanelMain.AutoScroll = true;
            this.htPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.htPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelMain.HTBGAlpha = 0;
            this.htPanelMain.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelMain.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelMain.HTFrameWidth = 3;
            this.htPanelMain.HTRegionPad = new System.Windows.Forms.Padding(10);
            this.htPanelMain.HTShowFrame = false;
            this.htPanelMain.Location = new System.Drawing.Point(0, 38);
            this.htPanelMain.Name = "htPanelMain";
            this.htPanelMain.Size = new System.Drawing.Size(900, 371);
            this.htPanelMain.TabIndex = 1;
            // 
            // HTBaseWin02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htPanelMain);
            this.Controls.Add(this.htPanelTop);
            this.Name = "HTBaseWin02";
            this.Size = new System.Drawing.Size(900, 409);
            this.ResumeLayout(false);

        }

        #endregion

        public HTPanel htPanelTop;
        public HTPanel htPanelMain;
    }
}
