namespace MIROVIA.Win
{
    partial class HTFrmGroupTicket
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmGroupTicket));
            this.pictureBoxScan = new System.Windows.Forms.PictureBox();
            this.pictureBoxFinish = new System.Windows.Forms.PictureBox();
            this.htLabelEmpNoName = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxScan
            // 
            this.pictureBoxScan.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxScan.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxScan.Image")));
            this.pictureBoxScan.Location = new System.Drawing.Point(372, 820);
            this.pictureBoxScan.Name = "pictureBoxScan";
            this.pictureBoxScan.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxScan.TabIndex = 66;
            this.pictureBoxScan.TabStop = false;
            // 
            // pictureBoxFinish
            // 
            this.pictureBoxFinish.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFinish.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFinish.Image")));
            this.pictureBoxFinish.Location = new System.Drawing.Point(780, 820);
            this.pictureBoxFinish.Name = "pictureBoxFinish";
            this.pictureBoxFinish.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxFinish.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFinish.TabIndex = 67;
            this.pictureBoxFinish.TabStop = false;
            // 
            // htLabelEmpNoName
            // 
            this.htLabelEmpNoName.AutoSize = true;
            this.htLabelEmpNoName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelEmpNoName.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelEmpNoName.ForeColor = System.Drawing.Color.White;
            this.htLabelEmpNoName.Location = new System.Drawing.Point(450, 831);
            this.htLabelEmpNoName.Name = "htLabelEmpNoName";
            this.htLabelEmpNoName.Size = new System.Drawing.Size(245, 38);
            this.htLabelEmpNoName.TabIndex = 70;
            this.htLabelEmpNoName.Text = "请扫描团体票";
            this.htLabelEmpNoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.BackColor = System.Drawing.Color.Transparent;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabel2.ForeColor = System.Drawing.Color.White;
            this.htLabel2.Location = new System.Drawing.Point(862, 831);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(321, 38);
            this.htLabel2.TabIndex = 72;
            this.htLabel2.Text = "订单完成，请取票";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTFrmGroupTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelEmpNoName);
            this.Controls.Add(this.pictureBoxFinish);
            this.Controls.Add(this.pictureBoxScan);
            this.Name = "HTFrmGroupTicket";
            this.Controls.SetChildIndex(this.pictureBoxScan, 0);
            this.Controls.SetChildIndex(this.pictureBoxFinish, 0);
            this.Controls.SetChildIndex(this.htLabelEmpNoName, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxScan;
        private System.Windows.Forms.PictureBox pictureBoxFinish;
        public Controls.HTLabel htLabelEmpNoName;
        public Controls.HTLabel htLabel2;
    
    }
}
