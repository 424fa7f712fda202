namespace MIROVIA.Win
{
    partial class HTFrmTRSignBack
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmTRSignBack));
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htTextBoxBackNum = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRegNum = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCashMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel58 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRegNumPatch = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxValueTrainNum = new MIROVIA.Controls.HTTextBox();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSaveEmpRemark = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabelCourseName = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelBillBottom = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPayMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxEmpPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxValueAfter = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelSign = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelBillBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(962, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htButtonPanelSign);
            this.htPanelMain.Controls.Add(this.htPanelBillBottom);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(962, 534);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htTextBoxBackNum);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htTextBoxRegNum);
            this.htPanelEmp.Controls.Add(this.htLabel10);
            this.htPanelEmp.Controls.Add(this.htTextBoxCashMoney);
            this.htPanelEmp.Controls.Add(this.htLabel58);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearCard);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanelEmp.Controls.Add(this.htTextBoxRegNumPatch);
            this.htPanelEmp.Controls.Add(this.htTextBoxValueTrainNum);
            this.htPanelEmp.Controls.Add(this.htLabel17);
            this.htPanelEmp.Controls.Add(this.htButtonNormalSaveEmpRemark);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpRemark);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Controls.Add(this.htLabel6);
            this.htPanelEmp.Controls.Add(this.htLabelCourseName);
            this.htPanelEmp.Controls.Add(this.htTextBoxCardInfo);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelEmp.Controls.Add(this.htLabel3);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(0, 0);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(350, 534);
            this.htPanelEmp.TabIndex = 4;
            // 
            // htTextBoxBackNum
            // 
            this.htTextBoxBackNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBackNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxBackNum.Location = new System.Drawing.Point(137, 439);
            this.htTextBoxBackNum.Name = "htTextBoxBackNum";
            this.htTextBoxBackNum.Size = new System.Drawing.Size(169, 30);
            this.htTextBoxBackNum.TabIndex = 96;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(42, 444);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(89, 20);
            this.htLabel11.TabIndex = 95;
            this.htLabel11.Text = "已退课数";
            // 
            // htTextBoxRegNum
            // 
            this.htTextBoxRegNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRegNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRegNum.Location = new System.Drawing.Point(137, 358);
            this.htTextBoxRegNum.Name = "htTextBoxRegNum";
            this.htTextBoxRegNum.Size = new System.Drawing.Size(169, 30);
            this.htTextBoxRegNum.TabIndex = 94;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(42, 363);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 93;
            this.htLabel10.Text = "已上课数";
            // 
            // htTextBoxCashMoney
            // 
            this.htTextBoxCashMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCashMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCashMoney.Location = new System.Drawing.Point(137, 481);
            this.htTextBoxCashMoney.Name = "htTextBoxCashMoney";
            this.htTextBoxCashMoney.Size = new System.Drawing.Size(169, 30);
            this.htTextBoxCashMoney.TabIndex = 92;
            // 
            // htLabel58
            // 
            this.htLabel58.AutoSize = true;
            this.htLabel58.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel58.Location = new System.Drawing.Point(42, 486);
            this.htLabel58.Name = "htLabel58";
            this.htLabel58.Size = new System.Drawing.Size(89, 20);
            this.htLabel58.TabIndex = 91;
            this.htLabel58.Text = "现金价值";
            // 
            // htButtonNormalClearCard
            // 
            this.htButtonNormalClearCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearCard.HTAlphaMouse = 100;
            this.htButtonNormalClearCard.HTAlphaNormal = 0;
            this.htButtonNormalClearCard.HTAlphaSelect = 0;
            this.htButtonNormalClearCard.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearCard.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearCard.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearCard.HTImage")));
            this.htButtonNormalClearCard.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearCard.HTShowFrame = true;
            this.htButtonNormalClearCard.HTShowImage = true;
            this.htButtonNormalClearCard.HTShowSelect = false;
            this.htButtonNormalClearCard.HTShowText = false;
            this.htButtonNormalClearCard.HTSysID = "";
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearCard.HTTextDiffImage = 5;
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(299, 61);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 90;
            this.htButtonNormalClearCard.Text = "保存备注";
            // 
            // htButtonNormalClearEmp
            // 
            this.htButtonNormalClearEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearEmp.HTAlphaMouse = 100;
            this.htButtonNormalClearEmp.HTAlphaNormal = 0;
            this.htButtonNormalClearEmp.HTAlphaSelect = 0;
            this.htButtonNormalClearEmp.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearEmp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearEmp.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearEmp.HTImage")));
            this.htButtonNormalClearEmp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearEmp.HTShowFrame = true;
            this.htButtonNormalClearEmp.HTShowImage = true;
            this.htButtonNormalClearEmp.HTShowSelect = false;
            this.htButtonNormalClearEmp.HTShowText = false;
            this.htButtonNormalClearEmp.HTSysID = "";
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(299, 16);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 89;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htTextBoxRegNumPatch
            // 
            this.htTextBoxRegNumPatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRegNumPatch.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRegNumPatch.Location = new System.Drawing.Point(137, 398);
            this.htTextBoxRegNumPatch.Name = "htTextBoxRegNumPatch";
            this.htTextBoxRegNumPatch.Size = new System.Drawing.Size(169, 30);
            this.htTextBoxRegNumPatch.TabIndex = 87;
            // 
            // htTextBoxValueTrainNum
            // 
            this.htTextBoxValueTrainNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxValueTrainNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxValueTrainNum.Location = new System.Drawing.Point(137, 314);
            this.htTextBoxValueTrainNum.Name = "htTextBoxValueTrainNum";
            this.htTextBoxValueTrainNum.Size = new System.Drawing.Size(169, 30);
            this.htTextBoxValueTrainNum.TabIndex = 85;
            // 
            // htLabel17
            // 
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel17.Location = new System.Drawing.Point(42, 403);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(89, 20);
            this.htLabel17.TabIndex = 84;
            this.htLabel17.Text = "已补课数";
            // 
            // htButtonNormalSaveEmpRemark
            // 
            this.htButtonNormalSaveEmpRemark.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSaveEmpRemark.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTAlphaMouse = 140;
            this.htButtonNormalSaveEmpRemark.HTAlphaNormal = 180;
            this.htButtonNormalSaveEmpRemark.HTAlphaSelect = 48;
            this.htButtonNormalSaveEmpRemark.HTAlphaSelectMouse = 80;
            this.htButtonNormalSaveEmpRemark.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSaveEmpRemark.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTImage = null;
            this.htButtonNormalSaveEmpRemark.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSaveEmpRemark.HTShowFrame = true;
            this.htButtonNormalSaveEmpRemark.HTShowImage = true;
            this.htButtonNormalSaveEmpRemark.HTShowSelect = false;
            this.htButtonNormalSaveEmpRemark.HTShowText = true;
            this.htButtonNormalSaveEmpRemark.HTSysID = "";
            this.htButtonNormalSaveEmpRemark.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSaveEmpRemark.HTTextDiffImage = 5;
            this.htButtonNormalSaveEmpRemark.Location = new System.Drawing.Point(212, 112);
            this.htButtonNormalSaveEmpRemark.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSaveEmpRemark.Name = "htButtonNormalSaveEmpRemark";
            this.htButtonNormalSaveEmpRemark.Size = new System.Drawing.Size(94, 27);
            this.htButtonNormalSaveEmpRemark.TabIndex = 83;
            this.htButtonNormalSaveEmpRemark.Text = "保存备注";
            // 
            // htTextBoxEmpRemark
            // 
            this.htTextBoxEmpRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpRemark.Location = new System.Drawing.Point(25, 155);
            this.htTextBoxEmpRemark.Multiline = true;
            this.htTextBoxEmpRemark.Name = "htTextBoxEmpRemark";
            this.htTextBoxEmpRemark.Size = new System.Drawing.Size(281, 70);
            this.htTextBoxEmpRemark.TabIndex = 80;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 115);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 81;
            this.htLabel5.Text = "会员备注";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(349, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 534);
            this.htLabel9.TabIndex = 77;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(42, 319);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(89, 20);
            this.htLabel6.TabIndex = 21;
            this.htLabel6.Text = "总上课数";
            // 
            // htLabelCourseName
            // 
            this.htLabelCourseName.AutoSize = true;
            this.htLabelCourseName.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCourseName.Location = new System.Drawing.Point(19, 255);
            this.htLabelCourseName.Name = "htLabelCourseName";
            this.htLabelCourseName.Size = new System.Drawing.Size(81, 33);
            this.htLabelCourseName.TabIndex = 20;
            this.htLabelCourseName.Text = "课程";
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(75, 59);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxCardInfo.TabIndex = 18;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(19, 64);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 19;
            this.htLabel4.Text = "卡片";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(75, 14);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxEmpInfo.TabIndex = 16;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(19, 19);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 17;
            this.htLabel3.Text = "会员";
            // 
            // htPanelBillBottom
            // 
            this.htPanelBillBottom.AutoScroll = true;
            this.htPanelBillBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBillBottom.Controls.Add(this.htTextBoxRemark);
            this.htPanelBillBottom.Controls.Add(this.htLabel7);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownPayMoney);
            this.htPanelBillBottom.Controls.Add(this.htTextBoxEmpPWD);
            this.htPanelBillBottom.Controls.Add(this.htLabel2);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownOutValue);
            this.htPanelBillBottom.Controls.Add(this.htLabel12);
            this.htPanelBillBottom.Controls.Add(this.htButtonNormalPay);
            this.htPanelBillBottom.Controls.Add(this.htTextBoxValueAfter);
            this.htPanelBillBottom.Controls.Add(this.htLabel8);
            this.htPanelBillBottom.Controls.Add(this.htLabel1);
            this.htPanelBillBottom.Controls.Add(this.htLabel14);
            this.htPanelBillBottom.Controls.Add(this.htLabel13);
            this.htPanelBillBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBillBottom.HTBGAlpha = ((byte)(0));
            this.htPanelBillBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTFrameWidth = 3;
            this.htPanelBillBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBillBottom.HTShowFrame = false;
            this.htPanelBillBottom.Location = new System.Drawing.Point(350, 178);
            this.htPanelBillBottom.Name = "htPanelBillBottom";
            this.htPanelBillBottom.Size = new System.Drawing.Size(612, 356);
            this.htPanelBillBottom.TabIndex = 6;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(134, 251);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(445, 70);
            this.htTextBoxRemark.TabIndex = 120;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(69, 251);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 121;
            this.htLabel7.Text = "备注";
            // 
            // htNumericUpDownPayMoney
            // 
            this.htNumericUpDownPayMoney.DecimalPlaces = 2;
            this.htNumericUpDownPayMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownPayMoney.Location = new System.Drawing.Point(393, 88);
            this.htNumericUpDownPayMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownPayMoney.Name = "htNumericUpDownPayMoney";
            this.htNumericUpDownPayMoney.Size = new System.Drawing.Size(186, 44);
            this.htNumericUpDownPayMoney.TabIndex = 119;
            this.htNumericUpDownPayMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htTextBoxEmpPWD
            // 
            this.htTextBoxEmpPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpPWD.Location = new System.Drawing.Point(134, 117);
            this.htTextBoxEmpPWD.Name = "htTextBoxEmpPWD";
            this.htTextBoxEmpPWD.Size = new System.Drawing.Size(192, 30);
            this.htTextBoxEmpPWD.TabIndex = 118;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(34, 122);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 117;
            this.htLabel2.Text = "消费密码";
            // 
            // htNumericUpDownOutValue
            // 
            this.htNumericUpDownOutValue.DecimalPlaces = 2;
            this.htNumericUpDownOutValue.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownOutValue.Location = new System.Drawing.Point(134, 42);
            this.htNumericUpDownOutValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownOutValue.Name = "htNumericUpDownOutValue";
            this.htNumericUpDownOutValue.Size = new System.Drawing.Size(192, 44);
            this.htNumericUpDownOutValue.TabIndex = 116;
            this.htNumericUpDownOutValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(75, 54);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(49, 20);
            this.htLabel12.TabIndex = 115;
            this.htLabel12.Text = "退课";
            // 
            // htButtonNormalPay
            // 
            this.htButtonNormalPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPay.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPay.HTAlphaMouse = 140;
            this.htButtonNormalPay.HTAlphaNormal = 180;
            this.htButtonNormalPay.HTAlphaSelect = 48;
            this.htButtonNormalPay.HTAlphaSelectMouse = 80;
            this.htButtonNormalPay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPay.HTImage = null;
            this.htButtonNormalPay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPay.HTShowFrame = true;
            this.htButtonNormalPay.HTShowImage = true;
            this.htButtonNormalPay.HTShowSelect = false;
            this.htButtonNormalPay.HTShowText = true;
            this.htButtonNormalPay.HTSysID = "";
            this.htButtonNormalPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(411, 163);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(150, 60);
            this.htButtonNormalPay.TabIndex = 114;
            this.htButtonNormalPay.Text = "退 课";
            // 
            // htTextBoxValueAfter
            // 
            this.htTextBoxValueAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxValueAfter.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxValueAfter.Location = new System.Drawing.Point(134, 188);
            this.htTextBoxValueAfter.Name = "htTextBoxValueAfter";
            this.htTextBoxValueAfter.Size = new System.Drawing.Size(192, 30);
            this.htTextBoxValueAfter.TabIndex = 113;
            this.htTextBoxValueAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(17, 193);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(109, 20);
            this.htLabel8.TabIndex = 110;
            this.htLabel8.Text = "退课后余次";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(431, 38);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(110, 24);
            this.htLabel1.TabIndex = 109;
            this.htLabel1.Text = "应退金额";
            // 
            // htLabel14
            // 
            this.htLabel14.BackColor = System.Drawing.Color.Black;
            this.htLabel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(0, 355);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(612, 1);
            this.htLabel14.TabIndex = 19;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(0, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(612, 1);
            this.htLabel13.TabIndex = 18;
            // 
            // htButtonPanelSign
            // 
            this.htButtonPanelSign.AutoScroll = true;
            this.htButtonPanelSign.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelSign.CurrButton = null;
            this.htButtonPanelSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelSign.HTButtonAlphaMouse = 64;
            this.htButtonPanelSign.HTButtonAlphaNormal = 32;
            this.htButtonPanelSign.HTButtonAlphaSelect = 100;
            this.htButtonPanelSign.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelSign.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelSign.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelSign.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelSign.HTButtonColorSelect = System.Drawing.Color.Plum;
            this.htButtonPanelSign.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelSign.HTButtonDiff = 10;
            this.htButtonPanelSign.HTButtonImage = null;
            this.htButtonPanelSign.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelSign.HTButtonShowFrame = true;
            this.htButtonPanelSign.HTButtonShowImage = true;
            this.htButtonPanelSign.HTButtonShowSelect = true;
            this.htButtonPanelSign.HTButtonShowText = true;
            this.htButtonPanelSign.HTButtonSize = new System.Drawing.Size(120, 60);
            this.htButtonPanelSign.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelSign.HTButtonTextDiffImage = 10;
            this.htButtonPanelSign.HTViewArr = true;
            this.htButtonPanelSign.HTViewRow = true;
            this.htButtonPanelSign.HTViewSingle = false;
            this.htButtonPanelSign.Location = new System.Drawing.Point(350, 0);
            this.htButtonPanelSign.Name = "htButtonPanelSign";
            this.htButtonPanelSign.Size = new System.Drawing.Size(612, 178);
            this.htButtonPanelSign.TabIndex = 142;
            // 
            // HTFrmTRSignBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTRSignBack";
            this.Size = new System.Drawing.Size(962, 572);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelBillBottom.ResumeLayout(false);
            this.htPanelBillBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTTextBox htTextBoxCashMoney;
        private MIROVIA.Controls.HTLabel htLabel58;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearCard;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearEmp;
        private MIROVIA.Controls.HTTextBox htTextBoxRegNumPatch;
        private MIROVIA.Controls.HTTextBox htTextBoxValueTrainNum;
        private MIROVIA.Controls.HTLabel htLabel17;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSaveEmpRemark;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabelCourseName;
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanelBillBottom;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPayMoney;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpPWD;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutValue;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        private MIROVIA.Controls.HTTextBox htTextBoxValueAfter;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelSign;
        private MIROVIA.Controls.HTTextBox htTextBoxRegNum;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxBackNum;
        private MIROVIA.Controls.HTLabel htLabel11;
    }
}
