namespace MIROVIA.Win
{
    partial class HTFrmSptVenueBill202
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
            this.htButtonNormalBrowPhone = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBookPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinker = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanel12 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDeleteCurrDay = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel11 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDelete = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel10 = new MIROVIA.Controls.HTPanel();
            this.htPanel9 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalAddDay2 = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalAddDay1 = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htDataGridViewBillDay = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMemberNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).BeginInit();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel6.SuspendLayout();
            this.htPanel12.SuspendLayout();
            this.htPanel11.SuspendLayout();
            this.htPanel9.SuspendLayout();
            this.htPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewBillDay)).BeginInit();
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
            this.htPanel4.Controls.Add(this.htButtonNormalBrowPhone);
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
            this.htPanel4.Size = new System.Drawing.Size(326, 544);
            this.htPanel4.TabIndex = 13;
            // 
            // htLabelSplit
            // 
            this.htLabelSplit.BackColor = System.Drawing.Color.Black;
            this.htLabelSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabelSplit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelSplit.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplit.Name = "htLabelSplit";
            this.htLabelSplit.Size = new System.Drawing.Size(1, 544);
            this.htLabelSplit.TabIndex = 113;
            this.htLabelSplit.Text = "联系人";
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel8.Location = new System.Drawing.Point(182, 357);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(24, 16);
            this.htLabel8.TabIndex = 112;
            this.htLabel8.Text = "折";
            // 
            // htNumericUpDownDiscount
            // 
            this.htNumericUpDownDiscount.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDiscount.Location = new System.Drawing.Point(86, 350);
            this.htNumericUpDownDiscount.Name = "htNumericUpDownDiscount";
            this.htNumericUpDownDiscount.Size = new System.Drawing.Size(90, 30);
            this.htNumericUpDownDiscount.TabIndex = 111;
            // 
            // htRadioButtonBookTypeTrain
            // 
            this.htRadioButtonBookTypeTrain.AutoSize = true;
            this.htRadioButtonBookTypeTrain.Font = new System.Drawing.Font("宋体", 12F);
            this.htRadioButtonBookTypeTrain.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonBookTypeTrain.Location = new System.Drawing.Point(186, 315);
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
            this.htRadioButtonBookTypeFix.Location = new System.Drawing.Point(118, 315);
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
            this.htRadioButtonBookTypeCommon.Location = new System.Drawing.Point(43, 315);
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
            this.htTextBoxLinkAddress.Location = new System.Drawing.Point(86, 176);
            this.htTextBoxLinkAddress.Name = "htTextBoxLinkAddress";
            this.htTextBoxLinkAddress.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinkAddress.TabIndex = 106;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel6.Location = new System.Drawing.Point(8, 182);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(72, 16);
            this.htLabel6.TabIndex = 107;
            this.htLabel6.Text = "联系地址";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(40, 229);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(40, 16);
            this.htLabel2.TabIndex = 105;
            this.htLabel2.Text = "人数";
            // 
            // htNumericUpDownMemberNum
            // 
            this.htNumericUpDownMemberNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownMemberNum.Location = new System.Drawing.Point(86, 222);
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
            this.htCheckBoxInputMoney.Location = new System.Drawing.Point(238, 357);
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
            this.htLabel1.Location = new System.Drawing.Point(8, 403);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 16);
            this.htLabel1.TabIndex = 102;
            this.htLabel1.Text = "单场定价";
            // 
            // htNumericUpDownBillMoney
            // 
            this.htNumericUpDownBillMoney.DecimalPlaces = 2;
            this.htNumericUpDownBillMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownBillMoney.Location = new System.Drawing.Point(86, 396);
            this.htNumericUpDownBillMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownBillMoney.Name = "htNumericUpDownBillMoney";
            this.htNumericUpDownBillMoney.Size = new System.Drawing.Size(143, 30);
            this.htNumericUpDownBillMoney.TabIndex = 101;
            // 
            // htButtonNormalBrowPhone
            // 
            this.htButtonNormalBrowPhone.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPhone.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPhone.HTAlphaMouse = 140;
            this.htButtonNormalBrowPhone.HTAlphaNormal = 180;
            this.htButtonNormalBrowPhone.HTAlphaSelect = 48;
            this.htButtonNormalBrowPhone.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPhone.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPhone.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPhone.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPhone.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPhone.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPhone.HTImage = null;
            this.htButtonNormalBrowPhone.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPhone.HTShowFrame = true;
            this.htButtonNormalBrowPhone.HTShowImage = true;
            this.htButtonNormalBrowPhone.HTShowSelect = false;
            this.htButtonNormalBrowPhone.HTShowText = true;
            this.htButtonNormalBrowPhone.HTSysID = "";
            this.htButtonNormalBrowPhone.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowPhone.HTTextDiffImage = 5;
            this.htButtonNormalBrowPhone.Location = new System.Drawing.Point(186, 30);
            this.htButtonNormalBrowPhone.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPhone.Name = "htButtonNormalBrowPhone";
            this.htButtonNormalBrowPhone.Size = new System.Drawing.Size(113, 27);
            this.htButtonNormalBrowPhone.TabIndex = 27;
            this.htButtonNormalBrowPhone.Text = "来电监控";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(86, 443);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(213, 76);
            this.htTextBoxRemark.TabIndex = 5;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new System.Drawing.Point(40, 443);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(40, 16);
            this.htLabel5.TabIndex = 26;
            this.htLabel5.Text = "备注";
            // 
            // htTextBoxBookPWD
            // 
            this.htTextBoxBookPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBookPWD.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxBookPWD.Location = new System.Drawing.Point(86, 269);
            this.htTextBoxBookPWD.Name = "htTextBoxBookPWD";
            this.htTextBoxBookPWD.Size = new System.Drawing.Size(190, 29);
            this.htTextBoxBookPWD.TabIndex = 2;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel9.Location = new System.Drawing.Point(8, 275);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(72, 16);
            this.htLabel9.TabIndex = 24;
            this.htLabel9.Text = "订场密码";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(86, 130);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinkInfo.TabIndex = 1;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.Location = new System.Drawing.Point(8, 357);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(72, 16);
            this.htLabel7.TabIndex = 19;
            this.htLabel7.Text = "单场折扣";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel4.Location = new System.Drawing.Point(8, 136);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(72, 16);
            this.htLabel4.TabIndex = 18;
            this.htLabel4.Text = "联系方式";
            // 
            // htTextBoxLinker
            // 
            this.htTextBoxLinker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinker.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinker.Location = new System.Drawing.Point(86, 84);
            this.htTextBoxLinker.Name = "htTextBoxLinker";
            this.htTextBoxLinker.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinker.TabIndex = 0;
            this.htTextBoxLinker.Text = "张三";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(24, 90);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(56, 16);
            this.htLabel3.TabIndex = 14;
            this.htLabel3.Text = "联系人";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htDataGridViewBillDay);
            this.htPanel5.Controls.Add(this.htPanel6);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 51);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(575, 291);
            this.htPanel5.TabIndex = 14;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 342);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(575, 253);
            this.htDataGridView1.TabIndex = 15;
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htPanel12);
            this.htPanel6.Controls.Add(this.htPanel11);
            this.htPanel6.Controls.Add(this.htPanel10);
            this.htPanel6.Controls.Add(this.htPanel9);
            this.htPanel6.Controls.Add(this.htPanel8);
            this.htPanel6.Controls.Add(this.htPanel7);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(0, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(575, 40);
            this.htPanel6.TabIndex = 1;
            // 
            // htPanel12
            // 
            this.htPanel12.AutoScroll = true;
            this.htPanel12.BackColor = System.Drawing.Color.Transparent;
            this.htPanel12.Controls.Add(this.htButtonNormalDeleteCurrDay);
            this.htPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel12.HTBGAlpha = ((byte)(0));
            this.htPanel12.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTFrameWidth = 3;
            this.htPanel12.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel12.HTShowFrame = false;
            this.htPanel12.Location = new System.Drawing.Point(370, 0);
            this.htPanel12.Name = "htPanel12";
            this.htPanel12.Size = new System.Drawing.Size(110, 40);
            this.htPanel12.TabIndex = 42;
            // 
            // htButtonNormalDeleteCurrDay
            // 
            this.htButtonNormalDeleteCurrDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDeleteCurrDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDeleteCurrDay.HTAlphaMouse = 140;
            this.htButtonNormalDeleteCurrDay.HTAlphaNormal = 180;
            this.htButtonNormalDeleteCurrDay.HTAlphaSelect = 48;
            this.htButtonNormalDeleteCurrDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalDeleteCurrDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDeleteCurrDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeleteCurrDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeleteCurrDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDeleteCurrDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDeleteCurrDay.HTImage = null;
            this.htButtonNormalDeleteCurrDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDeleteCurrDay.HTShowFrame = true;
            this.htButtonNormalDeleteCurrDay.HTShowImage = true;
            this.htButtonNormalDeleteCurrDay.HTShowSelect = false;
            this.htButtonNormalDeleteCurrDay.HTShowText = true;
            this.htButtonNormalDeleteCurrDay.HTSysID = "";
            this.htButtonNormalDeleteCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDeleteCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalDeleteCurrDay.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDeleteCurrDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDeleteCurrDay.Name = "htButtonNormalDeleteCurrDay";
            this.htButtonNormalDeleteCurrDay.Size = new System.Drawing.Size(100, 27);
            this.htButtonNormalDeleteCurrDay.TabIndex = 0;
            this.htButtonNormalDeleteCurrDay.Text = "删除选中日期";
            // 
            // htPanel11
            // 
            this.htPanel11.AutoScroll = true;
            this.htPanel11.BackColor = System.Drawing.Color.Transparent;
            this.htPanel11.Controls.Add(this.htButtonNormalDelete);
            this.htPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel11.HTBGAlpha = ((byte)(0));
            this.htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTFrameWidth = 3;
            this.htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel11.HTShowFrame = false;
            this.htPanel11.Location = new System.Drawing.Point(260, 0);
            this.htPanel11.Name = "htPanel11";
            this.htPanel11.Size = new System.Drawing.Size(110, 40);
            this.htPanel11.TabIndex = 41;
            // 
            // htButtonNormalDelete
            // 
            this.htButtonNormalDelete.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDelete.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTAlphaMouse = 140;
            this.htButtonNormalDelete.HTAlphaNormal = 180;
            this.htButtonNormalDelete.HTAlphaSelect = 48;
            this.htButtonNormalDelete.HTAlphaSelectMouse = 80;
            this.htButtonNormalDelete.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDelete.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTImage = null;
            this.htButtonNormalDelete.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDelete.HTShowFrame = true;
            this.htButtonNormalDelete.HTShowImage = true;
            this.htButtonNormalDelete.HTShowSelect = false;
            this.htButtonNormalDelete.HTShowText = true;
            this.htButtonNormalDelete.HTSysID = "";
            this.htButtonNormalDelete.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDelete.HTTextDiffImage = 5;
            this.htButtonNormalDelete.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDelete.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDelete.Name = "htButtonNormalDelete";
            this.htButtonNormalDelete.Size = new System.Drawing.Size(100, 27);
            this.htButtonNormalDelete.TabIndex = 0;
            this.htButtonNormalDelete.Text = "删除全部日期";
            // 
            // htPanel10
            // 
            this.htPanel10.AutoScroll = true;
            this.htPanel10.BackColor = System.Drawing.Color.Transparent;
            this.htPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel10.HTBGAlpha = ((byte)(0));
            this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTFrameWidth = 3;
            this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel10.HTShowFrame = false;
            this.htPanel10.Location = new System.Drawing.Point(240, 0);
            this.htPanel10.Name = "htPanel10";
            this.htPanel10.Size = new System.Drawing.Size(20, 40);
            this.htPanel10.TabIndex = 40;
            // 
            // htPanel9
            // 
            this.htPanel9.AutoScroll = true;
            this.htPanel9.BackColor = System.Drawing.Color.Transparent;
            this.htPanel9.Controls.Add(this.htButtonNormalAddDay2);
            this.htPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel9.HTBGAlpha = ((byte)(0));
            this.htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTFrameWidth = 3;
            this.htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel9.HTShowFrame = false;
            this.htPanel9.Location = new System.Drawing.Point(130, 0);
            this.htPanel9.Name = "htPanel9";
            this.htPanel9.Size = new System.Drawing.Size(110, 40);
            this.htPanel9.TabIndex = 39;
            // 
            // htButtonNormalAddDay2
            // 
            this.htButtonNormalAddDay2.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalAddDay2.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalAddDay2.HTAlphaMouse = 140;
            this.htButtonNormalAddDay2.HTAlphaNormal = 180;
            this.htButtonNormalAddDay2.HTAlphaSelect = 48;
            this.htButtonNormalAddDay2.HTAlphaSelectMouse = 80;
            this.htButtonNormalAddDay2.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalAddDay2.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDay2.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDay2.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalAddDay2.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalAddDay2.HTImage = null;
            this.htButtonNormalAddDay2.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalAddDay2.HTShowFrame = true;
            this.htButtonNormalAddDay2.HTShowImage = true;
            this.htButtonNormalAddDay2.HTShowSelect = false;
            this.htButtonNormalAddDay2.HTShowText = true;
            this.htButtonNormalAddDay2.HTSysID = "";
            this.htButtonNormalAddDay2.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalAddDay2.HTTextDiffImage = 5;
            this.htButtonNormalAddDay2.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalAddDay2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalAddDay2.Name = "htButtonNormalAddDay2";
            this.htButtonNormalAddDay2.Size = new System.Drawing.Size(100, 27);
            this.htButtonNormalAddDay2.TabIndex = 0;
            this.htButtonNormalAddDay2.Text = "条件添加日期";
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalAddDay1);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(20, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(110, 40);
            this.htPanel8.TabIndex = 38;
            // 
            // htButtonNormalAddDay1
            // 
            this.htButtonNormalAddDay1.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalAddDay1.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalAddDay1.HTAlphaMouse = 140;
            this.htButtonNormalAddDay1.HTAlphaNormal = 180;
            this.htButtonNormalAddDay1.HTAlphaSelect = 48;
            this.htButtonNormalAddDay1.HTAlphaSelectMouse = 80;
            this.htButtonNormalAddDay1.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalAddDay1.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDay1.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalAddDay1.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalAddDay1.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalAddDay1.HTImage = null;
            this.htButtonNormalAddDay1.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalAddDay1.HTShowFrame = true;
            this.htButtonNormalAddDay1.HTShowImage = true;
            this.htButtonNormalAddDay1.HTShowSelect = false;
            this.htButtonNormalAddDay1.HTShowText = true;
            this.htButtonNormalAddDay1.HTSysID = "";
            this.htButtonNormalAddDay1.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalAddDay1.HTTextDiffImage = 5;
            this.htButtonNormalAddDay1.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalAddDay1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalAddDay1.Name = "htButtonNormalAddDay1";
            this.htButtonNormalAddDay1.Size = new System.Drawing.Size(100, 27);
            this.htButtonNormalAddDay1.TabIndex = 0;
            this.htButtonNormalAddDay1.Text = "日历添加日期";
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(0, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(20, 40);
            this.htPanel7.TabIndex = 37;
            // 
            // htDataGridViewBillDay
            // 
            this.htDataGridViewBillDay.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewBillDay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewBillDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewBillDay.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewBillDay.Location = new System.Drawing.Point(0, 40);
            this.htDataGridViewBillDay.Name = "htDataGridViewBillDay";
            this.htDataGridViewBillDay.RowTemplate.Height = 23;
            this.htDataGridViewBillDay.Size = new System.Drawing.Size(575, 251);
            this.htDataGridViewBillDay.TabIndex = 16;
            // 
            // HTFrmSptVenueBill202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 651);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSptVenueBill202";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMemberNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).EndInit();
            this.htPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel6.ResumeLayout(false);
            this.htPanel12.ResumeLayout(false);
            this.htPanel11.ResumeLayout(false);
            this.htPanel9.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewBillDay)).EndInit();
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
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPhone;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxBookPWD;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxLinker;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTPanel htPanel12;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDeleteCurrDay;
        private MIROVIA.Controls.HTPanel htPanel11;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDelete;
        private MIROVIA.Controls.HTPanel htPanel10;
        private MIROVIA.Controls.HTPanel htPanel9;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalAddDay2;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalAddDay1;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTDataGridView htDataGridViewBillDay;
    }
}
