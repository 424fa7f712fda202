namespace MIROVIA.Win
{
    partial class HTFrmHRCompany02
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

        private void InitializeComponent()
        {
            this.htPictureBox1 = new MIROVIA.Controls.HTPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPictureBox1
            // 
            this.htPictureBox1.Location = new System.Drawing.Point(153, 82);
            this.htPictureBox1.Name = "htPictureBox1";
            this.htPictureBox1.Size = new System.Drawing.Size(300, 300);
            this.htPictureBox1.TabIndex = 11;
            this.htPictureBox1.TabStop = false;
            // 
            // HTFrmHRCompany02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(618, 489);
            this.Controls.Add(this.htPictureBox1);
            this.Name = "HTFrmHRCompany02";
            this.Controls.SetChildIndex(this.htPictureBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTPictureBox htPictureBox1;
    }
}
