namespace MIROVIA.Win
{
    partial class HTFrmHREmpIn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmHREmpIn));
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxUseNum = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxEndDayBefore = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxValueBefore = new MIROVIA.Controls.HTTextBox();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSaveEmpRemark = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCanModify = new MIROVIA.Controls.HTCheckBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrSysApp = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelBill = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelAct = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelBillBottom = new MIROVIA.Controls.HTPanel();
            this.htNumericUpDownDiscount = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCostMoney = new MIROVIA.Controls.HTTextBox();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxValueAfter = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDayAfter = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownAddNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel16 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownAddValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelBill.SuspendLayout();
            this.htPanelBillBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownAddNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownAddValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(980, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanelBill);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(980, 549);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearCard);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanelEmp.Controls.Add(this.htTextBoxRemark);
            this.htPanelEmp.Controls.Add(this.htLabel7);
            this.htPanelEmp.Controls.Add(this.htTextBoxUseNum);
            this.htPanelEmp.Controls.Add(this.htTextBoxEndDayBefore);
            this.htPanelEmp.Controls.Add(this.htTextBoxValueBefore);
            this.htPanelEmp.Controls.Add(this.htLabel17);
            this.htPanelEmp.Controls.Add(this.htButtonNormalSaveEmpRemark);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpRemark);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htCheckBoxCanModify);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htLabel6);
            this.htPanelEmp.Controls.Add(this.htLabelCurrSysApp);
            this.htPanelEmp.Controls.Add(this.htTextBoxCardInfo);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelEmp.Controls.Add(this.htLabel3);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(0, 0);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(350, 549);
            this.htPanelEmp.TabIndex = 1;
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
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(300, 70);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 107;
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
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(300, 25);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 106;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(138, 452);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(192, 70);
            this.htTextBoxRemark.TabIndex = 99;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(73, 452);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 100;
            this.htLabel7.Text = "备注";
            // 
            // htTextBoxUseNum
            // 
            this.htTextBoxUseNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxUseNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxUseNum.Location = new System.Drawing.Point(138, 409);
            this.htTextBoxUseNum.Name = "htTextBoxUseNum";
            this.htTextBoxUseNum.Size = new System.Drawing.Size(193, 30);
            this.htTextBoxUseNum.TabIndex = 105;
            // 
            // htTextBoxEndDayBefore
            // 
            this.htTextBoxEndDayBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEndDayBefore.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEndDayBefore.Location = new System.Drawing.Point(138, 366);
            this.htTextBoxEndDayBefore.Name = "htTextBoxEndDayBefore";
            this.htTextBoxEndDayBefore.Size = new System.Drawing.Size(193, 30);
            this.htTextBoxEndDayBefore.TabIndex = 104;
            // 
            // htTextBoxValueBefore
            // 
            this.htTextBoxValueBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxValueBefore.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxValueBefore.Location = new System.Drawing.Point(138, 323);
            this.htTextBoxValueBefore.Name = "htTextBoxValueBefore";
            this.htTextBoxValueBefore.Size = new System.Drawing.Size(193, 30);
            this.htTextBoxValueBefore.TabIndex = 103;
            // 
            // htLabel17
            // 
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel17.Location = new System.Drawing.Point(33, 414);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(89, 20);
            this.htLabel17.TabIndex = 102;
            this.htLabel17.Text = "使用次数";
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
            this.htButtonNormalSaveEmpRemark.Location = new System.Drawing.Point(237, 124);
            this.htButtonNormalSaveEmpRemark.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSaveEmpRemark.Name = "htButtonNormalSaveEmpRemark";
            this.htButtonNormalSaveEmpRemark.Size = new System.Drawing.Size(94, 27);
            this.htButtonNormalSaveEmpRemark.TabIndex = 101;
            this.htButtonNormalSaveEmpRemark.Text = "保存备注";
            // 
            // htTextBoxEmpRemark
            // 
            this.htTextBoxEmpRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpRemark.Location = new System.Drawing.Point(26, 164);
            this.htTextBoxEmpRemark.Multiline = true;
            this.htTextBoxEmpRemark.Name = "htTextBoxEmpRemark";
            this.htTextBoxEmpRemark.Size = new System.Drawing.Size(305, 70);
            this.htTextBoxEmpRemark.TabIndex = 99;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(22, 124);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 100;
            this.htLabel5.Text = "会员备注";
            // 
            // htCheckBoxCanModify
            // 
            this.htCheckBoxCanModify.AutoSize = true;
            this.htCheckBoxCanModify.Enabled = false;
            this.htCheckBoxCanModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxCanModify.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxCanModify.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxCanModify.Location = new System.Drawing.Point(228, 278);
            this.htCheckBoxCanModify.Name = "htCheckBoxCanModify";
            this.htCheckBoxCanModify.Size = new System.Drawing.Size(79, 18);
            this.htCheckBoxCanModify.TabIndex = 98;
            this.htCheckBoxCanModify.Text = "可修改？";
            this.htCheckBoxCanModify.UseVisualStyleBackColor = true;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(53, 371);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(69, 20);
            this.htLabel11.TabIndex = 97;
            this.htLabel11.Text = "有效期";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(13, 328);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(109, 20);
            this.htLabel6.TabIndex = 96;
            this.htLabel6.Text = "充值前余额";
            // 
            // htLabelCurrSysApp
            // 
            this.htLabelCurrSysApp.AutoSize = true;
            this.htLabelCurrSysApp.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurrSysApp.Location = new System.Drawing.Point(20, 264);
            this.htLabelCurrSysApp.Name = "htLabelCurrSysApp";
            this.htLabelCurrSysApp.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurrSysApp.TabIndex = 95;
            this.htLabelCurrSysApp.Text = "系统应用";
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(76, 68);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxCardInfo.TabIndex = 93;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(20, 73);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 94;
            this.htLabel4.Text = "卡片";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(76, 23);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxEmpInfo.TabIndex = 91;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(20, 28);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 92;
            this.htLabel3.Text = "会员";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(349, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 549);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanelBill
            // 
            this.htPanelBill.AutoScroll = true;
            this.htPanelBill.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBill.Controls.Add(this.htButtonPanelAct);
            this.htPanelBill.Controls.Add(this.htPanelBillBottom);
            this.htPanelBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelBill.HTBGAlpha = ((byte)(0));
            this.htPanelBill.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBill.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBill.HTFrameWidth = 3;
            this.htPanelBill.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBill.HTShowFrame = false;
            this.htPanelBill.Location = new System.Drawing.Point(350, 0);
            this.htPanelBill.Name = "htPanelBill";
            this.htPanelBill.Size = new System.Drawing.Size(630, 549);
            this.htPanelBill.TabIndex = 6;
            // 
            // htButtonPanelAct
            // 
            this.htButtonPanelAct.AutoScroll = true;
            this.htButtonPanelAct.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelAct.CurrButton = null;
            this.htButtonPanelAct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelAct.HTButtonAlphaMouse = 64;
            this.htButtonPanelAct.HTButtonAlphaNormal = 32;
            this.htButtonPanelAct.HTButtonAlphaSelect = 48;
            this.htButtonPanelAct.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelAct.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelAct.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelAct.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelAct.HTButtonColorSelect = System.Drawing.Color.Teal;
            this.htButtonPanelAct.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelAct.HTButtonDiff = 10;
            this.htButtonPanelAct.HTButtonImage = null;
            this.htButtonPanelAct.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelAct.HTButtonShowFrame = true;
            this.htButtonPanelAct.HTButtonShowImage = true;
            this.htButtonPanelAct.HTButtonShowSelect = true;
            this.htButtonPanelAct.HTButtonShowText = true;
            this.htButtonPanelAct.HTButtonSize = new System.Drawing.Size(120, 60);
            this.htButtonPanelAct.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelAct.HTButtonTextDiffImage = 10;
            this.htButtonPanelAct.HTViewArr = true;
            this.htButtonPanelAct.HTViewRow = true;
            this.htButtonPanelAct.HTViewSingle = false;
            this.htButtonPanelAct.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelAct.Name = "htButtonPanelAct";
            this.htButtonPanelAct.Size = new System.Drawing.Size(630, 264);
            this.htButtonPanelAct.TabIndex = 140;
            // 
            // htPanelBillBottom
            // 
            this.htPanelBillBottom.AutoScroll = true;
            this.htPanelBillBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownDiscount);
            this.htPanelBillBottom.Controls.Add(this.htLabel12);
            this.htPanelBillBottom.Controls.Add(this.htTextBoxCostMoney);
            this.htPanelBillBottom.Controls.Add(this.htButtonNormalPay);
            this.htPanelBillBottom.Controls.Add(this.htTextBoxValueAfter);
            this.htPanelBillBottom.Controls.Add(this.htLabel10);
            this.htPanelBillBottom.Controls.Add(this.htDateTimePickerEndDayAfter);
            this.htPanelBillBottom.Controls.Add(this.htLabel8);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownAddNum);
            this.htPanelBillBottom.Controls.Add(this.htLabel16);
            this.htPanelBillBottom.Controls.Add(this.htLabel1);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownAddValue);
            this.htPanelBillBottom.Controls.Add(this.htLabel2);
            this.htPanelBillBottom.Controls.Add(this.htLabel14);
            this.htPanelBillBottom.Controls.Add(this.htLabel13);
            this.htPanelBillBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBillBottom.HTBGAlpha = ((byte)(0));
            this.htPanelBillBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTFrameWidth = 3;
            this.htPanelBillBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBillBottom.HTShowFrame = false;
            this.htPanelBillBottom.Location = new System.Drawing.Point(0, 264);
            this.htPanelBillBottom.Name = "htPanelBillBottom";
            this.htPanelBillBottom.Size = new System.Drawing.Size(630, 285);
            this.htPanelBillBottom.TabIndex = 4;
            // 
            // htNumericUpDownDiscount
            // 
            this.htNumericUpDownDiscount.Font = new System.Drawing.Font("宋体", 18F);
            this.htNumericUpDownDiscount.Location = new System.Drawing.Point(128, 135);
            this.htNumericUpDownDiscount.Name = "htNumericUpDownDiscount";
            this.htNumericUpDownDiscount.Size = new System.Drawing.Size(134, 35);
            this.htNumericUpDownDiscount.TabIndex = 105;
            this.htNumericUpDownDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownDiscount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabel12.Location = new System.Drawing.Point(62, 140);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(58, 24);
            this.htLabel12.TabIndex = 104;
            this.htLabel12.Text = "折扣";
            // 
            // htTextBoxCostMoney
            // 
            this.htTextBoxCostMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCostMoney.Location = new System.Drawing.Point(385, 83);
            this.htTextBoxCostMoney.Name = "htTextBoxCostMoney";
            this.htTextBoxCostMoney.Size = new System.Drawing.Size(192, 44);
            this.htTextBoxCostMoney.TabIndex = 103;
            this.htTextBoxCostMoney.Text = "0.00";
            this.htTextBoxCostMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.htButtonNormalPay.Location = new System.Drawing.Point(405, 173);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(150, 60);
            this.htButtonNormalPay.TabIndex = 102;
            this.htButtonNormalPay.Text = "充 值";
            // 
            // htTextBoxValueAfter
            // 
            this.htTextBoxValueAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxValueAfter.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxValueAfter.Location = new System.Drawing.Point(128, 190);
            this.htTextBoxValueAfter.Name = "htTextBoxValueAfter";
            this.htTextBoxValueAfter.Size = new System.Drawing.Size(192, 30);
            this.htTextBoxValueAfter.TabIndex = 101;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(51, 238);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(69, 20);
            this.htLabel10.TabIndex = 98;
            this.htLabel10.Text = "有效期";
            // 
            // htDateTimePickerEndDayAfter
            // 
            this.htDateTimePickerEndDayAfter.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDayAfter.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDayAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDayAfter.Location = new System.Drawing.Point(128, 233);
            this.htDateTimePickerEndDayAfter.Name = "htDateTimePickerEndDayAfter";
            this.htDateTimePickerEndDayAfter.Size = new System.Drawing.Size(192, 30);
            this.htDateTimePickerEndDayAfter.TabIndex = 96;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(11, 195);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(109, 20);
            this.htLabel8.TabIndex = 95;
            this.htLabel8.Text = "充值后余额";
            // 
            // htNumericUpDownAddNum
            // 
            this.htNumericUpDownAddNum.Font = new System.Drawing.Font("宋体", 18F);
            this.htNumericUpDownAddNum.Location = new System.Drawing.Point(128, 83);
            this.htNumericUpDownAddNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownAddNum.Name = "htNumericUpDownAddNum";
            this.htNumericUpDownAddNum.Size = new System.Drawing.Size(134, 35);
            this.htNumericUpDownAddNum.TabIndex = 94;
            this.htNumericUpDownAddNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownAddNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htLabel16
            // 
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabel16.Location = new System.Drawing.Point(62, 88);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new System.Drawing.Size(58, 24);
            this.htLabel16.TabIndex = 93;
            this.htLabel16.Text = "数量";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(426, 36);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(110, 24);
            this.htLabel1.TabIndex = 91;
            this.htLabel1.Text = "应收金额";
            // 
            // htNumericUpDownAddValue
            // 
            this.htNumericUpDownAddValue.DecimalPlaces = 2;
            this.htNumericUpDownAddValue.Font = new System.Drawing.Font("宋体", 18F);
            this.htNumericUpDownAddValue.Location = new System.Drawing.Point(128, 35);
            this.htNumericUpDownAddValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownAddValue.Name = "htNumericUpDownAddValue";
            this.htNumericUpDownAddValue.Size = new System.Drawing.Size(134, 35);
            this.htNumericUpDownAddValue.TabIndex = 90;
            this.htNumericUpDownAddValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabel2.Location = new System.Drawing.Point(62, 40);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(58, 24);
            this.htLabel2.TabIndex = 89;
            this.htLabel2.Text = "充值";
            // 
            // htLabel14
            // 
            this.htLabel14.BackColor = System.Drawing.Color.Black;
            this.htLabel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(0, 284);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(630, 1);
            this.htLabel14.TabIndex = 19;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(0, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(630, 1);
            this.htLabel13.TabIndex = 18;
            // 
            // HTFrmHREmpIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHREmpIn";
            this.Size = new System.Drawing.Size(980, 587);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelBill.ResumeLayout(false);
            this.htPanelBillBottom.ResumeLayout(false);
            this.htPanelBillBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownAddNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownAddValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTPanel htPanelBill;
        private MIROVIA.Controls.HTPanel htPanelBillBottom;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearCard;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearEmp;
        private MIROVIA.Controls.HTTextBox htTextBoxUseNum;
        private MIROVIA.Controls.HTTextBox htTextBoxEndDayBefore;
        private MIROVIA.Controls.HTTextBox htTextBoxValueBefore;
        private MIROVIA.Controls.HTLabel htLabel17;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSaveEmpRemark;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanModify;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabelCurrSysApp;
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxValueAfter;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDayAfter;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelAct;
        private MIROVIA.Controls.HTTextBox htTextBoxCostMoney;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownAddNum;
        private MIROVIA.Controls.HTLabel htLabel16;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownAddValue;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDiscount;
        private MIROVIA.Controls.HTLabel htLabel12;
    }
}
