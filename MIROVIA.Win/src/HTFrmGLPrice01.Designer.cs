namespace MIROVIA.Win
{
    partial class HTFrmGLPrice01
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
            this.htNumericUpDownFirstCountTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsSecond = new MIROVIA.Controls.HTCheckBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSecondDiffTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSecondPrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSecondTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownFirstDiffTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownFirstPrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownFirstTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsContinue = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxPriceName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstCountTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSecondDiffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSecondPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSecondTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstDiffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstTime)).BeginInit();
            this.SuspendLayout();
            // 
            // htNumericUpDownFirstCountTime
            // 
            this.htNumericUpDownFirstCountTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownFirstCountTime.Location = new System.Drawing.Point(533, 330);
            this.htNumericUpDownFirstCountTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownFirstCountTime.Name = "htNumericUpDownFirstCountTime";
            this.htNumericUpDownFirstCountTime.Size = new System.Drawing.Size(75, 30);
            this.htNumericUpDownFirstCountTime.TabIndex = 212;
            this.htNumericUpDownFirstCountTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(398, 335);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(129, 20);
            this.htLabel11.TabIndex = 225;
            this.htLabel11.Text = "起始计费时长";
            // 
            // htCheckBoxIsSecond
            // 
            this.htCheckBoxIsSecond.AutoSize = true;
            this.htCheckBoxIsSecond.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsSecond.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsSecond.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsSecond.Location = new System.Drawing.Point(188, 333);
            this.htCheckBoxIsSecond.Name = "htCheckBoxIsSecond";
            this.htCheckBoxIsSecond.Size = new System.Drawing.Size(180, 25);
            this.htCheckBoxIsSecond.TabIndex = 211;
            this.htCheckBoxIsSecond.Text = "启用超时收费？";
            this.htCheckBoxIsSecond.UseVisualStyleBackColor = true;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.ForeColor = System.Drawing.Color.Blue;
            this.htLabel9.Location = new System.Drawing.Point(635, 87);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(149, 20);
            this.htLabel9.TabIndex = 224;
            this.htLabel9.Text = "单位：分钟  元";
            // 
            // htNumericUpDownSecondDiffTime
            // 
            this.htNumericUpDownSecondDiffTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSecondDiffTime.Location = new System.Drawing.Point(533, 211);
            this.htNumericUpDownSecondDiffTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSecondDiffTime.Name = "htNumericUpDownSecondDiffTime";
            this.htNumericUpDownSecondDiffTime.Size = new System.Drawing.Size(72, 30);
            this.htNumericUpDownSecondDiffTime.TabIndex = 209;
            this.htNumericUpDownSecondDiffTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(378, 216);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(149, 20);
            this.htLabel5.TabIndex = 223;
            this.htLabel5.Text = "超时不计费时长";
            // 
            // htNumericUpDownSecondPrice
            // 
            this.htNumericUpDownSecondPrice.DecimalPlaces = 2;
            this.htNumericUpDownSecondPrice.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSecondPrice.Location = new System.Drawing.Point(533, 377);
            this.htNumericUpDownSecondPrice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSecondPrice.Name = "htNumericUpDownSecondPrice";
            this.htNumericUpDownSecondPrice.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSecondPrice.TabIndex = 215;
            this.htNumericUpDownSecondPrice.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(398, 382);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(129, 20);
            this.htLabel7.TabIndex = 222;
            this.htLabel7.Text = "超时计费价格";
            // 
            // htNumericUpDownSecondTime
            // 
            this.htNumericUpDownSecondTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSecondTime.Location = new System.Drawing.Point(276, 377);
            this.htNumericUpDownSecondTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSecondTime.Name = "htNumericUpDownSecondTime";
            this.htNumericUpDownSecondTime.Size = new System.Drawing.Size(75, 30);
            this.htNumericUpDownSecondTime.TabIndex = 214;
            this.htNumericUpDownSecondTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(141, 382);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(129, 20);
            this.htLabel8.TabIndex = 221;
            this.htLabel8.Text = "超时计费单位";
            // 
            // htNumericUpDownFirstDiffTime
            // 
            this.htNumericUpDownFirstDiffTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownFirstDiffTime.Location = new System.Drawing.Point(276, 211);
            this.htNumericUpDownFirstDiffTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownFirstDiffTime.Name = "htNumericUpDownFirstDiffTime";
            this.htNumericUpDownFirstDiffTime.Size = new System.Drawing.Size(72, 30);
            this.htNumericUpDownFirstDiffTime.TabIndex = 208;
            this.htNumericUpDownFirstDiffTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(121, 216);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(149, 20);
            this.htLabel4.TabIndex = 220;
            this.htLabel4.Text = "起始不计费时长";
            // 
            // htNumericUpDownFirstPrice
            // 
            this.htNumericUpDownFirstPrice.DecimalPlaces = 2;
            this.htNumericUpDownFirstPrice.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownFirstPrice.Location = new System.Drawing.Point(533, 155);
            this.htNumericUpDownFirstPrice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownFirstPrice.Name = "htNumericUpDownFirstPrice";
            this.htNumericUpDownFirstPrice.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownFirstPrice.TabIndex = 207;
            this.htNumericUpDownFirstPrice.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(398, 160);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(129, 20);
            this.htLabel1.TabIndex = 219;
            this.htLabel1.Text = "起始计费金额";
            // 
            // htNumericUpDownFirstTime
            // 
            this.htNumericUpDownFirstTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownFirstTime.Location = new System.Drawing.Point(276, 155);
            this.htNumericUpDownFirstTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownFirstTime.Name = "htNumericUpDownFirstTime";
            this.htNumericUpDownFirstTime.Size = new System.Drawing.Size(75, 30);
            this.htNumericUpDownFirstTime.TabIndex = 206;
            this.htNumericUpDownFirstTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(141, 160);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(129, 20);
            this.htLabel3.TabIndex = 218;
            this.htLabel3.Text = "起始计费单位";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(246, 429);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(414, 90);
            this.htTextBoxRemark.TabIndex = 213;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(184, 434);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 217;
            this.htLabel6.Text = "备注";
            // 
            // htCheckBoxIsContinue
            // 
            this.htCheckBoxIsContinue.AutoSize = true;
            this.htCheckBoxIsContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsContinue.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsContinue.Location = new System.Drawing.Point(258, 268);
            this.htCheckBoxIsContinue.Name = "htCheckBoxIsContinue";
            this.htCheckBoxIsContinue.Size = new System.Drawing.Size(246, 25);
            this.htCheckBoxIsContinue.TabIndex = 210;
            this.htCheckBoxIsContinue.Text = "跨段后延用本段收费？";
            this.htCheckBoxIsContinue.UseVisualStyleBackColor = true;
            // 
            // htTextBoxPriceName
            // 
            this.htTextBoxPriceName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPriceName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPriceName.Location = new System.Drawing.Point(247, 82);
            this.htTextBoxPriceName.Name = "htTextBoxPriceName";
            this.htTextBoxPriceName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPriceName.TabIndex = 205;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(144, 87);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 216;
            this.htLabel2.Text = "价格名称";
            // 
            // HTFrmGLPrice01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 600);
            this.Controls.Add(this.htNumericUpDownFirstCountTime);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htCheckBoxIsSecond);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htNumericUpDownSecondDiffTime);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htNumericUpDownSecondPrice);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownSecondTime);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htNumericUpDownFirstDiffTime);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownFirstPrice);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htNumericUpDownFirstTime);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsContinue);
            this.Controls.Add(this.htTextBoxPriceName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmGLPrice01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxPriceName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsContinue, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownFirstTime, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownFirstPrice, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownFirstDiffTime, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownSecondTime, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownSecondPrice, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownSecondDiffTime, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsSecond, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownFirstCountTime, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstCountTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSecondDiffTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSecondPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSecondTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstDiffTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFirstTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownFirstCountTime;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsSecond;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSecondDiffTime;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSecondPrice;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSecondTime;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownFirstDiffTime;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownFirstPrice;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownFirstTime;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsContinue;
        private MIROVIA.Controls.HTTextBox htTextBoxPriceName;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
