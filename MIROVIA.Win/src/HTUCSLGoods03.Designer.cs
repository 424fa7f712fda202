namespace MIROVIA.Win
{
    partial class HTUCSLGoods03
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
            this.htButtonNormalBrowPricePlan = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxLeasePricePlan = new MIROVIA.Controls.HTTextBox();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsPricePlan = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsVoucher = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownLeasePrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel16 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsBackGoods = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanLease = new MIROVIA.Controls.HTCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLeasePrice)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowPricePlan
            // 
            this.htButtonNormalBrowPricePlan.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPricePlan.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTAlphaMouse = 140;
            this.htButtonNormalBrowPricePlan.HTAlphaNormal = 180;
            this.htButtonNormalBrowPricePlan.HTAlphaSelect = 48;
            this.htButtonNormalBrowPricePlan.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPricePlan.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPricePlan.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTImage = null;
            this.htButtonNormalBrowPricePlan.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPricePlan.HTShowFrame = true;
            this.htButtonNormalBrowPricePlan.HTShowImage = true;
            this.htButtonNormalBrowPricePlan.HTShowSelect = false;
            this.htButtonNormalBrowPricePlan.HTShowText = true;
            this.htButtonNormalBrowPricePlan.HTSysID = "";
            this.htButtonNormalBrowPricePlan.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowPricePlan.HTTextDiffImage = 5;
            this.htButtonNormalBrowPricePlan.Location = new System.Drawing.Point(523, 277);
            this.htButtonNormalBrowPricePlan.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPricePlan.Name = "htButtonNormalBrowPricePlan";
            this.htButtonNormalBrowPricePlan.Size = new System.Drawing.Size(112, 30);
            this.htButtonNormalBrowPricePlan.TabIndex = 225;
            this.htButtonNormalBrowPricePlan.Text = "选择价格方案";
            // 
            // htTextBoxLeasePricePlan
            // 
            this.htTextBoxLeasePricePlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLeasePricePlan.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLeasePricePlan.Location = new System.Drawing.Point(183, 277);
            this.htTextBoxLeasePricePlan.Name = "htTextBoxLeasePricePlan";
            this.htTextBoxLeasePricePlan.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxLeasePricePlan.TabIndex = 224;
            // 
            // htLabel17
            // 
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel17.Location = new System.Drawing.Point(45, 282);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(129, 20);
            this.htLabel17.TabIndex = 228;
            this.htLabel17.Text = "租赁价格方案";
            // 
            // htCheckBoxIsPricePlan
            // 
            this.htCheckBoxIsPricePlan.AutoSize = true;
            this.htCheckBoxIsPricePlan.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsPricePlan.Location = new System.Drawing.Point(70, 164);
            this.htCheckBoxIsPricePlan.Name = "htCheckBoxIsPricePlan";
            this.htCheckBoxIsPricePlan.Size = new System.Drawing.Size(175, 24);
            this.htCheckBoxIsPricePlan.TabIndex = 222;
            this.htCheckBoxIsPricePlan.Text = "采用价格方案？";
            this.htCheckBoxIsPricePlan.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsVoucher
            // 
            this.htCheckBoxIsVoucher.AutoSize = true;
            this.htCheckBoxIsVoucher.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsVoucher.Location = new System.Drawing.Point(70, 114);
            this.htCheckBoxIsVoucher.Name = "htCheckBoxIsVoucher";
            this.htCheckBoxIsVoucher.Size = new System.Drawing.Size(112, 24);
            this.htCheckBoxIsVoucher.TabIndex = 219;
            this.htCheckBoxIsVoucher.Text = "有赁证？";
            this.htCheckBoxIsVoucher.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(523, 112);
            this.htNumericUpDownDeposit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDeposit.Name = "htNumericUpDownDeposit";
            this.htNumericUpDownDeposit.Size = new System.Drawing.Size(112, 30);
            this.htNumericUpDownDeposit.TabIndex = 221;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(416, 117);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(89, 20);
            this.htLabel15.TabIndex = 227;
            this.htLabel15.Text = "租赁押金";
            // 
            // htNumericUpDownLeasePrice
            // 
            this.htNumericUpDownLeasePrice.DecimalPlaces = 2;
            this.htNumericUpDownLeasePrice.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownLeasePrice.Location = new System.Drawing.Point(185, 225);
            this.htNumericUpDownLeasePrice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownLeasePrice.Name = "htNumericUpDownLeasePrice";
            this.htNumericUpDownLeasePrice.Size = new System.Drawing.Size(128, 30);
            this.htNumericUpDownLeasePrice.TabIndex = 223;
            // 
            // htLabel16
            // 
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel16.Location = new System.Drawing.Point(85, 227);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new System.Drawing.Size(89, 20);
            this.htLabel16.TabIndex = 226;
            this.htLabel16.Text = "租赁单价";
            // 
            // htCheckBoxIsBackGoods
            // 
            this.htCheckBoxIsBackGoods.AutoSize = true;
            this.htCheckBoxIsBackGoods.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsBackGoods.Location = new System.Drawing.Point(280, 116);
            this.htCheckBoxIsBackGoods.Name = "htCheckBoxIsBackGoods";
            this.htCheckBoxIsBackGoods.Size = new System.Drawing.Size(112, 24);
            this.htCheckBoxIsBackGoods.TabIndex = 220;
            this.htCheckBoxIsBackGoods.Text = "需返还？";
            this.htCheckBoxIsBackGoods.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCanLease
            // 
            this.htCheckBoxCanLease.AutoSize = true;
            this.htCheckBoxCanLease.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxCanLease.Location = new System.Drawing.Point(71, 45);
            this.htCheckBoxCanLease.Name = "htCheckBoxCanLease";
            this.htCheckBoxCanLease.Size = new System.Drawing.Size(152, 33);
            this.htCheckBoxCanLease.TabIndex = 218;
            this.htCheckBoxCanLease.Text = "可出租？";
            this.htCheckBoxCanLease.UseVisualStyleBackColor = true;
            // 
            // HTUCSLGoods03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htButtonNormalBrowPricePlan);
            this.Controls.Add(this.htTextBoxLeasePricePlan);
            this.Controls.Add(this.htLabel17);
            this.Controls.Add(this.htCheckBoxIsPricePlan);
            this.Controls.Add(this.htCheckBoxIsVoucher);
            this.Controls.Add(this.htNumericUpDownDeposit);
            this.Controls.Add(this.htLabel15);
            this.Controls.Add(this.htNumericUpDownLeasePrice);
            this.Controls.Add(this.htLabel16);
            this.Controls.Add(this.htCheckBoxIsBackGoods);
            this.Controls.Add(this.htCheckBoxCanLease);
            this.Name = "HTUCSLGoods03";
            this.Size = new System.Drawing.Size(917, 418);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLeasePrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPricePlan;
        public MIROVIA.Controls.HTTextBox htTextBoxLeasePricePlan;
        private MIROVIA.Controls.HTLabel htLabel17;
        public MIROVIA.Controls.HTCheckBox htCheckBoxIsPricePlan;
        public MIROVIA.Controls.HTCheckBox htCheckBoxIsVoucher;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel15;
        public MIROVIA.Controls.HTNumericUpDown htNumericUpDownLeasePrice;
        private MIROVIA.Controls.HTLabel htLabel16;
        public MIROVIA.Controls.HTCheckBox htCheckBoxIsBackGoods;
        public MIROVIA.Controls.HTCheckBox htCheckBoxCanLease;
    }
}
