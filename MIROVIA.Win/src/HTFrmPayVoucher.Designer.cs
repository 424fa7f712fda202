namespace MIROVIA.Win
{
    partial class HTFrmPayVoucher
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
            this.htTextBoxUnPay = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxCostValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPayVoucherNo = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPayValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPayVoucherName = new MIROVIA.Controls.HTTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxUnPay
            // 
            this.htTextBoxUnPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxUnPay.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxUnPay.Location = new System.Drawing.Point(233, 90);
            this.htTextBoxUnPay.Name = "htTextBoxUnPay";
            this.htTextBoxUnPay.Size = new System.Drawing.Size(238, 35);
            this.htTextBoxUnPay.TabIndex = 183;
            // 
            // htTextBoxCostValue
            // 
            this.htTextBoxCostValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostValue.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCostValue.Location = new System.Drawing.Point(233, 209);
            this.htTextBoxCostValue.Name = "htTextBoxCostValue";
            this.htTextBoxCostValue.Size = new System.Drawing.Size(201, 38);
            this.htTextBoxCostValue.TabIndex = 182;
            this.htTextBoxCostValue.TabStop = false;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(114, 212);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(114, 33);
            this.htLabel4.TabIndex = 181;
            this.htLabel4.Text = "转本币";
            // 
            // htTextBoxPayVoucherNo
            // 
            this.htTextBoxPayVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayVoucherNo.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxPayVoucherNo.Location = new System.Drawing.Point(233, 270);
            this.htTextBoxPayVoucherNo.Name = "htTextBoxPayVoucherNo";
            this.htTextBoxPayVoucherNo.Size = new System.Drawing.Size(298, 35);
            this.htTextBoxPayVoucherNo.TabIndex = 180;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(233, 328);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(475, 70);
            this.htTextBoxRemark.TabIndex = 178;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(178, 328);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 179;
            this.htLabel7.Text = "备注";
            // 
            // htNumericUpDownPayValue
            // 
            this.htNumericUpDownPayValue.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownPayValue.DecimalPlaces = 2;
            this.htNumericUpDownPayValue.Font = new System.Drawing.Font("宋体", 20F);
            this.htNumericUpDownPayValue.Location = new System.Drawing.Point(233, 148);
            this.htNumericUpDownPayValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownPayValue.Name = "htNumericUpDownPayValue";
            this.htNumericUpDownPayValue.Size = new System.Drawing.Size(168, 38);
            this.htNumericUpDownPayValue.TabIndex = 177;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(80, 271);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(147, 33);
            this.htLabel3.TabIndex = 176;
            this.htLabel3.Text = "付款凭证";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(146, 151);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(81, 33);
            this.htLabel2.TabIndex = 175;
            this.htLabel2.Text = "实付";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(146, 91);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(81, 33);
            this.htLabel1.TabIndex = 174;
            this.htLabel1.Text = "应付";
            // 
            // htTextBoxPayVoucherName
            // 
            this.htTextBoxPayVoucherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayVoucherName.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxPayVoucherName.Location = new System.Drawing.Point(537, 271);
            this.htTextBoxPayVoucherName.Name = "htTextBoxPayVoucherName";
            this.htTextBoxPayVoucherName.ReadOnly = true;
            this.htTextBoxPayVoucherName.Size = new System.Drawing.Size(171, 35);
            this.htTextBoxPayVoucherName.TabIndex = 184;
            // 
            // HTFrmPayVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(789, 488);
            this.Controls.Add(this.htTextBoxPayVoucherName);
            this.Controls.Add(this.htTextBoxUnPay);
            this.Controls.Add(this.htTextBoxCostValue);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxPayVoucherNo);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownPayValue);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmPayVoucher";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPayValue, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htTextBoxPayVoucherNo, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxCostValue, 0);
            this.Controls.SetChildIndex(this.htTextBoxUnPay, 0);
            this.Controls.SetChildIndex(this.htTextBoxPayVoucherName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxUnPay;
        private MIROVIA.Controls.HTTextBox htTextBoxCostValue;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxPayVoucherNo;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPayValue;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxPayVoucherName;
    }
}
