namespace MIROVIA.Win
{
    partial class HTFrmRPTemplate03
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPictureBox1 = new MIROVIA.Controls.HTPictureBox();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htPictureBox1);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(2, 51);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(486, 493);
            this.htPanel3.TabIndex = 24;
            // 
            // htPictureBox1
            // 
            this.htPictureBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htPictureBox1.Location = new System.Drawing.Point(10, 10);
            this.htPictureBox1.Name = "htPictureBox1";
            this.htPictureBox1.Size = new System.Drawing.Size(400, 2970);
            this.htPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.htPictureBox1.TabIndex = 26;
            this.htPictureBox1.TabStop = false;
            // 
            // HTFrmRPTemplate03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(490, 600);
            this.Controls.Add(this.htPanel3);
            this.Name = "HTFrmRPTemplate03";
            this.ShowInTaskbar = false;
            this.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanel3.ResumeLayout(false);
            this.htPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPictureBox htPictureBox1;
    }
}
