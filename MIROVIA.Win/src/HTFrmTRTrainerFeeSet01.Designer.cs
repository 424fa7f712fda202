namespace MIROVIA.Win
{
    partial class HTFrmTRTrainerFeeSet01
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalBrowCourse = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCourse = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownFeeValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htButtonNormalBrowTrainer = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTrainer = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonIsSign = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonIsReg = new MIROVIA.Controls.HTRadioButton();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonIsNum = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonIsFee = new MIROVIA.Controls.HTRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFeeValue)).BeginInit();
            this.htGroupBox1.SuspendLayout();
            this.htGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowCourse
            // 
            this.htButtonNormalBrowCourse.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCourse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBrowCourse.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTAlphaMouse = ((byte)(64));
            this.htButtonNormalBrowCourse.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrowCourse.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrowCourse.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrowCourse.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCourse.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCourse.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTImage = null;
            this.htButtonNormalBrowCourse.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCourse.HTShowFrame = true;
            this.htButtonNormalBrowCourse.HTShowImage = true;
            this.htButtonNormalBrowCourse.HTShowSelect = false;
            this.htButtonNormalBrowCourse.HTShowText = true;
            this.htButtonNormalBrowCourse.HTSysID = "";
            this.htButtonNormalBrowCourse.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalBrowCourse.HTTextDiffImage = 5;
            this.htButtonNormalBrowCourse.Location = new System.Drawing.Point(604, 158);
            this.htButtonNormalBrowCourse.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCourse.Name = "htButtonNormalBrowCourse";
            this.htButtonNormalBrowCourse.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCourse.TabIndex = 196;
            this.htButtonNormalBrowCourse.TabStop = false;
            this.htButtonNormalBrowCourse.Text = "...";
            // 
            // htTextBoxCourse
            // 
            this.htTextBoxCourse.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCourse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCourse.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCourse.Location = new System.Drawing.Point(212, 152);
            this.htTextBoxCourse.Name = "htTextBoxCourse";
            this.htTextBoxCourse.ReadOnly = true;
            this.htTextBoxCourse.Size = new System.Drawing.Size(379, 35);
            this.htTextBoxCourse.TabIndex = 195;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel10.Location = new System.Drawing.Point(132, 157);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(60, 24);
            this.htLabel10.TabIndex = 197;
            this.htLabel10.Text = "课程";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(132, 390);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(60, 24);
            this.htLabel4.TabIndex = 206;
            this.htLabel4.Text = "提成";
            // 
            // htNumericUpDownFeeValue
            // 
            this.htNumericUpDownFeeValue.DecimalPlaces = 3;
            this.htNumericUpDownFeeValue.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownFeeValue.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownFeeValue.Location = new System.Drawing.Point(212, 385);
            this.htNumericUpDownFeeValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownFeeValue.Name = "htNumericUpDownFeeValue";
            this.htNumericUpDownFeeValue.Size = new System.Drawing.Size(159, 35);
            this.htNumericUpDownFeeValue.TabIndex = 205;
            this.htNumericUpDownFeeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownFeeValue.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // htButtonNormalBrowTrainer
            // 
            this.htButtonNormalBrowTrainer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTrainer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBrowTrainer.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTAlphaMouse = ((byte)(64));
            this.htButtonNormalBrowTrainer.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrowTrainer.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrowTrainer.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrowTrainer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTrainer.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTrainer.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTImage = null;
            this.htButtonNormalBrowTrainer.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTrainer.HTShowFrame = true;
            this.htButtonNormalBrowTrainer.HTShowImage = true;
            this.htButtonNormalBrowTrainer.HTShowSelect = false;
            this.htButtonNormalBrowTrainer.HTShowText = true;
            this.htButtonNormalBrowTrainer.HTSysID = "";
            this.htButtonNormalBrowTrainer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalBrowTrainer.HTTextDiffImage = 5;
            this.htButtonNormalBrowTrainer.Location = new System.Drawing.Point(604, 99);
            this.htButtonNormalBrowTrainer.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTrainer.Name = "htButtonNormalBrowTrainer";
            this.htButtonNormalBrowTrainer.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTrainer.TabIndex = 212;
            this.htButtonNormalBrowTrainer.TabStop = false;
            this.htButtonNormalBrowTrainer.Text = "...";
            // 
            // htTextBoxTrainer
            // 
            this.htTextBoxTrainer.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTrainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTrainer.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htTextBoxTrainer.Location = new System.Drawing.Point(212, 93);
            this.htTextBoxTrainer.Name = "htTextBoxTrainer";
            this.htTextBoxTrainer.ReadOnly = true;
            this.htTextBoxTrainer.Size = new System.Drawing.Size(379, 35);
            this.htTextBoxTrainer.TabIndex = 211;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel7.Location = new System.Drawing.Point(132, 98);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(60, 24);
            this.htLabel7.TabIndex = 213;
            this.htLabel7.Text = "教练";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(212, 453);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(421, 84);
            this.htTextBoxRemark.TabIndex = 243;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel14.Location = new System.Drawing.Point(152, 455);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(40, 16);
            this.htLabel14.TabIndex = 244;
            this.htLabel14.Text = "备注";
            // 
            // htRadioButtonIsSign
            // 
            this.htRadioButtonIsSign.AutoSize = true;
            this.htRadioButtonIsSign.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htRadioButtonIsSign.Location = new System.Drawing.Point(38, 20);
            this.htRadioButtonIsSign.Name = "htRadioButtonIsSign";
            this.htRadioButtonIsSign.Size = new System.Drawing.Size(153, 28);
            this.htRadioButtonIsSign.TabIndex = 245;
            this.htRadioButtonIsSign.TabStop = true;
            this.htRadioButtonIsSign.Text = "按报名提成";
            this.htRadioButtonIsSign.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonIsReg
            // 
            this.htRadioButtonIsReg.AutoSize = true;
            this.htRadioButtonIsReg.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htRadioButtonIsReg.Location = new System.Drawing.Point(245, 20);
            this.htRadioButtonIsReg.Name = "htRadioButtonIsReg";
            this.htRadioButtonIsReg.Size = new System.Drawing.Size(153, 28);
            this.htRadioButtonIsReg.TabIndex = 246;
            this.htRadioButtonIsReg.TabStop = true;
            this.htRadioButtonIsReg.Text = "按上课提成";
            this.htRadioButtonIsReg.UseVisualStyleBackColor = true;
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htRadioButtonIsReg);
            this.htGroupBox1.Controls.Add(this.htRadioButtonIsSign);
            this.htGroupBox1.Location = new System.Drawing.Point(130, 211);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(426, 63);
            this.htGroupBox1.TabIndex = 247;
            this.htGroupBox1.TabStop = false;
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htRadioButtonIsNum);
            this.htGroupBox2.Controls.Add(this.htRadioButtonIsFee);
            this.htGroupBox2.Location = new System.Drawing.Point(130, 298);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(426, 63);
            this.htGroupBox2.TabIndex = 248;
            this.htGroupBox2.TabStop = false;
            // 
            // htRadioButtonIsNum
            // 
            this.htRadioButtonIsNum.AutoSize = true;
            this.htRadioButtonIsNum.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htRadioButtonIsNum.Location = new System.Drawing.Point(245, 20);
            this.htRadioButtonIsNum.Name = "htRadioButtonIsNum";
            this.htRadioButtonIsNum.Size = new System.Drawing.Size(153, 28);
            this.htRadioButtonIsNum.TabIndex = 246;
            this.htRadioButtonIsNum.TabStop = true;
            this.htRadioButtonIsNum.Text = "按次数提成";
            this.htRadioButtonIsNum.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonIsFee
            // 
            this.htRadioButtonIsFee.AutoSize = true;
            this.htRadioButtonIsFee.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htRadioButtonIsFee.Location = new System.Drawing.Point(38, 20);
            this.htRadioButtonIsFee.Name = "htRadioButtonIsFee";
            this.htRadioButtonIsFee.Size = new System.Drawing.Size(153, 28);
            this.htRadioButtonIsFee.TabIndex = 245;
            this.htRadioButtonIsFee.TabStop = true;
            this.htRadioButtonIsFee.Text = "按比例提成";
            this.htRadioButtonIsFee.UseVisualStyleBackColor = true;
            // 
            // HTFrmTRTrainerFeeSet01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(740, 619);
            this.Controls.Add(this.htGroupBox2);
            this.Controls.Add(this.htGroupBox1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htButtonNormalBrowTrainer);
            this.Controls.Add(this.htTextBoxTrainer);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownFeeValue);
            this.Controls.Add(this.htButtonNormalBrowCourse);
            this.Controls.Add(this.htTextBoxCourse);
            this.Controls.Add(this.htLabel10);
            this.Name = "HTFrmTRTrainerFeeSet01";
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxCourse, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowCourse, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownFeeValue, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxTrainer, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowTrainer, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htGroupBox1, 0);
            this.Controls.SetChildIndex(this.htGroupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownFeeValue)).EndInit();
            this.htGroupBox1.ResumeLayout(false);
            this.htGroupBox1.PerformLayout();
            this.htGroupBox2.ResumeLayout(false);
            this.htGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Controls.HTButtonNormal htButtonNormalBrowCourse;
        private Controls.HTTextBox htTextBoxCourse;
        private Controls.HTLabel htLabel10;
        private Controls.HTLabel htLabel4; 
        private Controls.HTNumericUpDown htNumericUpDownFeeValue;
        private Controls.HTButtonNormal htButtonNormalBrowTrainer;
        private Controls.HTTextBox htTextBoxTrainer;
        private Controls.HTLabel htLabel7;
        private Controls.HTTextBox htTextBoxRemark;
        private Controls.HTLabel htLabel14; 
        private Controls.HTRadioButton htRadioButtonIsSign;
        private Controls.HTRadioButton htRadioButtonIsReg;
        private Controls.HTGroupBox htGroupBox1;
        private Controls.HTGroupBox htGroupBox2;
        private Controls.HTRadioButton htRadioButtonIsNum;
        private Controls.HTRadioButton htRadioButtonIsFee;
    }
}
