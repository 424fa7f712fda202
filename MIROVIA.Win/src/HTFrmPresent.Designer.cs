namespace MIROVIA.Win
{
    partial class HTFrmPresent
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
            this.htTextBoxRealMoney = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonType2 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownType2 = new MIROVIA.Controls.HTNumericUpDown();
            this.htRadioButtonType1 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownType1 = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxCostMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownType1)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxRealMoney
            // 
            this.htTextBoxRealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRealMoney.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxRealMoney.Location = new System.Drawing.Point(282, 289);
            this.htTextBoxRealMoney.Name = "htTextBoxRealMoney";
            this.htTextBoxRealMoney.Size = new System.Drawing.Size(218, 41);
            this.htTextBoxRealMoney.TabIndex = 66;
            this.htTextBoxRealMoney.TabStop = false;
            // 
            // htRadioButtonType2
            // 
            this.htRadioButtonType2.AutoSize = true;
            this.htRadioButtonType2.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonType2.Location = new System.Drawing.Point(418, 201);
            this.htRadioButtonType2.Name = "htRadioButtonType2";
            this.htRadioButtonType2.Size = new System.Drawing.Size(121, 33);
            this.htRadioButtonType2.TabIndex = 59;
            this.htRadioButtonType2.TabStop = true;
            this.htRadioButtonType2.Text = "优惠额";
            this.htRadioButtonType2.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownType2
            // 
            this.htNumericUpDownType2.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownType2.DecimalPlaces = 2;
            this.htNumericUpDownType2.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownType2.Location = new System.Drawing.Point(545, 197);
            this.htNumericUpDownType2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownType2.Name = "htNumericUpDownType2";
            this.htNumericUpDownType2.Size = new System.Drawing.Size(170, 41);
            this.htNumericUpDownType2.TabIndex = 60;
            this.htNumericUpDownType2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htRadioButtonType1
            // 
            this.htRadioButtonType1.AutoSize = true;
            this.htRadioButtonType1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonType1.Location = new System.Drawing.Point(95, 201);
            this.htRadioButtonType1.Name = "htRadioButtonType1";
            this.htRadioButtonType1.Size = new System.Drawing.Size(151, 33);
            this.htRadioButtonType1.TabIndex = 61;
            this.htRadioButtonType1.TabStop = true;
            this.htRadioButtonType1.Text = "优惠比例";
            this.htRadioButtonType1.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownType1
            // 
            this.htNumericUpDownType1.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownType1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownType1.Location = new System.Drawing.Point(252, 197);
            this.htNumericUpDownType1.Name = "htNumericUpDownType1";
            this.htNumericUpDownType1.Size = new System.Drawing.Size(87, 41);
            this.htNumericUpDownType1.TabIndex = 58;
            this.htNumericUpDownType1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownType1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // htTextBoxCostMoney
            // 
            this.htTextBoxCostMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostMoney.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxCostMoney.Location = new System.Drawing.Point(282, 98);
            this.htTextBoxCostMoney.Name = "htTextBoxCostMoney";
            this.htTextBoxCostMoney.Size = new System.Drawing.Size(218, 41);
            this.htTextBoxCostMoney.TabIndex = 64;
            this.htTextBoxCostMoney.TabStop = false;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(162, 293);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(114, 33);
            this.htLabel2.TabIndex = 63;
            this.htLabel2.Text = "优惠后";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(162, 102);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(114, 33);
            this.htLabel1.TabIndex = 62;
            this.htLabel1.Text = "优惠前";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(345, 201);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(32, 33);
            this.htLabel3.TabIndex = 67;
            this.htLabel3.Text = "%";
            // 
            // HTFrmPresent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(778, 428);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRealMoney);
            this.Controls.Add(this.htRadioButtonType2);
            this.Controls.Add(this.htNumericUpDownType2);
            this.Controls.Add(this.htRadioButtonType1);
            this.Controls.Add(this.htNumericUpDownType1);
            this.Controls.Add(this.htTextBoxCostMoney);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmBillFree";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxCostMoney, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownType1, 0);
            this.Controls.SetChildIndex(this.htRadioButtonType1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownType2, 0);
            this.Controls.SetChildIndex(this.htRadioButtonType2, 0);
            this.Controls.SetChildIndex(this.htTextBoxRealMoney, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownType1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxRealMoney;
        private MIROVIA.Controls.HTRadioButton htRadioButtonType2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownType2;
        private MIROVIA.Controls.HTRadioButton htRadioButtonType1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownType1;
        private MIROVIA.Controls.HTTextBox htTextBoxCostMoney;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
    }
}
