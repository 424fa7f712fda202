namespace MIROVIA.Win
{
    partial class HTUCEmpLog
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
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabelLogTime = new MIROVIA.Controls.HTLabel();
            this.htLabelLogText = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Location = new System.Drawing.Point(0, 59);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1325, 1);
            this.htLabel1.TabIndex = 1;
            // 
            // htLabelLogTime
            // 
            this.htLabelLogTime.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelLogTime.Location = new System.Drawing.Point(21, 10);
            this.htLabelLogTime.Name = "htLabelLogTime";
            this.htLabelLogTime.Size = new System.Drawing.Size(325, 40);
            this.htLabelLogTime.TabIndex = 3;
            this.htLabelLogTime.Text = "2016-06-25 12:54:26";
            this.htLabelLogTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelLogText
            // 
            this.htLabelLogText.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelLogText.Location = new System.Drawing.Point(379, 10);
            this.htLabelLogText.Name = "htLabelLogText";
            this.htLabelLogText.Size = new System.Drawing.Size(930, 40);
            this.htLabelLogText.TabIndex = 4;
            this.htLabelLogText.Text = "手工充值";
            this.htLabelLogText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTUCEmpLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htLabelLogText);
            this.Controls.Add(this.htLabelLogTime);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTUCEmpLog";
            this.Size = new System.Drawing.Size(1325, 60);
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTLabel htLabel1;
        public MIROVIA.Controls.HTLabel htLabelLogTime;
        public MIROVIA.Controls.HTLabel htLabelLogText;
    }
}
