namespace MIROVIA.Win
{
    partial class HTFrmSptVenueBill205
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
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabelSplit = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDiscount = new MIROVIA.Controls.HTNumericUpDown();
            this.htRadioButtonBookTypeTrain = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonBookTypeFix = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonBookTypeCommon = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxLinkAddress = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMemberNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htCheckBoxInputMoney = new MIROVIA.Controls.HTCheckBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownBillMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBookPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinker = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMemberNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabelSplit);
            this.htPanel4.Controls.Add(this.htLabel8);
            this.htPanel4.Controls.Add(this.htNumericUpDownDiscount);
            this.htPanel4.Controls.Add(this.htRadioButtonBookTypeTrain);
            this.htPanel4.Controls.Add(this.htRadioButtonBookTypeFix);
            this.htPanel4.Controls.Add(this.htRadioButtonBookTypeCommon);
            this.htPanel4.Controls.Add(this.htTextBoxLinkAddress);
            this.htPanel4.Controls.Add(this.htLabel6);
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Controls.Add(this.htNumericUpDownMemberNum);
            this.htPanel4.Controls.Add(this.htCheckBoxInputMoney);
            this.htPanel4.Controls.Add(this.htLabel1);
            this.htPanel4.Controls.Add(this.htNumericUpDownBillMoney);
            this.htPanel4.Controls.Add(this.htTextBoxRemark);
            this.htPanel4.Controls.Add(this.htLabel5);
            this.htPanel4.Controls.Add(this.htTextBoxBookPWD);
            this.htPanel4.Controls.Add(this.htLabel9);
            this.htPanel4.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanel4.Controls.Add(this.htLabel7);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Controls.Add(this.htTextBoxLinker);
            this.htPanel4.Controls.Add(this.htLabel3);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(577, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(326, 490);
            this.htPanel4.TabIndex = 14;
            // 
            // htLabelSplit
            // 
            this.htLabelSplit.BackColor = System.Drawing.Color.Black;
            this.htLabelSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabelSplit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelSplit.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplit.Name = "htLabelSplit";
            this.htLabelSplit.Size = new System.Drawing.Size(1, 490);
            this.htLabelSplit.TabIndex = 113;
            this.htLabelSplit.Text = "联系人";
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel8.Location = new System.Drawing.Point(182, 303);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(24, 16);
            this.htLabel8.TabIndex = 112;
            this.htLabel8.Text = "折";
            // 
            // htNumericUpDownDiscount
            // 
            this.htNumericUpDownDiscount.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDiscount.Location = new System.Drawing.Point(86, 296);
            this.htNumericUpDownDiscount.Name = "htNumericUpDownDiscount";
            this.htNumericUpDownDiscount.Size = new System.Drawing.Size(90, 30);
            this.htNumericUpDownDiscount.TabIndex = 111;
            // 
            // htRadioButtonBookTypeTrain
            // 
            this.htRadioButtonBookTypeTrain.AutoSize = true;
            this.htRadioButtonBookTypeTrain.Font = new System.Drawing.Font("宋体", 12F);
            this.htRadioButtonBookTypeTrain.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonBookTypeTrain.Location = new System.Drawing.Point(186, 261);
            this.htRadioButtonBookTypeTrain.Name = "htRadioButtonBookTypeTrain";
            this.htRadioButtonBookTypeTrain.Size = new System.Drawing.Size(58, 20);
            this.htRadioButtonBookTypeTrain.TabIndex = 110;
            this.htRadioButtonBookTypeTrain.TabStop = true;
            this.htRadioButtonBookTypeTrain.Text = "培训";
            this.htRadioButtonBookTypeTrain.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonBookTypeFix
            // 
            this.htRadioButtonBookTypeFix.AutoSize = true;
            this.htRadioButtonBookTypeFix.Font = new System.Drawing.Font("宋体", 12F);
            this.htRadioButtonBookTypeFix.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonBookTypeFix.Location = new System.Drawing.Point(118, 261);
            this.htRadioButtonBookTypeFix.Name = "htRadioButtonBookTypeFix";
            this.htRadioButtonBookTypeFix.Size = new System.Drawing.Size(58, 20);
            this.htRadioButtonBookTypeFix.TabIndex = 109;
            this.htRadioButtonBookTypeFix.TabStop = true;
            this.htRadioButtonBookTypeFix.Text = "固定";
            this.htRadioButtonBookTypeFix.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonBookTypeCommon
            // 
            this.htRadioButtonBookTypeCommon.AutoSize = true;
            this.htRadioButtonBookTypeCommon.Font = new System.Drawing.Font("宋体", 12F);
            this.htRadioButtonBookTypeCommon.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonBookTypeCommon.Location = new System.Drawing.Point(43, 261);
            this.htRadioButtonBookTypeCommon.Name = "htRadioButtonBookTypeCommon";
            this.htRadioButtonBookTypeCommon.Size = new System.Drawing.Size(58, 20);
            this.htRadioButtonBookTypeCommon.TabIndex = 108;
            this.htRadioButtonBookTypeCommon.TabStop = true;
            this.htRadioButtonBookTypeCommon.Text = "散客";
            this.htRadioButtonBookTypeCommon.UseVisualStyleBackColor = true;
            // 
            // htTextBoxLinkAddress
            // 
            this.htTextBoxLinkAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkAddress.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinkAddress.Location = new System.Drawing.Point(86, 122);
            this.htTextBoxLinkAddress.Name = "htTextBoxLinkAddress";
            this.htTextBoxLinkAddress.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinkAddress.TabIndex = 106;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel6.Location = new System.Drawing.Point(8, 128);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(72, 16);
            this.htLabel6.TabIndex = 107;
            this.htLabel6.Text = "联系地址";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(40, 175);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(40, 16);
            this.htLabel2.TabIndex = 105;
            this.htLabel2.Text = "人数";
            // 
            // htNumericUpDownMemberNum
            // 
            this.htNumericUpDownMemberNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownMemberNum.Location = new System.Drawing.Point(86, 168);
            this.htNumericUpDownMemberNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownMemberNum.Name = "htNumericUpDownMemberNum";
            this.htNumericUpDownMemberNum.Size = new System.Drawing.Size(143, 30);
            this.htNumericUpDownMemberNum.TabIndex = 104;
            // 
            // htCheckBoxInputMoney
            // 
            this.htCheckBoxInputMoney.AutoSize = true;
            this.htCheckBoxInputMoney.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxInputMoney.Location = new System.Drawing.Point(238, 303);
            this.htCheckBoxInputMoney.Name = "htCheckBoxInputMoney";
            this.htCheckBoxInputMoney.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxInputMoney.TabIndex = 103;
            this.htCheckBoxInputMoney.Text = "使用定价";
            this.htCheckBoxInputMoney.UseVisualStyleBackColor = true;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(8, 349);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 16);
            this.htLabel1.TabIndex = 102;
            this.htLabel1.Text = "单场定价";
            // 
            // htNumericUpDownBillMoney
            // 
            this.htNumericUpDownBillMoney.DecimalPlaces = 2;
            this.htNumericUpDownBillMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownBillMoney.Location = new System.Drawing.Point(86, 342);
            this.htNumericUpDownBillMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownBillMoney.Name = "htNumericUpDownBillMoney";
            this.htNumericUpDownBillMoney.Size = new System.Drawing.Size(143, 30);
            this.htNumericUpDownBillMoney.TabIndex = 101;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(86, 389);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(213, 76);
            this.htTextBoxRemark.TabIndex = 5;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new System.Drawing.Point(40, 389);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(40, 16);
            this.htLabel5.TabIndex = 26;
            this.htLabel5.Text = "备注";
            // 
            // htTextBoxBookPWD
            // 
            this.htTextBoxBookPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBookPWD.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxBookPWD.Location = new System.Drawing.Point(86, 215);
            this.htTextBoxBookPWD.Name = "htTextBoxBookPWD";
            this.htTextBoxBookPWD.Size = new System.Drawing.Size(190, 29);
            this.htTextBoxBookPWD.TabIndex = 2;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel9.Location = new System.Drawing.Point(8, 221);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(72, 16);
            this.htLabel9.TabIndex = 24;
            this.htLabel9.Text = "订场密码";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(86, 76);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinkInfo.TabIndex = 1;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.Location = new System.Drawing.Point(8, 303);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(72, 16);
            this.htLabel7.TabIndex = 19;
            this.htLabel7.Text = "单场折扣";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel4.Location = new System.Drawing.Point(8, 82);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(72, 16);
            this.htLabel4.TabIndex = 18;
            this.htLabel4.Text = "联系方式";
            // 
            // htTextBoxLinker
            // 
            this.htTextBoxLinker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinker.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinker.Location = new System.Drawing.Point(86, 30);
            this.htTextBoxLinker.Name = "htTextBoxLinker";
            this.htTextBoxLinker.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinker.TabIndex = 0;
            this.htTextBoxLinker.Text = "张三";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(24, 36);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(56, 16);
            this.htLabel3.TabIndex = 14;
            this.htLabel3.Text = "联系人";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 51);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(575, 490);
            this.htDataGridView1.TabIndex = 15;
            // 
            // HTFrmSptVenueBill205
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 597);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSptVenueBill205";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMemberNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabelSplit;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDiscount;
        private MIROVIA.Controls.HTRadioButton htRadioButtonBookTypeTrain;
        private MIROVIA.Controls.HTRadioButton htRadioButtonBookTypeFix;
        private MIROVIA.Controls.HTRadioButton htRadioButtonBookTypeCommon;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkAddress;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMemberNum;
        private MIROVIA.Controls.HTCheckBox htCheckBoxInputMoney;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownBillMoney;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxBookPWD;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxLinker;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
    }
}
