namespace MIROVIA.Win
{
    partial class HTFrmDiscount
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        private void InitializeComponent()
        {
            this.htTextBoxRealMoney = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonType2 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownType2 = new MIROVIA.Controls.HTNumericUpDown();
            this.htRadioButtonType1 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownType1 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCostMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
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
            this.htTextBoxRealMoney.TabIndex = 57;
            this.htTextBoxRealMoney.TabStop = false;
            // 
            // htRadioButtonType2
            // 
            this.htRadioButtonType2.AutoSize = true;
            this.htRadioButtonType2.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonType2.Location = new System.Drawing.Point(418, 201);
            this.htRadioButtonType2.Name = "htRadioButtonType2";
            this.htRadioButtonType2.Size = new System.Drawing.Size(91, 33);
            this.htRadioButtonType2.TabIndex = 50;
            this.htRadioButtonType2.TabStop = true;
            this.htRadioButtonType2.Text = "定额";
            this.htRadioButtonType2.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownType2
            // 
            this.htNumericUpDownType2.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownType2.DecimalPlaces = 2;
            this.htNumericUpDownType2.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownType2.Location = new System.Drawing.Point(514, 197);
            this.htNumericUpDownType2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownType2.Name = "htNumericUpDownType2";
            this.htNumericUpDownType2.Size = new System.Drawing.Size(170, 41);
            this.htNumericUpDownType2.TabIndex = 51;
            this.htNumericUpDownType2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htRadioButtonType1
            // 
            this.htRadioButtonType1.AutoSize = true;
            this.htRadioButtonType1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonType1.Location = new System.Drawing.Point(95, 201);
            this.htRadioButtonType1.Name = "htRadioButtonType1";
            this.htRadioButtonType1.Size = new System.Drawing.Size(91, 33);
            this.htRadioButtonType1.TabIndex = 52;
            this.htRadioButtonType1.TabStop = true;
            this.htRadioButtonType1.Text = "定折";
            this.htRadioButtonType1.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownType1
            // 
            this.htNumericUpDownType1.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownType1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownType1.Location = new System.Drawing.Point(201, 197);
            this.htNumericUpDownType1.Name = "htNumericUpDownType1";
            this.htNumericUpDownType1.Size = new System.Drawing.Size(117, 41);
            this.htNumericUpDownType1.TabIndex = 49;
            this.htNumericUpDownType1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownType1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(324, 207);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(31, 21);
            this.htLabel3.TabIndex = 56;
            this.htLabel3.Text = "折";
            // 
            // htTextBoxCostMoney
            // 
            this.htTextBoxCostMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostMoney.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxCostMoney.Location = new System.Drawing.Point(282, 98);
            this.htTextBoxCostMoney.Name = "htTextBoxCostMoney";
            this.htTextBoxCostMoney.Size = new System.Drawing.Size(218, 41);
            this.htTextBoxCostMoney.TabIndex = 55;
            this.htTextBoxCostMoney.TabStop = false;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(162, 293);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(114, 33);
            this.htLabel2.TabIndex = 54;
            this.htLabel2.Text = "打折后";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(162, 102);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(114, 33);
            this.htLabel1.TabIndex = 53;
            this.htLabel1.Text = "打折前";
            // 
            // HTFrmDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(778, 428);
            this.Controls.Add(this.htTextBoxRealMoney);
            this.Controls.Add(this.htRadioButtonType2);
            this.Controls.Add(this.htNumericUpDownType2);
            this.Controls.Add(this.htRadioButtonType1);
            this.Controls.Add(this.htNumericUpDownType1);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxCostMoney);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmDiscount";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxCostMoney, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownType1, 0);
            this.Controls.SetChildIndex(this.htRadioButtonType1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownType2, 0);
            this.Controls.SetChildIndex(this.htRadioButtonType2, 0);
            this.Controls.SetChildIndex(this.htTextBoxRealMoney, 0);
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
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxCostMoney;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
