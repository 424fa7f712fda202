namespace MIROVIA.Win
{
    partial class HTFrmBSNetPayQuery01
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.htTextBoxOrderCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxOrderCode
            // 
            this.htTextBoxOrderCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxOrderCode.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxOrderCode.Location = new System.Drawing.Point(218, 108);
            this.htTextBoxOrderCode.Name = "htTextBoxOrderCode";
            this.htTextBoxOrderCode.Size = new System.Drawing.Size(319, 35);
            this.htTextBoxOrderCode.TabIndex = 171;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(65, 109);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(147, 33);
            this.htLabel1.TabIndex = 161;
            this.htLabel1.Text = "商户单号";
            // 
            // HTFrmBSNetPayQuery01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(638, 267);
            this.Controls.Add(this.htTextBoxOrderCode);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmBSNetPayQuery01";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxOrderCode, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MIROVIA.Controls.HTTextBox htTextBoxOrderCode;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
