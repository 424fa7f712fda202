namespace MIROVIA.Win
{
    partial class HTFrmHRCardType01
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
            this.htNumericUpDownOutDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownInDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInDeposit)).BeginInit();
            this.SuspendLayout();
            // 
            // htNumericUpDownOutDeposit
            // 
            this.htNumericUpDownOutDeposit.DecimalPlaces = 2;
            this.htNumericUpDownOutDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownOutDeposit.Location = new System.Drawing.Point(246, 218);
            this.htNumericUpDownOutDeposit.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.htNumericUpDownOutDeposit.Name = "htNumericUpDownOutDeposit";
            this.htNumericUpDownOutDeposit.Size = new System.Drawing.Size(137, 30);
            this.htNumericUpDownOutDeposit.TabIndex = 24;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(144, 223);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 29;
            this.htLabel3.Text = "退工本费";
            // 
            // htNumericUpDownInDeposit
            // 
            this.htNumericUpDownInDeposit.DecimalPlaces = 2;
            this.htNumericUpDownInDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownInDeposit.Location = new System.Drawing.Point(246, 162);
            this.htNumericUpDownInDeposit.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.htNumericUpDownInDeposit.Name = "htNumericUpDownInDeposit";
            this.htNumericUpDownInDeposit.Size = new System.Drawing.Size(137, 30);
            this.htNumericUpDownInDeposit.TabIndex = 23;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(144, 167);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 28;
            this.htLabel1.Text = "收工本费";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(246, 274);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 25;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(184, 280);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 27;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxCardTypeName
            // 
            this.htTextBoxCardTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardTypeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardTypeName.Location = new System.Drawing.Point(246, 106);
            this.htTextBoxCardTypeName.Name = "htTextBoxCardTypeName";
            this.htTextBoxCardTypeName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxCardTypeName.TabIndex = 22;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(104, 111);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(129, 20);
            this.htLabel2.TabIndex = 26;
            this.htLabel2.Text = "卡片类型名称";
            // 
            // HTFrmHRCardType01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(692, 483);
            this.Controls.Add(this.htNumericUpDownOutDeposit);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htNumericUpDownInDeposit);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxCardTypeName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmHRCardType01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxCardTypeName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownInDeposit, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownOutDeposit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInDeposit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutDeposit;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInDeposit;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxCardTypeName;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
