namespace MIROVIA.Win
{
    partial class HTUCSLGoods02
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htNumericUpDownSellEmpPrice3 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellEmpPrice2 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellEmpPrice1 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellPrice3 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellPrice2 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellPrice1 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsCurrPrice = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanSell = new MIROVIA.Controls.HTCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice1)).BeginInit();
            this.SuspendLayout();
            // 
            // htNumericUpDownSellEmpPrice3
            // 
            this.htNumericUpDownSellEmpPrice3.DecimalPlaces = 2;
            this.htNumericUpDownSellEmpPrice3.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellEmpPrice3.Location = new System.Drawing.Point(623, 251);
            this.htNumericUpDownSellEmpPrice3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellEmpPrice3.Name = "htNumericUpDownSellEmpPrice3";
            this.htNumericUpDownSellEmpPrice3.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellEmpPrice3.TabIndex = 209;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(516, 256);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(99, 20);
            this.htLabel9.TabIndex = 215;
            this.htLabel9.Text = "会员价格3";
            // 
            // htNumericUpDownSellEmpPrice2
            // 
            this.htNumericUpDownSellEmpPrice2.DecimalPlaces = 2;
            this.htNumericUpDownSellEmpPrice2.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellEmpPrice2.Location = new System.Drawing.Point(381, 251);
            this.htNumericUpDownSellEmpPrice2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellEmpPrice2.Name = "htNumericUpDownSellEmpPrice2";
            this.htNumericUpDownSellEmpPrice2.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellEmpPrice2.TabIndex = 208;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(274, 256);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(99, 20);
            this.htLabel13.TabIndex = 214;
            this.htLabel13.Text = "会员价格2";
            // 
            // htNumericUpDownSellEmpPrice1
            // 
            this.htNumericUpDownSellEmpPrice1.DecimalPlaces = 2;
            this.htNumericUpDownSellEmpPrice1.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellEmpPrice1.Location = new System.Drawing.Point(139, 251);
            this.htNumericUpDownSellEmpPrice1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellEmpPrice1.Name = "htNumericUpDownSellEmpPrice1";
            this.htNumericUpDownSellEmpPrice1.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellEmpPrice1.TabIndex = 207;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(34, 256);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(99, 20);
            this.htLabel14.TabIndex = 213;
            this.htLabel14.Text = "会员价格1";
            // 
            // htNumericUpDownSellPrice3
            // 
            this.htNumericUpDownSellPrice3.DecimalPlaces = 2;
            this.htNumericUpDownSellPrice3.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellPrice3.Location = new System.Drawing.Point(623, 184);
            this.htNumericUpDownSellPrice3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellPrice3.Name = "htNumericUpDownSellPrice3";
            this.htNumericUpDownSellPrice3.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellPrice3.TabIndex = 206;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(558, 189);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(59, 20);
            this.htLabel8.TabIndex = 212;
            this.htLabel8.Text = "价格3";
            // 
            // htNumericUpDownSellPrice2
            // 
            this.htNumericUpDownSellPrice2.DecimalPlaces = 2;
            this.htNumericUpDownSellPrice2.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellPrice2.Location = new System.Drawing.Point(381, 184);
            this.htNumericUpDownSellPrice2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellPrice2.Name = "htNumericUpDownSellPrice2";
            this.htNumericUpDownSellPrice2.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellPrice2.TabIndex = 205;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(316, 189);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(59, 20);
            this.htLabel7.TabIndex = 211;
            this.htLabel7.Text = "价格2";
            // 
            // htNumericUpDownSellPrice1
            // 
            this.htNumericUpDownSellPrice1.DecimalPlaces = 2;
            this.htNumericUpDownSellPrice1.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellPrice1.Location = new System.Drawing.Point(139, 184);
            this.htNumericUpDownSellPrice1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellPrice1.Name = "htNumericUpDownSellPrice1";
            this.htNumericUpDownSellPrice1.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellPrice1.TabIndex = 204;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(74, 189);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(59, 20);
            this.htLabel6.TabIndex = 210;
            this.htLabel6.Text = "价格1";
            // 
            // htCheckBoxIsCurrPrice
            // 
            this.htCheckBoxIsCurrPrice.AutoSize = true;
            this.htCheckBoxIsCurrPrice.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsCurrPrice.Location = new System.Drawing.Point(107, 123);
            this.htCheckBoxIsCurrPrice.Name = "htCheckBoxIsCurrPrice";
            this.htCheckBoxIsCurrPrice.Size = new System.Drawing.Size(133, 24);
            this.htCheckBoxIsCurrPrice.TabIndex = 203;
            this.htCheckBoxIsCurrPrice.Text = "采用时价？";
            this.htCheckBoxIsCurrPrice.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCanSell
            // 
            this.htCheckBoxCanSell.AutoSize = true;
            this.htCheckBoxCanSell.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxCanSell.Location = new System.Drawing.Point(107, 38);
            this.htCheckBoxCanSell.Name = "htCheckBoxCanSell";
            this.htCheckBoxCanSell.Size = new System.Drawing.Size(152, 33);
            this.htCheckBoxCanSell.TabIndex = 202;
            this.htCheckBoxCanSell.Text = "可售卖？";
            this.htCheckBoxCanSell.UseVisualStyleBackColor = true;
            // 
            // HTUCSLGoods02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htNumericUpDownSellEmpPrice3);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htNumericUpDownSellEmpPrice2);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htNumericUpDownSellEmpPrice1);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htNumericUpDownSellPrice3);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htNumericUpDownSellPrice2);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownSellPrice1);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsCurrPrice);
            this.Controls.Add(this.htCheckBoxCanSell);
            this.Name = "HTUCSLGoods02";
            this.Size = new System.Drawing.Size(917, 418);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabel6;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellEmpPrice3;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellEmpPrice2;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellEmpPrice1;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellPrice3;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellPrice2;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellPrice1;
        public MIROVIA.Controls.HTCheckBox htCheckBoxIsCurrPrice;
        public MIROVIA.Controls.HTCheckBox htCheckBoxCanSell;
    }
}
