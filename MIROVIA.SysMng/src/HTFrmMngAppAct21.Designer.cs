namespace MIROVIA.SysMng
{
    partial class HTFrmMngAppAct21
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxAppName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonAppType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonAppType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonAppType30 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonAppType40 = new MIROVIA.Controls.HTRadioButton();
            this.htCheckBoxIsWriteCard = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCanTrans = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownCardSector = new MIROVIA.Controls.HTNumericUpDown();
            this.htRadioButtonValueTransType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonValueTransType10 = new MIROVIA.Controls.HTRadioButton();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htGroupBox3 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonEndDayTransType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonEndDayTransType20 = new MIROVIA.Controls.HTRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCardSector)).BeginInit();
            this.htGroupBox1.SuspendLayout();
            this.htGroupBox2.SuspendLayout();
            this.htGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htTextBoxAppName
            // 
            this.htTextBoxAppName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxAppName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxAppName.Location = new System.Drawing.Point(207, 86);
            this.htTextBoxAppName.Name = "htTextBoxAppName";
            this.htTextBoxAppName.Size = new System.Drawing.Size(422, 30);
            this.htTextBoxAppName.TabIndex = 0;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(145, 91);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 132;
            this.htLabel2.Text = "名称";
            // 
            // htRadioButtonAppType10
            // 
            this.htRadioButtonAppType10.AutoSize = true;
            this.htRadioButtonAppType10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonAppType10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonAppType10.Location = new System.Drawing.Point(137, 31);
            this.htRadioButtonAppType10.Name = "htRadioButtonAppType10";
            this.htRadioButtonAppType10.Size = new System.Drawing.Size(86, 24);
            this.htRadioButtonAppType10.TabIndex = 0;
            this.htRadioButtonAppType10.TabStop = true;
            this.htRadioButtonAppType10.Text = "储值卡";
            this.htRadioButtonAppType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonAppType20
            // 
            this.htRadioButtonAppType20.AutoSize = true;
            this.htRadioButtonAppType20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonAppType20.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonAppType20.Location = new System.Drawing.Point(273, 31);
            this.htRadioButtonAppType20.Name = "htRadioButtonAppType20";
            this.htRadioButtonAppType20.Size = new System.Drawing.Size(66, 24);
            this.htRadioButtonAppType20.TabIndex = 1;
            this.htRadioButtonAppType20.TabStop = true;
            this.htRadioButtonAppType20.Text = "次卡";
            this.htRadioButtonAppType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonAppType30
            // 
            this.htRadioButtonAppType30.AutoSize = true;
            this.htRadioButtonAppType30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonAppType30.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonAppType30.Location = new System.Drawing.Point(389, 31);
            this.htRadioButtonAppType30.Name = "htRadioButtonAppType30";
            this.htRadioButtonAppType30.Size = new System.Drawing.Size(86, 24);
            this.htRadioButtonAppType30.TabIndex = 2;
            this.htRadioButtonAppType30.TabStop = true;
            this.htRadioButtonAppType30.Text = "期限卡";
            this.htRadioButtonAppType30.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonAppType40
            // 
            this.htRadioButtonAppType40.AutoSize = true;
            this.htRadioButtonAppType40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonAppType40.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonAppType40.Location = new System.Drawing.Point(525, 31);
            this.htRadioButtonAppType40.Name = "htRadioButtonAppType40";
            this.htRadioButtonAppType40.Size = new System.Drawing.Size(86, 24);
            this.htRadioButtonAppType40.TabIndex = 3;
            this.htRadioButtonAppType40.TabStop = true;
            this.htRadioButtonAppType40.Text = "积分卡";
            this.htRadioButtonAppType40.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsWriteCard
            // 
            this.htCheckBoxIsWriteCard.AutoSize = true;
            this.htCheckBoxIsWriteCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsWriteCard.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsWriteCard.Location = new System.Drawing.Point(149, 274);
            this.htCheckBoxIsWriteCard.Name = "htCheckBoxIsWriteCard";
            this.htCheckBoxIsWriteCard.Size = new System.Drawing.Size(105, 24);
            this.htCheckBoxIsWriteCard.TabIndex = 2;
            this.htCheckBoxIsWriteCard.Text = "写IC卡？";
            this.htCheckBoxIsWriteCard.UseVisualStyleBackColor = true;
            this.htCheckBoxIsWriteCard.CheckedChanged += new System.EventHandler(this.htCheckBoxIsWriteCard_CheckedChanged);
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(207, 445);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(422, 90);
            this.htTextBoxRemark.TabIndex = 6;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(145, 447);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 143;
            this.htLabel6.Text = "备注";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(304, 276);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 144;
            this.htLabel1.Text = "写卡扇区";
            // 
            // htCheckBoxCanTrans
            // 
            this.htCheckBoxCanTrans.AutoSize = true;
            this.htCheckBoxCanTrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxCanTrans.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxCanTrans.Location = new System.Drawing.Point(149, 341);
            this.htCheckBoxCanTrans.Name = "htCheckBoxCanTrans";
            this.htCheckBoxCanTrans.Size = new System.Drawing.Size(105, 24);
            this.htCheckBoxCanTrans.TabIndex = 4;
            this.htCheckBoxCanTrans.Text = "可转账？";
            this.htCheckBoxCanTrans.UseVisualStyleBackColor = true;
            this.htCheckBoxCanTrans.CheckedChanged += new System.EventHandler(this.htCheckBoxCanTrans_CheckedChanged);
            // 
            // htNumericUpDownCardSector
            // 
            this.htNumericUpDownCardSector.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownCardSector.Location = new System.Drawing.Point(399, 271);
            this.htNumericUpDownCardSector.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.htNumericUpDownCardSector.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.htNumericUpDownCardSector.Name = "htNumericUpDownCardSector";
            this.htNumericUpDownCardSector.Size = new System.Drawing.Size(75, 30);
            this.htNumericUpDownCardSector.TabIndex = 3;
            this.htNumericUpDownCardSector.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // htRadioButtonValueTransType20
            // 
            this.htRadioButtonValueTransType20.AutoSize = true;
            this.htRadioButtonValueTransType20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonValueTransType20.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonValueTransType20.Location = new System.Drawing.Point(140, 33);
            this.htRadioButtonValueTransType20.Name = "htRadioButtonValueTransType20";
            this.htRadioButtonValueTransType20.Size = new System.Drawing.Size(86, 24);
            this.htRadioButtonValueTransType20.TabIndex = 150;
            this.htRadioButtonValueTransType20.TabStop = true;
            this.htRadioButtonValueTransType20.Text = "最大值";
            this.htRadioButtonValueTransType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonValueTransType10
            // 
            this.htRadioButtonValueTransType10.AutoSize = true;
            this.htRadioButtonValueTransType10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonValueTransType10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonValueTransType10.Location = new System.Drawing.Point(52, 33);
            this.htRadioButtonValueTransType10.Name = "htRadioButtonValueTransType10";
            this.htRadioButtonValueTransType10.Size = new System.Drawing.Size(66, 24);
            this.htRadioButtonValueTransType10.TabIndex = 149;
            this.htRadioButtonValueTransType10.TabStop = true;
            this.htRadioButtonValueTransType10.Text = "累加";
            this.htRadioButtonValueTransType10.UseVisualStyleBackColor = true;
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htRadioButtonAppType10);
            this.htGroupBox1.Controls.Add(this.htRadioButtonAppType20);
            this.htGroupBox1.Controls.Add(this.htRadioButtonAppType30);
            this.htGroupBox1.Controls.Add(this.htRadioButtonAppType40);
            this.htGroupBox1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htGroupBox1.Location = new System.Drawing.Point(96, 154);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(706, 77);
            this.htGroupBox1.TabIndex = 1;
            this.htGroupBox1.TabStop = false;
            this.htGroupBox1.Text = "应用类型";
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htRadioButtonValueTransType10);
            this.htGroupBox2.Controls.Add(this.htRadioButtonValueTransType20);
            this.htGroupBox2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htGroupBox2.Location = new System.Drawing.Point(275, 341);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(253, 78);
            this.htGroupBox2.TabIndex = 5;
            this.htGroupBox2.TabStop = false;
            this.htGroupBox2.Text = "值转账类型";
            // 
            // htGroupBox3
            // 
            this.htGroupBox3.Controls.Add(this.htRadioButtonEndDayTransType10);
            this.htGroupBox3.Controls.Add(this.htRadioButtonEndDayTransType20);
            this.htGroupBox3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htGroupBox3.Location = new System.Drawing.Point(549, 341);
            this.htGroupBox3.Name = "htGroupBox3";
            this.htGroupBox3.Size = new System.Drawing.Size(253, 78);
            this.htGroupBox3.TabIndex = 145;
            this.htGroupBox3.TabStop = false;
            this.htGroupBox3.Text = "有效期转账类型";
            // 
            // htRadioButtonEndDayTransType10
            // 
            this.htRadioButtonEndDayTransType10.AutoSize = true;
            this.htRadioButtonEndDayTransType10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonEndDayTransType10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonEndDayTransType10.Location = new System.Drawing.Point(52, 33);
            this.htRadioButtonEndDayTransType10.Name = "htRadioButtonEndDayTransType10";
            this.htRadioButtonEndDayTransType10.Size = new System.Drawing.Size(66, 24);
            this.htRadioButtonEndDayTransType10.TabIndex = 149;
            this.htRadioButtonEndDayTransType10.TabStop = true;
            this.htRadioButtonEndDayTransType10.Text = "累加";
            this.htRadioButtonEndDayTransType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonEndDayTransType20
            // 
            this.htRadioButtonEndDayTransType20.AutoSize = true;
            this.htRadioButtonEndDayTransType20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htRadioButtonEndDayTransType20.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonEndDayTransType20.Location = new System.Drawing.Point(140, 33);
            this.htRadioButtonEndDayTransType20.Name = "htRadioButtonEndDayTransType20";
            this.htRadioButtonEndDayTransType20.Size = new System.Drawing.Size(86, 24);
            this.htRadioButtonEndDayTransType20.TabIndex = 150;
            this.htRadioButtonEndDayTransType20.TabStop = true;
            this.htRadioButtonEndDayTransType20.Text = "最大值";
            this.htRadioButtonEndDayTransType20.UseVisualStyleBackColor = true;
            // 
            // HTFrmMngAppAct21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 609);
            this.Controls.Add(this.htGroupBox3);
            this.Controls.Add(this.htGroupBox2);
            this.Controls.Add(this.htGroupBox1);
            this.Controls.Add(this.htNumericUpDownCardSector);
            this.Controls.Add(this.htCheckBoxCanTrans);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsWriteCard);
            this.Controls.Add(this.htTextBoxAppName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmMngAppAct21";
            this.Load += new System.EventHandler(this.HTFrmMngAppAct21_Load);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxAppName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsWriteCard, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htCheckBoxCanTrans, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownCardSector, 0);
            this.Controls.SetChildIndex(this.htGroupBox1, 0);
            this.Controls.SetChildIndex(this.htGroupBox2, 0);
            this.Controls.SetChildIndex(this.htGroupBox3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCardSector)).EndInit();
            this.htGroupBox1.ResumeLayout(false);
            this.htGroupBox1.PerformLayout();
            this.htGroupBox2.ResumeLayout(false);
            this.htGroupBox2.PerformLayout();
            this.htGroupBox3.ResumeLayout(false);
            this.htGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MIROVIA.Controls.HTTextBox htTextBoxAppName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTRadioButton htRadioButtonAppType10;
        private MIROVIA.Controls.HTRadioButton htRadioButtonAppType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonAppType30;
        private MIROVIA.Controls.HTRadioButton htRadioButtonAppType40;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsWriteCard;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanTrans;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownCardSector;
        private MIROVIA.Controls.HTRadioButton htRadioButtonValueTransType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonValueTransType10;
        private MIROVIA.Controls.HTGroupBox htGroupBox1;
        private MIROVIA.Controls.HTGroupBox htGroupBox2;
        private MIROVIA.Controls.HTGroupBox htGroupBox3;
        private MIROVIA.Controls.HTRadioButton htRadioButtonEndDayTransType10;
        private MIROVIA.Controls.HTRadioButton htRadioButtonEndDayTransType20;

    }
}
