namespace MIROVIA.Win
{
    partial class HTUCGroupTicketFinish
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
            this.htLabelTicketName = new MIROVIA.Controls.HTLabel();
            this.htLabelTicketNo = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelTicketName
            // 
            this.htLabelTicketName.AutoSize = true;
            this.htLabelTicketName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelTicketName.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelTicketName.Location = new System.Drawing.Point(199, 84);
            this.htLabelTicketName.Name = "htLabelTicketName";
            this.htLabelTicketName.Size = new System.Drawing.Size(131, 38);
            this.htLabelTicketName.TabIndex = 68;
            this.htLabelTicketName.Text = "游泳票";
            this.htLabelTicketName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelTicketNo
            // 
            this.htLabelTicketNo.AutoSize = true;
            this.htLabelTicketNo.BackColor = System.Drawing.Color.Transparent;
            this.htLabelTicketNo.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelTicketNo.Location = new System.Drawing.Point(152, 201);
            this.htLabelTicketNo.Name = "htLabelTicketNo";
            this.htLabelTicketNo.Size = new System.Drawing.Size(283, 38);
            this.htLabelTicketNo.TabIndex = 69;
            this.htLabelTicketNo.Text = "DC000000022548";
            this.htLabelTicketNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.BackColor = System.Drawing.Color.Transparent;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 20F);
            this.htLabel2.Location = new System.Drawing.Point(66, 207);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(80, 27);
            this.htLabel2.TabIndex = 70;
            this.htLabel2.Text = "票号:";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.BackColor = System.Drawing.Color.Transparent;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.ForeColor = System.Drawing.Color.Blue;
            this.htLabel7.Location = new System.Drawing.Point(132, 411);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(265, 48);
            this.htLabel7.TabIndex = 75;
            this.htLabel7.Text = "请取票入闸";
            this.htLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTUCGroupTicketFinish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelTicketNo);
            this.Controls.Add(this.htLabelTicketName);
            this.Name = "HTUCGroupTicketFinish";
            this.Size = new System.Drawing.Size(550, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Controls.HTLabel htLabelTicketName;
        public Controls.HTLabel htLabelTicketNo;
        private Controls.HTLabel htLabel2;
        private Controls.HTLabel htLabel7;
    }
}
