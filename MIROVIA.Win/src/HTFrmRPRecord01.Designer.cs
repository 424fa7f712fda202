namespace MIROVIA.Win
{
    partial class HTFrmRPRecord01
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
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordName = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(159, 207);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(348, 90);
            this.htTextBoxRemark.TabIndex = 201;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(97, 212);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 205;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxRecordName
            // 
            this.htTextBoxRecordName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordName.Location = new System.Drawing.Point(159, 148);
            this.htTextBoxRecordName.Name = "htTextBoxRecordName";
            this.htTextBoxRecordName.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxRecordName.TabIndex = 198;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(57, 153);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 204;
            this.htLabel3.Text = "单据名称";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(159, 95);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxRecordNo.TabIndex = 197;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(57, 100);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 203;
            this.htLabel1.Text = "单据编号";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(141, 102);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(0, 20);
            this.htLabel2.TabIndex = 202;
            // 
            // HTFrmRPRecord01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(636, 407);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxRecordName);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRecordNo);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmRPRecord01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxRecordNo, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxRecordName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordName;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
