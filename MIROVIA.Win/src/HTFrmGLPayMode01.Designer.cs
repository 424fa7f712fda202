using MIROVIA.Controls;
namespace MIROVIA.Win
{
    partial class HTFrmGLPayMode01
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HTCheckBox htCheckBoxIsForeign;
        private HTNumericUpDown htNumericUpDownPayRate;
        private HTLabel htLabel7;
        private HTComboBox htComboBoxPayModeType;
        private HTLabel htLabel2;
        private HTCheckBox htCheckBoxIsVoucher;
        private HTCheckBox htCheckBoxIsActive;
        private HTTextBox htTextBoxPayModeName;
        private HTLabel htLabel1;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;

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
            this.htCheckBoxIsForeign = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownPayRate = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxPayModeType = new MIROVIA.Controls.HTComboBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsVoucher = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxPayModeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayRate)).BeginInit();
            this.SuspendLayout();
            // 
            // htCheckBoxIsForeign
            // 
            this.htCheckBoxIsForeign.AutoSize = true;
            this.htCheckBoxIsForeign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsForeign.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsForeign.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsForeign.Location = new System.Drawing.Point(210, 218);
            this.htCheckBoxIsForeign.Name = "htCheckBoxIsForeign";
            this.htCheckBoxIsForeign.Size = new System.Drawing.Size(85, 24);
            this.htCheckBoxIsForeign.TabIndex = 209;
            this.htCheckBoxIsForeign.Text = "外币？";
            this.htCheckBoxIsForeign.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownPayRate
            // 
            this.htNumericUpDownPayRate.DecimalPlaces = 2;
            this.htNumericUpDownPayRate.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPayRate.Location = new System.Drawing.Point(382, 215);
            this.htNumericUpDownPayRate.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownPayRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.htNumericUpDownPayRate.Name = "htNumericUpDownPayRate";
            this.htNumericUpDownPayRate.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownPayRate.TabIndex = 207;
            this.htNumericUpDownPayRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(327, 220);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 208;
            this.htLabel7.Text = "汇率";
            // 
            // htComboBoxPayModeType
            // 
            this.htComboBoxPayModeType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxPayModeType.FormattingEnabled = true;
            this.htComboBoxPayModeType.Location = new System.Drawing.Point(217, 157);
            this.htComboBoxPayModeType.Name = "htComboBoxPayModeType";
            this.htComboBoxPayModeType.Size = new System.Drawing.Size(218, 28);
            this.htComboBoxPayModeType.TabIndex = 206;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(115, 161);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 205;
            this.htLabel2.Text = "付款类型";
            // 
            // htCheckBoxIsVoucher
            // 
            this.htCheckBoxIsVoucher.AutoSize = true;
            this.htCheckBoxIsVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsVoucher.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsVoucher.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsVoucher.Location = new System.Drawing.Point(362, 275);
            this.htCheckBoxIsVoucher.Name = "htCheckBoxIsVoucher";
            this.htCheckBoxIsVoucher.Size = new System.Drawing.Size(125, 24);
            this.htCheckBoxIsVoucher.TabIndex = 201;
            this.htCheckBoxIsVoucher.Text = "需要凭据？";
            this.htCheckBoxIsVoucher.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsActive.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsActive.Location = new System.Drawing.Point(210, 275);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new System.Drawing.Size(85, 24);
            this.htCheckBoxIsActive.TabIndex = 200;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htTextBoxPayModeName
            // 
            this.htTextBoxPayModeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayModeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPayModeName.Location = new System.Drawing.Point(217, 94);
            this.htTextBoxPayModeName.Name = "htTextBoxPayModeName";
            this.htTextBoxPayModeName.Size = new System.Drawing.Size(338, 30);
            this.htTextBoxPayModeName.TabIndex = 199;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(75, 99);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(129, 20);
            this.htLabel1.TabIndex = 204;
            this.htLabel1.Text = "付款方式名称";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(210, 332);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(345, 90);
            this.htTextBoxRemark.TabIndex = 202;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(148, 338);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 203;
            this.htLabel6.Text = "备注";
            // 
            // HTFrmGLPayMode01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(680, 526);
            this.Controls.Add(this.htCheckBoxIsForeign);
            this.Controls.Add(this.htNumericUpDownPayRate);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htComboBoxPayModeType);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htCheckBoxIsVoucher);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htTextBoxPayModeName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Name = "HTFrmGLPayMode01";
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxPayModeName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsActive, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsVoucher, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htComboBoxPayModeType, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPayRate, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsForeign, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
