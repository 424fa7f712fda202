namespace MIROVIA.Win
{
    partial class HTUCEmpApp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTUCEmpApp));
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabelAppName = new MIROVIA.Controls.HTLabel();
            this.htLabelCuuuValue = new MIROVIA.Controls.HTLabel();
            this.htLabelEndDay = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxGo = new MIROVIA.Controls.HTPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxGo)).BeginInit();
            this.SuspendLayout();
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Location = new System.Drawing.Point(0, 119);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1325, 1);
            this.htLabel1.TabIndex = 0;
            // 
            // htLabelAppName
            // 
            this.htLabelAppName.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelAppName.Location = new System.Drawing.Point(33, 10);
            this.htLabelAppName.Name = "htLabelAppName";
            this.htLabelAppName.Size = new System.Drawing.Size(398, 100);
            this.htLabelAppName.TabIndex = 1;
            this.htLabelAppName.Text = "游泳次卡";
            this.htLabelAppName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelCuuuValue
            // 
            this.htLabelCuuuValue.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelCuuuValue.Location = new System.Drawing.Point(437, 10);
            this.htLabelCuuuValue.Name = "htLabelCuuuValue";
            this.htLabelCuuuValue.Size = new System.Drawing.Size(238, 100);
            this.htLabelCuuuValue.TabIndex = 2;
            this.htLabelCuuuValue.Text = "16.00";
            this.htLabelCuuuValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelEndDay
            // 
            this.htLabelEndDay.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelEndDay.Location = new System.Drawing.Point(892, 10);
            this.htLabelEndDay.Name = "htLabelEndDay";
            this.htLabelEndDay.Size = new System.Drawing.Size(281, 100);
            this.htLabelEndDay.TabIndex = 3;
            this.htLabelEndDay.Text = "2016-06-16";
            this.htLabelEndDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel4
            // 
            this.htLabel4.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabel4.Location = new System.Drawing.Point(690, 10);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(196, 100);
            this.htLabel4.TabIndex = 4;
            this.htLabel4.Text = "有效期:";
            this.htLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htPictureBoxGo
            // 
            this.htPictureBoxGo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPictureBoxGo.BackgroundImage")));
            this.htPictureBoxGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.htPictureBoxGo.Location = new System.Drawing.Point(1189, 10);
            this.htPictureBoxGo.Name = "htPictureBoxGo";
            this.htPictureBoxGo.Size = new System.Drawing.Size(100, 100);
            this.htPictureBoxGo.TabIndex = 5;
            this.htPictureBoxGo.TabStop = false;
            // 
            // HTUCEmpApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htPictureBoxGo);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htLabelEndDay);
            this.Controls.Add(this.htLabelCuuuValue);
            this.Controls.Add(this.htLabelAppName);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTUCEmpApp";
            this.Size = new System.Drawing.Size(1325, 120);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxGo)).EndInit();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel4;
        public MIROVIA.Controls.HTLabel htLabelAppName;
        public MIROVIA.Controls.HTLabel htLabelCuuuValue;
        public MIROVIA.Controls.HTLabel htLabelEndDay;
        public MIROVIA.Controls.HTPictureBox htPictureBoxGo;
    }
}
