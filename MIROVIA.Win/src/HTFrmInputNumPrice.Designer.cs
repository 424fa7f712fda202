namespace MIROVIA.Win
{
    partial class HTFrmInputNumPrice
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.htNumericUpDownValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabelItem = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMoney = new MIROVIA.Controls.HTNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).BeginInit();
            this.SuspendLayout();
            // 
            // htNumericUpDownValue
            // 
            this.htNumericUpDownValue.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownValue.DecimalPlaces = 4;
            this.htNumericUpDownValue.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownValue.Location = new System.Drawing.Point(227, 169);
            this.htNumericUpDownValue.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.htNumericUpDownValue.Name = "htNumericUpDownValue";
            this.htNumericUpDownValue.Size = new System.Drawing.Size(236, 41);
            this.htNumericUpDownValue.TabIndex = 57;
            this.htNumericUpDownValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(140, 173);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(81, 33);
            this.htLabel1.TabIndex = 58;
            this.htLabel1.Text = "数量";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(140, 235);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(81, 33);
            this.htLabel2.TabIndex = 60;
            this.htLabel2.Text = "单价";
            // 
            // htNumericUpDownPrice
            // 
            this.htNumericUpDownPrice.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownPrice.DecimalPlaces = 4;
            this.htNumericUpDownPrice.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownPrice.Location = new System.Drawing.Point(227, 231);
            this.htNumericUpDownPrice.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.htNumericUpDownPrice.Name = "htNumericUpDownPrice";
            this.htNumericUpDownPrice.Size = new System.Drawing.Size(236, 41);
            this.htNumericUpDownPrice.TabIndex = 59;
            this.htNumericUpDownPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(140, 297);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(81, 33);
            this.htLabel3.TabIndex = 61;
            this.htLabel3.Text = "金额";
            // 
            // htLabelItem
            // 
            this.htLabelItem.AutoSize = true;
            this.htLabelItem.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabelItem.ForeColor = System.Drawing.Color.Blue;
            this.htLabelItem.Location = new System.Drawing.Point(140, 90);
            this.htLabelItem.Name = "htLabelItem";
            this.htLabelItem.Size = new System.Drawing.Size(81, 33);
            this.htLabelItem.TabIndex = 63;
            this.htLabelItem.Text = "商品";
            // 
            // htNumericUpDownMoney
            // 
            this.htNumericUpDownMoney.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownMoney.DecimalPlaces = 2;
            this.htNumericUpDownMoney.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownMoney.Location = new System.Drawing.Point(227, 293);
            this.htNumericUpDownMoney.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.htNumericUpDownMoney.Name = "htNumericUpDownMoney";
            this.htNumericUpDownMoney.Size = new System.Drawing.Size(236, 41);
            this.htNumericUpDownMoney.TabIndex = 64;
            this.htNumericUpDownMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HTFrmInputNumPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(613, 438);
            this.Controls.Add(this.htNumericUpDownMoney);
            this.Controls.Add(this.htLabelItem);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htNumericUpDownPrice);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htNumericUpDownValue);
            this.Name = "HTFrmInputNumPrice";
            this.Controls.SetChildIndex(this.htNumericUpDownValue, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPrice, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htLabelItem, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownMoney, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownValue;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPrice;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabelItem;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMoney;
    }
}
