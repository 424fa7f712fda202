namespace MIROVIA.Win
{
    partial class HTFrmScanTicketNo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.htLabelTitle = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTicketNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelTitle
            // 
            this.htLabelTitle.AutoSize = true;
            this.htLabelTitle.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelTitle.Location = new System.Drawing.Point(86, 99);
            this.htLabelTitle.Name = "htLabelTitle";
            this.htLabelTitle.Size = new System.Drawing.Size(180, 33);
            this.htLabelTitle.TabIndex = 11;
            this.htLabelTitle.Text = "请扫描票号";
            // 
            // htTextBoxTicketNo
            // 
            this.htTextBoxTicketNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTicketNo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxTicketNo.Location = new System.Drawing.Point(189, 212);
            this.htTextBoxTicketNo.Name = "htTextBoxTicketNo";
            this.htTextBoxTicketNo.Size = new System.Drawing.Size(395, 41);
            this.htTextBoxTicketNo.TabIndex = 59;
            this.htTextBoxTicketNo.TabStop = false;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(102, 216);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(81, 33);
            this.htLabel2.TabIndex = 58;
            this.htLabel2.Text = "票号";
            // 
            // HTFrmScanTicketNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(664, 422);
            this.Controls.Add(this.htTextBoxTicketNo);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelTitle);
            this.Name = "HTFrmScanTicketNo";
            this.Controls.SetChildIndex(this.htLabelTitle, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxTicketNo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabelTitle;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketNo;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
