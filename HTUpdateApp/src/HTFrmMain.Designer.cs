namespace HTUpdateApp {
    partial class HTFrmMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMain));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelMsgInfo = new System.Windows.Forms.Label();
            this.labelPrjTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMsgInfo
            // 
            this.labelMsgInfo.AutoSize = true;
            this.labelMsgInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelMsgInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMsgInfo.ForeColor = System.Drawing.Color.Red;
            this.labelMsgInfo.Location = new System.Drawing.Point(72, 536);
            this.labelMsgInfo.Name = "labelMsgInfo";
            this.labelMsgInfo.Size = new System.Drawing.Size(53, 12);
            this.labelMsgInfo.TabIndex = 32;
            this.labelMsgInfo.Text = "信息提示";
            // 
            // labelPrjTitle
            // 
            this.labelPrjTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelPrjTitle.Font = new System.Drawing.Font("宋体", 51.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrjTitle.Location = new System.Drawing.Point(184, 29);
            this.labelPrjTitle.Name = "labelPrjTitle";
            this.labelPrjTitle.Size = new System.Drawing.Size(877, 69);
            this.labelPrjTitle.TabIndex = 31;
            this.labelPrjTitle.Text = "慧通架构 HTS6";
            // 
            // HTFrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1094, 565);
            this.Controls.Add(this.labelMsgInfo);
            this.Controls.Add(this.labelPrjTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HTFrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动更新";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelMsgInfo;
        private System.Windows.Forms.Label labelPrjTitle;
    }
}
