namespace MIROVIA.Win
{
    partial class HTFrmRPTemplate01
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
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTemplateName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRecord = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPrintLeft = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPrintWidth = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPrintNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPrintTail = new MIROVIA.Controls.HTNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintTail)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(287, 325);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(348, 90);
            this.htTextBoxRemark.TabIndex = 6;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(220, 327);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 25;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxTemplateName
            // 
            this.htTextBoxTemplateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTemplateName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTemplateName.Location = new System.Drawing.Point(287, 154);
            this.htTextBoxTemplateName.Name = "htTextBoxTemplateName";
            this.htTextBoxTemplateName.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxTemplateName.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(180, 159);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 23;
            this.htLabel2.Text = "模板名称";
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = ((byte)(64));
            this.htButtonNormalBrow.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrow.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrow.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrow.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(648, 101);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 1;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htTextBoxRecord
            // 
            this.htTextBoxRecord.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxRecord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecord.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecord.Location = new System.Drawing.Point(287, 97);
            this.htTextBoxRecord.Name = "htTextBoxRecord";
            this.htTextBoxRecord.ReadOnly = true;
            this.htTextBoxRecord.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxRecord.TabIndex = 0;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(220, 102);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(49, 20);
            this.htLabel10.TabIndex = 194;
            this.htLabel10.Text = "单据";
            // 
            // htNumericUpDownPrintLeft
            // 
            this.htNumericUpDownPrintLeft.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPrintLeft.Location = new System.Drawing.Point(287, 268);
            this.htNumericUpDownPrintLeft.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownPrintLeft.Name = "htNumericUpDownPrintLeft";
            this.htNumericUpDownPrintLeft.Size = new System.Drawing.Size(120, 30);
            this.htNumericUpDownPrintLeft.TabIndex = 4;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(200, 273);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 196;
            this.htLabel1.Text = "左边距";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(180, 216);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 198;
            this.htLabel3.Text = "打印宽度";
            // 
            // htNumericUpDownPrintWidth
            // 
            this.htNumericUpDownPrintWidth.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPrintWidth.Location = new System.Drawing.Point(287, 211);
            this.htNumericUpDownPrintWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownPrintWidth.Name = "htNumericUpDownPrintWidth";
            this.htNumericUpDownPrintWidth.Size = new System.Drawing.Size(120, 30);
            this.htNumericUpDownPrintWidth.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(461, 216);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 200;
            this.htLabel4.Text = "打印数量";
            // 
            // htNumericUpDownPrintNum
            // 
            this.htNumericUpDownPrintNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPrintNum.Location = new System.Drawing.Point(557, 211);
            this.htNumericUpDownPrintNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownPrintNum.Name = "htNumericUpDownPrintNum";
            this.htNumericUpDownPrintNum.Size = new System.Drawing.Size(120, 30);
            this.htNumericUpDownPrintNum.TabIndex = 3;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(461, 273);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 202;
            this.htLabel5.Text = "票尾留白";
            // 
            // htNumericUpDownPrintTail
            // 
            this.htNumericUpDownPrintTail.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPrintTail.Location = new System.Drawing.Point(557, 268);
            this.htNumericUpDownPrintTail.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownPrintTail.Name = "htNumericUpDownPrintTail";
            this.htNumericUpDownPrintTail.Size = new System.Drawing.Size(120, 30);
            this.htNumericUpDownPrintTail.TabIndex = 5;
            // 
            // HTFrmRPTemplate01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(910, 558);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htNumericUpDownPrintTail);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownPrintNum);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htNumericUpDownPrintWidth);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htNumericUpDownPrintLeft);
            this.Controls.Add(this.htButtonNormalBrow);
            this.Controls.Add(this.htTextBoxRecord);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxTemplateName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmRPTemplate01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxTemplateName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxRecord, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrow, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPrintLeft, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPrintWidth, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPrintNum, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPrintTail, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintTail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxTemplateName;
        private MIROVIA.Controls.HTLabel htLabel2;


        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        private MIROVIA.Controls.HTTextBox htTextBoxRecord;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPrintLeft;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPrintWidth;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPrintNum;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPrintTail;
    }
}
