namespace MIROVIA.Win
{
    partial class HTFrmHREmpType01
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
            this.htRadioButtonTrainer = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonEmp = new MIROVIA.Controls.HTRadioButton();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEndDay = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxAutoEmpNo = new MIROVIA.Controls.HTCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndDay)).BeginInit();
            this.SuspendLayout();
            // 
            // htRadioButtonTrainer
            // 
            this.htRadioButtonTrainer.AutoSize = true;
            this.htRadioButtonTrainer.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonTrainer.Location = new System.Drawing.Point(351, 236);
            this.htRadioButtonTrainer.Name = "htRadioButtonTrainer";
            this.htRadioButtonTrainer.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonTrainer.TabIndex = 192;
            this.htRadioButtonTrainer.Text = "教练";
            this.htRadioButtonTrainer.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonEmp
            // 
            this.htRadioButtonEmp.AutoSize = true;
            this.htRadioButtonEmp.Checked = true;
            this.htRadioButtonEmp.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonEmp.Location = new System.Drawing.Point(255, 236);
            this.htRadioButtonEmp.Name = "htRadioButtonEmp";
            this.htRadioButtonEmp.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonEmp.TabIndex = 191;
            this.htRadioButtonEmp.TabStop = true;
            this.htRadioButtonEmp.Text = "顾客";
            this.htRadioButtonEmp.UseVisualStyleBackColor = true;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(347, 178);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(29, 20);
            this.htLabel1.TabIndex = 197;
            this.htLabel1.Text = "天";
            // 
            // htNumericUpDownEndDay
            // 
            this.htNumericUpDownEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownEndDay.Location = new System.Drawing.Point(255, 173);
            this.htNumericUpDownEndDay.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownEndDay.Name = "htNumericUpDownEndDay";
            this.htNumericUpDownEndDay.Size = new System.Drawing.Size(86, 30);
            this.htNumericUpDownEndDay.TabIndex = 190;
            this.htNumericUpDownEndDay.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(93, 178);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(149, 20);
            this.htLabel5.TabIndex = 196;
            this.htLabel5.Text = "会员默认有效期";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(255, 290);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 193;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(193, 295);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 195;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxEmpTypeName
            // 
            this.htTextBoxEmpTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpTypeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpTypeName.Location = new System.Drawing.Point(255, 107);
            this.htTextBoxEmpTypeName.Name = "htTextBoxEmpTypeName";
            this.htTextBoxEmpTypeName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxEmpTypeName.TabIndex = 189;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(113, 112);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(129, 20);
            this.htLabel2.TabIndex = 194;
            this.htLabel2.Text = "会员类型名称";
            // 
            // htCheckBoxAutoEmpNo
            // 
            this.htCheckBoxAutoEmpNo.AutoSize = true;
            this.htCheckBoxAutoEmpNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxAutoEmpNo.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxAutoEmpNo.Location = new System.Drawing.Point(434, 177);
            this.htCheckBoxAutoEmpNo.Name = "htCheckBoxAutoEmpNo";
            this.htCheckBoxAutoEmpNo.Size = new System.Drawing.Size(148, 24);
            this.htCheckBoxAutoEmpNo.TabIndex = 198;
            this.htCheckBoxAutoEmpNo.Text = "自动生成编号";
            this.htCheckBoxAutoEmpNo.UseVisualStyleBackColor = true;
            // 
            // HTFrmHREmpType01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(719, 500);
            this.Controls.Add(this.htCheckBoxAutoEmpNo);
            this.Controls.Add(this.htRadioButtonTrainer);
            this.Controls.Add(this.htRadioButtonEmp);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htNumericUpDownEndDay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxEmpTypeName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmHREmpType01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxEmpTypeName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htRadioButtonEmp, 0);
            this.Controls.SetChildIndex(this.htRadioButtonTrainer, 0);
            this.Controls.SetChildIndex(this.htCheckBoxAutoEmpNo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTRadioButton htRadioButtonTrainer;
        private MIROVIA.Controls.HTRadioButton htRadioButtonEmp;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEndDay;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpTypeName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTCheckBox htCheckBoxAutoEmpNo;
    }
}
