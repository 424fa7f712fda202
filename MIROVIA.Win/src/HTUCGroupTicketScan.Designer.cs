namespace MIROVIA.Win
{
    partial class HTUCGroupTicketScan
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTUCGroupTicketScan));
            this.htLabelScaning = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelScaning
            // 
            this.htLabelScaning.BackColor = System.Drawing.Color.White;
            this.htLabelScaning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htLabelScaning.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabelScaning.Image = ((System.Drawing.Image)(resources.GetObject("htLabelScaning.Image")));
            this.htLabelScaning.Location = new System.Drawing.Point(0, 0);
            this.htLabelScaning.Name = "htLabelScaning";
            this.htLabelScaning.Size = new System.Drawing.Size(550, 599);
            this.htLabelScaning.TabIndex = 68;
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Transparent;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 48F);
            this.htLabel2.ForeColor = System.Drawing.Color.Black;
            this.htLabel2.Location = new System.Drawing.Point(251, 305);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(231, 101);
            this.htLabel2.TabIndex = 73;
            this.htLabel2.Text = "团体票";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HTUCGroupTicketScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelScaning);
            this.Name = "HTUCGroupTicketScan";
            this.Size = new System.Drawing.Size(550, 599);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTLabel htLabelScaning;
        public Controls.HTLabel htLabel2;
    }
}
