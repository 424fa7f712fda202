namespace MIROVIA.App
{
    partial class HTFrmLoading
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmLoading));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelPrjTitle = new System.Windows.Forms.Label();
            this.labelMsgInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelPrjTitle
            // 
            this.labelPrjTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelPrjTitle.Font = new System.Drawing.Font("宋体", 51.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrjTitle.Location = new System.Drawing.Point(184, 29);
            this.labelPrjTitle.Name = "labelPrjTitle";
            this.labelPrjTitle.Size = new System.Drawing.Size(877, 69);
            this.labelPrjTitle.TabIndex = 33;
            this.labelPrjTitle.Text = "云帆架构 HTS6";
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
            this.labelMsgInfo.TabIndex = 34;
            this.labelMsgInfo.Text = "信息提示";
            // 
            // HTFrmLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1094, 565);
            this.Controls.Add(this.labelMsgInfo);
            this.Controls.Add(this.labelPrjTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HTFrmLoading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "云帆S6";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelPrjTitle;
        private System.Windows.Forms.Label labelMsgInfo;
    }
}
