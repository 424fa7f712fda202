namespace MIROVIA.SLMng
{
    partial class HTFrmSLGoods31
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmSLGoods31));
            this.htPanelWinList = new MIROVIA.Controls.HTPanel();
            this.htLabel18 = new MIROVIA.Controls.HTLabel();
            this.htButtonGlassWinGoodsExt = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoodsLease = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoods = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoodsSell = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelGoods = new MIROVIA.Controls.HTPanel();
            this.htComboBoxUnit = new MIROVIA.Controls.HTComboBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCanStore = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanPresent = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanDiscount = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxPhoto = new MIROVIA.Controls.HTPictureBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxGoodsType = new MIROVIA.Controls.HTComboBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSpellCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxGoodsName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxGoodsNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoodsExt = new MIROVIA.Controls.HTPanel();
            this.htDataGridViewGoodsExt = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalNewExt = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalModifyExt = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDeleteExt = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel10 = new MIROVIA.Controls.HTPanel();
            this.htLabelSplit = new MIROVIA.Controls.HTLabel();
            this.htPanelGoodSell = new MIROVIA.Controls.HTPanel();
            this.htNumericUpDownSellEmpPrice3 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellEmpPrice2 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellEmpPrice1 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellPrice3 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellPrice2 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownSellPrice1 = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsCurrPrice = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanSell = new MIROVIA.Controls.HTCheckBox();
            this.htPanelGoodsLease = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrowPricePlan = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxLeasePricePlan = new MIROVIA.Controls.HTTextBox();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsPricePlan = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsVoucher = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownLeasePrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel16 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsBackGoods = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanLease = new MIROVIA.Controls.HTCheckBox();
            this.htPanelWinList.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxPhoto)).BeginInit();
            this.htPanelGoodsExt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewGoodsExt)).BeginInit();
            this.htPanel4.SuspendLayout();
            this.htPanel7.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelGoodSell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice1)).BeginInit();
            this.htPanelGoodsLease.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLeasePrice)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.AutoScroll = true;
            this.htPanelWinList.BackColor = System.Drawing.Color.Transparent;
            this.htPanelWinList.Controls.Add(this.htLabel18);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsExt);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsLease);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoods);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsSell);
            this.htPanelWinList.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelWinList.HTBGAlpha = ((byte)(0));
            this.htPanelWinList.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTFrameWidth = 3;
            this.htPanelWinList.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelWinList.HTShowFrame = false;
            this.htPanelWinList.Location = new System.Drawing.Point(2, 51);
            this.htPanelWinList.Name = "htPanelWinList";
            this.htPanelWinList.Size = new System.Drawing.Size(917, 51);
            this.htPanelWinList.TabIndex = 12;
            // 
            // htLabel18
            // 
            this.htLabel18.BackColor = System.Drawing.Color.Black;
            this.htLabel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel18.Location = new System.Drawing.Point(0, 50);
            this.htLabel18.Name = "htLabel18";
            this.htLabel18.Size = new System.Drawing.Size(917, 1);
            this.htLabel18.TabIndex = 18;
            // 
            // htButtonGlassWinGoodsExt
            // 
            this.htButtonGlassWinGoodsExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsExt.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsExt.HTAlphaMouse = 64;
            this.htButtonGlassWinGoodsExt.HTAlphaNormal = 180;
            this.htButtonGlassWinGoodsExt.HTAlphaSelect = 48;
            this.htButtonGlassWinGoodsExt.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinGoodsExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsExt.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsExt.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsExt.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsExt.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsExt.HTImage")));
            this.htButtonGlassWinGoodsExt.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsExt.HTShowFrame = true;
            this.htButtonGlassWinGoodsExt.HTShowImage = true;
            this.htButtonGlassWinGoodsExt.HTShowSelect = true;
            this.htButtonGlassWinGoodsExt.HTShowText = true;
            this.htButtonGlassWinGoodsExt.HTSysID = "";
            this.htButtonGlassWinGoodsExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinGoodsExt.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsExt.Location = new System.Drawing.Point(440, 9);
            this.htButtonGlassWinGoodsExt.Name = "htButtonGlassWinGoodsExt";
            this.htButtonGlassWinGoodsExt.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsExt.Size = new System.Drawing.Size(145, 32);
            this.htButtonGlassWinGoodsExt.TabIndex = 17;
            this.htButtonGlassWinGoodsExt.Text = "扩展信息";
            // 
            // htButtonGlassWinGoodsLease
            // 
            this.htButtonGlassWinGoodsLease.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsLease.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsLease.HTAlphaMouse = 64;
            this.htButtonGlassWinGoodsLease.HTAlphaNormal = 180;
            this.htButtonGlassWinGoodsLease.HTAlphaSelect = 48;
            this.htButtonGlassWinGoodsLease.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinGoodsLease.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsLease.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsLease.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsLease.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsLease.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsLease.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsLease.HTImage")));
            this.htButtonGlassWinGoodsLease.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsLease.HTShowFrame = true;
            this.htButtonGlassWinGoodsLease.HTShowImage = true;
            this.htButtonGlassWinGoodsLease.HTShowSelect = true;
            this.htButtonGlassWinGoodsLease.HTShowText = true;
            this.htButtonGlassWinGoodsLease.HTSysID = "";
            this.htButtonGlassWinGoodsLease.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinGoodsLease.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsLease.Location = new System.Drawing.Point(300, 9);
            this.htButtonGlassWinGoodsLease.Name = "htButtonGlassWinGoodsLease";
            this.htButtonGlassWinGoodsLease.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsLease.Size = new System.Drawing.Size(145, 32);
            this.htButtonGlassWinGoodsLease.TabIndex = 16;
            this.htButtonGlassWinGoodsLease.Text = "租赁信息";
            // 
            // htButtonGlassWinGoods
            // 
            this.htButtonGlassWinGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoods.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoods.HTAlphaMouse = 64;
            this.htButtonGlassWinGoods.HTAlphaNormal = 180;
            this.htButtonGlassWinGoods.HTAlphaSelect = 48;
            this.htButtonGlassWinGoods.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinGoods.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoods.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoods.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoods.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoods.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoods.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoods.HTImage")));
            this.htButtonGlassWinGoods.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoods.HTShowFrame = true;
            this.htButtonGlassWinGoods.HTShowImage = true;
            this.htButtonGlassWinGoods.HTShowSelect = true;
            this.htButtonGlassWinGoods.HTShowText = true;
            this.htButtonGlassWinGoods.HTSysID = "";
            this.htButtonGlassWinGoods.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinGoods.HTTextDiffImage = 5;
            this.htButtonGlassWinGoods.Location = new System.Drawing.Point(30, 9);
            this.htButtonGlassWinGoods.Name = "htButtonGlassWinGoods";
            this.htButtonGlassWinGoods.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoods.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinGoods.TabIndex = 13;
            this.htButtonGlassWinGoods.Text = "基本信息";
            // 
            // htButtonGlassWinGoodsSell
            // 
            this.htButtonGlassWinGoodsSell.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsSell.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsSell.HTAlphaMouse = 64;
            this.htButtonGlassWinGoodsSell.HTAlphaNormal = 180;
            this.htButtonGlassWinGoodsSell.HTAlphaSelect = 48;
            this.htButtonGlassWinGoodsSell.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinGoodsSell.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsSell.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsSell.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsSell.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsSell.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsSell.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsSell.HTImage")));
            this.htButtonGlassWinGoodsSell.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsSell.HTShowFrame = true;
            this.htButtonGlassWinGoodsSell.HTShowImage = true;
            this.htButtonGlassWinGoodsSell.HTShowSelect = true;
            this.htButtonGlassWinGoodsSell.HTShowText = true;
            this.htButtonGlassWinGoodsSell.HTSysID = "";
            this.htButtonGlassWinGoodsSell.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinGoodsSell.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsSell.Location = new System.Drawing.Point(165, 9);
            this.htButtonGlassWinGoodsSell.Name = "htButtonGlassWinGoodsSell";
            this.htButtonGlassWinGoodsSell.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsSell.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinGoodsSell.TabIndex = 12;
            this.htButtonGlassWinGoodsSell.Text = "售卖信息";
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htComboBoxUnit);
            this.htPanelGoods.Controls.Add(this.htLabel5);
            this.htPanelGoods.Controls.Add(this.htCheckBoxCanStore);
            this.htPanelGoods.Controls.Add(this.htCheckBoxCanPresent);
            this.htPanelGoods.Controls.Add(this.htCheckBoxCanDiscount);
            this.htPanelGoods.Controls.Add(this.htCheckBoxIsActive);
            this.htPanelGoods.Controls.Add(this.htLabel12);
            this.htPanelGoods.Controls.Add(this.htPictureBoxPhoto);
            this.htPanelGoods.Controls.Add(this.htTextBoxRemark);
            this.htPanelGoods.Controls.Add(this.htLabel11);
            this.htPanelGoods.Controls.Add(this.htComboBoxGoodsType);
            this.htPanelGoods.Controls.Add(this.htLabel10);
            this.htPanelGoods.Controls.Add(this.htTextBoxScanCode);
            this.htPanelGoods.Controls.Add(this.htLabel4);
            this.htPanelGoods.Controls.Add(this.htTextBoxSpellCode);
            this.htPanelGoods.Controls.Add(this.htLabel3);
            this.htPanelGoods.Controls.Add(this.htTextBoxGoodsName);
            this.htPanelGoods.Controls.Add(this.htLabel1);
            this.htPanelGoods.Controls.Add(this.htTextBoxGoodsNo);
            this.htPanelGoods.Controls.Add(this.htLabel2);
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(18, 108);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(917, 349);
            this.htPanelGoods.TabIndex = 13;
            // 
            // htComboBoxUnit
            // 
            this.htComboBoxUnit.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxUnit.FormattingEnabled = true;
            this.htComboBoxUnit.Location = new System.Drawing.Point(138, 187);
            this.htComboBoxUnit.Name = "htComboBoxUnit";
            this.htComboBoxUnit.Size = new System.Drawing.Size(101, 28);
            this.htComboBoxUnit.TabIndex = 6;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(79, 191);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 157;
            this.htLabel5.Text = "单位";
            // 
            // htCheckBoxCanStore
            // 
            this.htCheckBoxCanStore.AutoSize = true;
            this.htCheckBoxCanStore.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxCanStore.Location = new System.Drawing.Point(548, 189);
            this.htCheckBoxCanStore.Name = "htCheckBoxCanStore";
            this.htCheckBoxCanStore.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxCanStore.TabIndex = 9;
            this.htCheckBoxCanStore.Text = "计库存？";
            this.htCheckBoxCanStore.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCanPresent
            // 
            this.htCheckBoxCanPresent.AutoSize = true;
            this.htCheckBoxCanPresent.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxCanPresent.Location = new System.Drawing.Point(422, 189);
            this.htCheckBoxCanPresent.Name = "htCheckBoxCanPresent";
            this.htCheckBoxCanPresent.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxCanPresent.TabIndex = 8;
            this.htCheckBoxCanPresent.Text = "可赠送？";
            this.htCheckBoxCanPresent.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCanDiscount
            // 
            this.htCheckBoxCanDiscount.AutoSize = true;
            this.htCheckBoxCanDiscount.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxCanDiscount.Location = new System.Drawing.Point(296, 189);
            this.htCheckBoxCanDiscount.Name = "htCheckBoxCanDiscount";
            this.htCheckBoxCanDiscount.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxCanDiscount.TabIndex = 7;
            this.htCheckBoxCanDiscount.Text = "可折扣？";
            this.htCheckBoxCanDiscount.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsActive.Location = new System.Drawing.Point(532, 29);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new System.Drawing.Size(88, 24);
            this.htCheckBoxIsActive.TabIndex = 1;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.ForeColor = System.Drawing.Color.Blue;
            this.htLabel12.Location = new System.Drawing.Point(749, 230);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(89, 12);
            this.htLabel12.TabIndex = 151;
            this.htLabel12.Text = "可双击改变图片";
            // 
            // htPictureBoxPhoto
            // 
            this.htPictureBoxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htPictureBoxPhoto.Location = new System.Drawing.Point(702, 15);
            this.htPictureBoxPhoto.Name = "htPictureBoxPhoto";
            this.htPictureBoxPhoto.Size = new System.Drawing.Size(176, 204);
            this.htPictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.htPictureBoxPhoto.TabIndex = 150;
            this.htPictureBoxPhoto.TabStop = false;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(138, 239);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(526, 73);
            this.htTextBoxRemark.TabIndex = 10;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(79, 241);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(49, 20);
            this.htLabel11.TabIndex = 35;
            this.htLabel11.Text = "备注";
            // 
            // htComboBoxGoodsType
            // 
            this.htComboBoxGoodsType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxGoodsType.FormattingEnabled = true;
            this.htComboBoxGoodsType.Location = new System.Drawing.Point(138, 27);
            this.htComboBoxGoodsType.Name = "htComboBoxGoodsType";
            this.htComboBoxGoodsType.Size = new System.Drawing.Size(307, 28);
            this.htComboBoxGoodsType.TabIndex = 0;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(39, 31);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 31;
            this.htLabel10.Text = "商品类型";
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(482, 133);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(182, 30);
            this.htTextBoxScanCode.TabIndex = 5;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(423, 138);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 19;
            this.htLabel4.Text = "条码";
            // 
            // htTextBoxSpellCode
            // 
            this.htTextBoxSpellCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSpellCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSpellCode.Location = new System.Drawing.Point(482, 79);
            this.htTextBoxSpellCode.Name = "htTextBoxSpellCode";
            this.htTextBoxSpellCode.Size = new System.Drawing.Size(100, 30);
            this.htTextBoxSpellCode.TabIndex = 4;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(423, 84);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 17;
            this.htLabel3.Text = "简写";
            // 
            // htTextBoxGoodsName
            // 
            this.htTextBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxGoodsName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxGoodsName.Location = new System.Drawing.Point(138, 133);
            this.htTextBoxGoodsName.Name = "htTextBoxGoodsName";
            this.htTextBoxGoodsName.Size = new System.Drawing.Size(244, 30);
            this.htTextBoxGoodsName.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(39, 138);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 15;
            this.htLabel1.Text = "商品名称";
            // 
            // htTextBoxGoodsNo
            // 
            this.htTextBoxGoodsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxGoodsNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxGoodsNo.Location = new System.Drawing.Point(138, 79);
            this.htTextBoxGoodsNo.Name = "htTextBoxGoodsNo";
            this.htTextBoxGoodsNo.Size = new System.Drawing.Size(212, 30);
            this.htTextBoxGoodsNo.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(39, 84);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 13;
            this.htLabel2.Text = "商品编号";
            // 
            // htPanelGoodsExt
            // 
            this.htPanelGoodsExt.AutoScroll = true;
            this.htPanelGoodsExt.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsExt.Controls.Add(this.htDataGridViewGoodsExt);
            this.htPanelGoodsExt.Controls.Add(this.htPanel4);
            this.htPanelGoodsExt.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsExt.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsExt.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsExt.HTFrameWidth = 3;
            this.htPanelGoodsExt.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsExt.HTShowFrame = false;
            this.htPanelGoodsExt.Location = new System.Drawing.Point(54, 123);
            this.htPanelGoodsExt.Name = "htPanelGoodsExt";
            this.htPanelGoodsExt.Size = new System.Drawing.Size(911, 369);
            this.htPanelGoodsExt.TabIndex = 14;
            // 
            // htDataGridViewGoodsExt
            // 
            this.htDataGridViewGoodsExt.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewGoodsExt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewGoodsExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewGoodsExt.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewGoodsExt.Location = new System.Drawing.Point(0, 72);
            this.htDataGridViewGoodsExt.Name = "htDataGridViewGoodsExt";
            this.htDataGridViewGoodsExt.RowTemplate.Height = 23;
            this.htDataGridViewGoodsExt.Size = new System.Drawing.Size(911, 297);
            this.htDataGridViewGoodsExt.TabIndex = 3;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htPanel7);
            this.htPanel4.Controls.Add(this.htPanel6);
            this.htPanel4.Controls.Add(this.htPanel5);
            this.htPanel4.Controls.Add(this.htPanel10);
            this.htPanel4.Controls.Add(this.htLabelSplit);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(80));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.MistyRose;
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(0, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(911, 72);
            this.htPanel4.TabIndex = 1;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Controls.Add(this.htButtonNormalNewExt);
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(601, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(90, 71);
            this.htPanel7.TabIndex = 31;
            // 
            // htButtonNormalNewExt
            // 
            this.htButtonNormalNewExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNewExt.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNewExt.HTAlphaMouse = 140;
            this.htButtonNormalNewExt.HTAlphaNormal = 180;
            this.htButtonNormalNewExt.HTAlphaSelect = 48;
            this.htButtonNormalNewExt.HTAlphaSelectMouse = 80;
            this.htButtonNormalNewExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNewExt.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNewExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNewExt.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNewExt.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNewExt.HTImage = null;
            this.htButtonNormalNewExt.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNewExt.HTShowFrame = true;
            this.htButtonNormalNewExt.HTShowImage = true;
            this.htButtonNormalNewExt.HTShowSelect = false;
            this.htButtonNormalNewExt.HTShowText = true;
            this.htButtonNormalNewExt.HTSysID = "";
            this.htButtonNormalNewExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalNewExt.HTTextDiffImage = 5;
            this.htButtonNormalNewExt.Location = new System.Drawing.Point(5, 23);
            this.htButtonNormalNewExt.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNewExt.Name = "htButtonNormalNewExt";
            this.htButtonNormalNewExt.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalNewExt.TabIndex = 0;
            this.htButtonNormalNewExt.Text = "添  加";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonNormalModifyExt);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(691, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 71);
            this.htPanel6.TabIndex = 30;
            // 
            // htButtonNormalModifyExt
            // 
            this.htButtonNormalModifyExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalModifyExt.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalModifyExt.HTAlphaMouse = 140;
            this.htButtonNormalModifyExt.HTAlphaNormal = 180;
            this.htButtonNormalModifyExt.HTAlphaSelect = 48;
            this.htButtonNormalModifyExt.HTAlphaSelectMouse = 80;
            this.htButtonNormalModifyExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalModifyExt.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModifyExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModifyExt.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalModifyExt.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalModifyExt.HTImage = null;
            this.htButtonNormalModifyExt.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalModifyExt.HTShowFrame = true;
            this.htButtonNormalModifyExt.HTShowImage = true;
            this.htButtonNormalModifyExt.HTShowSelect = false;
            this.htButtonNormalModifyExt.HTShowText = true;
            this.htButtonNormalModifyExt.HTSysID = "";
            this.htButtonNormalModifyExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalModifyExt.HTTextDiffImage = 5;
            this.htButtonNormalModifyExt.Location = new System.Drawing.Point(5, 23);
            this.htButtonNormalModifyExt.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalModifyExt.Name = "htButtonNormalModifyExt";
            this.htButtonNormalModifyExt.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalModifyExt.TabIndex = 1;
            this.htButtonNormalModifyExt.Text = "修  改";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalDeleteExt);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(781, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 71);
            this.htPanel5.TabIndex = 29;
            // 
            // htButtonNormalDeleteExt
            // 
            this.htButtonNormalDeleteExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDeleteExt.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDeleteExt.HTAlphaMouse = 140;
            this.htButtonNormalDeleteExt.HTAlphaNormal = 180;
            this.htButtonNormalDeleteExt.HTAlphaSelect = 48;
            this.htButtonNormalDeleteExt.HTAlphaSelectMouse = 80;
            this.htButtonNormalDeleteExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDeleteExt.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeleteExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeleteExt.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDeleteExt.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDeleteExt.HTImage = null;
            this.htButtonNormalDeleteExt.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDeleteExt.HTShowFrame = true;
            this.htButtonNormalDeleteExt.HTShowImage = true;
            this.htButtonNormalDeleteExt.HTShowSelect = false;
            this.htButtonNormalDeleteExt.HTShowText = true;
            this.htButtonNormalDeleteExt.HTSysID = "";
            this.htButtonNormalDeleteExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDeleteExt.HTTextDiffImage = 5;
            this.htButtonNormalDeleteExt.Location = new System.Drawing.Point(4, 23);
            this.htButtonNormalDeleteExt.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDeleteExt.Name = "htButtonNormalDeleteExt";
            this.htButtonNormalDeleteExt.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDeleteExt.TabIndex = 2;
            this.htButtonNormalDeleteExt.Text = "删  除";
            // 
            // htPanel10
            // 
            this.htPanel10.AutoScroll = true;
            this.htPanel10.BackColor = System.Drawing.Color.Transparent;
            this.htPanel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel10.HTBGAlpha = ((byte)(0));
            this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTFrameWidth = 3;
            this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel10.HTShowFrame = false;
            this.htPanel10.Location = new System.Drawing.Point(871, 0);
            this.htPanel10.Name = "htPanel10";
            this.htPanel10.Size = new System.Drawing.Size(40, 71);
            this.htPanel10.TabIndex = 26;
            // 
            // htLabelSplit
            // 
            this.htLabelSplit.BackColor = System.Drawing.Color.DimGray;
            this.htLabelSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabelSplit.Location = new System.Drawing.Point(0, 71);
            this.htLabelSplit.Name = "htLabelSplit";
            this.htLabelSplit.Size = new System.Drawing.Size(911, 1);
            this.htLabelSplit.TabIndex = 2;
            // 
            // htPanelGoodSell
            // 
            this.htPanelGoodSell.AutoScroll = true;
            this.htPanelGoodSell.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodSell.Controls.Add(this.htNumericUpDownSellEmpPrice3);
            this.htPanelGoodSell.Controls.Add(this.htLabel9);
            this.htPanelGoodSell.Controls.Add(this.htNumericUpDownSellEmpPrice2);
            this.htPanelGoodSell.Controls.Add(this.htLabel13);
            this.htPanelGoodSell.Controls.Add(this.htNumericUpDownSellEmpPrice1);
            this.htPanelGoodSell.Controls.Add(this.htLabel14);
            this.htPanelGoodSell.Controls.Add(this.htNumericUpDownSellPrice3);
            this.htPanelGoodSell.Controls.Add(this.htLabel8);
            this.htPanelGoodSell.Controls.Add(this.htNumericUpDownSellPrice2);
            this.htPanelGoodSell.Controls.Add(this.htLabel7);
            this.htPanelGoodSell.Controls.Add(this.htNumericUpDownSellPrice1);
            this.htPanelGoodSell.Controls.Add(this.htLabel6);
            this.htPanelGoodSell.Controls.Add(this.htCheckBoxIsCurrPrice);
            this.htPanelGoodSell.Controls.Add(this.htCheckBoxCanSell);
            this.htPanelGoodSell.HTBGAlpha = ((byte)(0));
            this.htPanelGoodSell.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodSell.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodSell.HTFrameWidth = 3;
            this.htPanelGoodSell.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodSell.HTShowFrame = false;
            this.htPanelGoodSell.Location = new System.Drawing.Point(108, 180);
            this.htPanelGoodSell.Name = "htPanelGoodSell";
            this.htPanelGoodSell.Size = new System.Drawing.Size(788, 328);
            this.htPanelGoodSell.TabIndex = 15;
            // 
            // htNumericUpDownSellEmpPrice3
            // 
            this.htNumericUpDownSellEmpPrice3.DecimalPlaces = 2;
            this.htNumericUpDownSellEmpPrice3.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellEmpPrice3.Location = new System.Drawing.Point(660, 259);
            this.htNumericUpDownSellEmpPrice3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellEmpPrice3.Name = "htNumericUpDownSellEmpPrice3";
            this.htNumericUpDownSellEmpPrice3.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellEmpPrice3.TabIndex = 7;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(553, 264);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(99, 20);
            this.htLabel9.TabIndex = 201;
            this.htLabel9.Text = "会员价格3";
            // 
            // htNumericUpDownSellEmpPrice2
            // 
            this.htNumericUpDownSellEmpPrice2.DecimalPlaces = 2;
            this.htNumericUpDownSellEmpPrice2.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellEmpPrice2.Location = new System.Drawing.Point(418, 259);
            this.htNumericUpDownSellEmpPrice2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellEmpPrice2.Name = "htNumericUpDownSellEmpPrice2";
            this.htNumericUpDownSellEmpPrice2.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellEmpPrice2.TabIndex = 6;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(311, 264);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(99, 20);
            this.htLabel13.TabIndex = 199;
            this.htLabel13.Text = "会员价格2";
            // 
            // htNumericUpDownSellEmpPrice1
            // 
            this.htNumericUpDownSellEmpPrice1.DecimalPlaces = 2;
            this.htNumericUpDownSellEmpPrice1.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellEmpPrice1.Location = new System.Drawing.Point(176, 259);
            this.htNumericUpDownSellEmpPrice1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellEmpPrice1.Name = "htNumericUpDownSellEmpPrice1";
            this.htNumericUpDownSellEmpPrice1.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellEmpPrice1.TabIndex = 5;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(71, 264);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(99, 20);
            this.htLabel14.TabIndex = 197;
            this.htLabel14.Text = "会员价格1";
            // 
            // htNumericUpDownSellPrice3
            // 
            this.htNumericUpDownSellPrice3.DecimalPlaces = 2;
            this.htNumericUpDownSellPrice3.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellPrice3.Location = new System.Drawing.Point(660, 192);
            this.htNumericUpDownSellPrice3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellPrice3.Name = "htNumericUpDownSellPrice3";
            this.htNumericUpDownSellPrice3.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellPrice3.TabIndex = 4;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(595, 197);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(59, 20);
            this.htLabel8.TabIndex = 195;
            this.htLabel8.Text = "价格3";
            // 
            // htNumericUpDownSellPrice2
            // 
            this.htNumericUpDownSellPrice2.DecimalPlaces = 2;
            this.htNumericUpDownSellPrice2.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellPrice2.Location = new System.Drawing.Point(418, 192);
            this.htNumericUpDownSellPrice2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellPrice2.Name = "htNumericUpDownSellPrice2";
            this.htNumericUpDownSellPrice2.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellPrice2.TabIndex = 3;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(353, 197);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(59, 20);
            this.htLabel7.TabIndex = 193;
            this.htLabel7.Text = "价格2";
            // 
            // htNumericUpDownSellPrice1
            // 
            this.htNumericUpDownSellPrice1.DecimalPlaces = 2;
            this.htNumericUpDownSellPrice1.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellPrice1.Location = new System.Drawing.Point(176, 192);
            this.htNumericUpDownSellPrice1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellPrice1.Name = "htNumericUpDownSellPrice1";
            this.htNumericUpDownSellPrice1.Size = new System.Drawing.Size(92, 30);
            this.htNumericUpDownSellPrice1.TabIndex = 2;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(111, 197);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(59, 20);
            this.htLabel6.TabIndex = 191;
            this.htLabel6.Text = "价格1";
            // 
            // htCheckBoxIsCurrPrice
            // 
            this.htCheckBoxIsCurrPrice.AutoSize = true;
            this.htCheckBoxIsCurrPrice.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsCurrPrice.Location = new System.Drawing.Point(144, 131);
            this.htCheckBoxIsCurrPrice.Name = "htCheckBoxIsCurrPrice";
            this.htCheckBoxIsCurrPrice.Size = new System.Drawing.Size(133, 24);
            this.htCheckBoxIsCurrPrice.TabIndex = 1;
            this.htCheckBoxIsCurrPrice.Text = "采用时价？";
            this.htCheckBoxIsCurrPrice.UseVisualStyleBackColor = true;
            this.htCheckBoxIsCurrPrice.CheckedChanged += new System.EventHandler(this.htCheckBoxIsCurrPrice_CheckedChanged);
            // 
            // htCheckBoxCanSell
            // 
            this.htCheckBoxCanSell.AutoSize = true;
            this.htCheckBoxCanSell.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxCanSell.Location = new System.Drawing.Point(144, 46);
            this.htCheckBoxCanSell.Name = "htCheckBoxCanSell";
            this.htCheckBoxCanSell.Size = new System.Drawing.Size(152, 33);
            this.htCheckBoxCanSell.TabIndex = 0;
            this.htCheckBoxCanSell.Text = "可售卖？";
            this.htCheckBoxCanSell.UseVisualStyleBackColor = true;
            this.htCheckBoxCanSell.CheckedChanged += new System.EventHandler(this.htCheckBoxCanSell_CheckedChanged);
            // 
            // htPanelGoodsLease
            // 
            this.htPanelGoodsLease.AutoScroll = true;
            this.htPanelGoodsLease.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsLease.Controls.Add(this.htButtonNormalBrowPricePlan);
            this.htPanelGoodsLease.Controls.Add(this.htTextBoxLeasePricePlan);
            this.htPanelGoodsLease.Controls.Add(this.htLabel17);
            this.htPanelGoodsLease.Controls.Add(this.htCheckBoxIsPricePlan);
            this.htPanelGoodsLease.Controls.Add(this.htCheckBoxIsVoucher);
            this.htPanelGoodsLease.Controls.Add(this.htNumericUpDownDeposit);
            this.htPanelGoodsLease.Controls.Add(this.htLabel15);
            this.htPanelGoodsLease.Controls.Add(this.htNumericUpDownLeasePrice);
            this.htPanelGoodsLease.Controls.Add(this.htLabel16);
            this.htPanelGoodsLease.Controls.Add(this.htCheckBoxIsBackGoods);
            this.htPanelGoodsLease.Controls.Add(this.htCheckBoxCanLease);
            this.htPanelGoodsLease.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsLease.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsLease.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsLease.HTFrameWidth = 3;
            this.htPanelGoodsLease.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsLease.HTShowFrame = false;
            this.htPanelGoodsLease.Location = new System.Drawing.Point(143, 205);
            this.htPanelGoodsLease.Name = "htPanelGoodsLease";
            this.htPanelGoodsLease.Size = new System.Drawing.Size(710, 350);
            this.htPanelGoodsLease.TabIndex = 16;
            // 
            // htButtonNormalBrowPricePlan
            // 
            this.htButtonNormalBrowPricePlan.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPricePlan.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTAlphaMouse = 140;
            this.htButtonNormalBrowPricePlan.HTAlphaNormal = 180;
            this.htButtonNormalBrowPricePlan.HTAlphaSelect = 48;
            this.htButtonNormalBrowPricePlan.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPricePlan.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPricePlan.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTImage = null;
            this.htButtonNormalBrowPricePlan.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPricePlan.HTShowFrame = true;
            this.htButtonNormalBrowPricePlan.HTShowImage = true;
            this.htButtonNormalBrowPricePlan.HTShowSelect = false;
            this.htButtonNormalBrowPricePlan.HTShowText = true;
            this.htButtonNormalBrowPricePlan.HTSysID = "";
            this.htButtonNormalBrowPricePlan.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowPricePlan.HTTextDiffImage = 5;
            this.htButtonNormalBrowPricePlan.Location = new System.Drawing.Point(570, 280);
            this.htButtonNormalBrowPricePlan.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPricePlan.Name = "htButtonNormalBrowPricePlan";
            this.htButtonNormalBrowPricePlan.Size = new System.Drawing.Size(112, 30);
            this.htButtonNormalBrowPricePlan.TabIndex = 7;
            this.htButtonNormalBrowPricePlan.Text = "选择价格方案";
            // 
            // htTextBoxLeasePricePlan
            // 
            this.htTextBoxLeasePricePlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLeasePricePlan.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLeasePricePlan.Location = new System.Drawing.Point(230, 280);
            this.htTextBoxLeasePricePlan.Name = "htTextBoxLeasePricePlan";
            this.htTextBoxLeasePricePlan.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxLeasePricePlan.TabIndex = 6;
            // 
            // htLabel17
            // 
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel17.Location = new System.Drawing.Point(92, 285);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(129, 20);
            this.htLabel17.TabIndex = 217;
            this.htLabel17.Text = "租赁价格方案";
            // 
            // htCheckBoxIsPricePlan
            // 
            this.htCheckBoxIsPricePlan.AutoSize = true;
            this.htCheckBoxIsPricePlan.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsPricePlan.Location = new System.Drawing.Point(117, 167);
            this.htCheckBoxIsPricePlan.Name = "htCheckBoxIsPricePlan";
            this.htCheckBoxIsPricePlan.Size = new System.Drawing.Size(175, 24);
            this.htCheckBoxIsPricePlan.TabIndex = 4;
            this.htCheckBoxIsPricePlan.Text = "采用价格方案？";
            this.htCheckBoxIsPricePlan.UseVisualStyleBackColor = true;
            this.htCheckBoxIsPricePlan.CheckedChanged += new System.EventHandler(this.htCheckBoxIsPricePlan_CheckedChanged);
            // 
            // htCheckBoxIsVoucher
            // 
            this.htCheckBoxIsVoucher.AutoSize = true;
            this.htCheckBoxIsVoucher.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsVoucher.Location = new System.Drawing.Point(117, 117);
            this.htCheckBoxIsVoucher.Name = "htCheckBoxIsVoucher";
            this.htCheckBoxIsVoucher.Size = new System.Drawing.Size(112, 24);
            this.htCheckBoxIsVoucher.TabIndex = 1;
            this.htCheckBoxIsVoucher.Text = "有赁证？";
            this.htCheckBoxIsVoucher.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(570, 115);
            this.htNumericUpDownDeposit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDeposit.Name = "htNumericUpDownDeposit";
            this.htNumericUpDownDeposit.Size = new System.Drawing.Size(112, 30);
            this.htNumericUpDownDeposit.TabIndex = 3;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(463, 120);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(89, 20);
            this.htLabel15.TabIndex = 205;
            this.htLabel15.Text = "租赁押金";
            // 
            // htNumericUpDownLeasePrice
            // 
            this.htNumericUpDownLeasePrice.DecimalPlaces = 2;
            this.htNumericUpDownLeasePrice.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownLeasePrice.Location = new System.Drawing.Point(232, 228);
            this.htNumericUpDownLeasePrice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownLeasePrice.Name = "htNumericUpDownLeasePrice";
            this.htNumericUpDownLeasePrice.Size = new System.Drawing.Size(128, 30);
            this.htNumericUpDownLeasePrice.TabIndex = 5;
            // 
            // htLabel16
            // 
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel16.Location = new System.Drawing.Point(132, 230);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new System.Drawing.Size(89, 20);
            this.htLabel16.TabIndex = 203;
            this.htLabel16.Text = "租赁单价";
            // 
            // htCheckBoxIsBackGoods
            // 
            this.htCheckBoxIsBackGoods.AutoSize = true;
            this.htCheckBoxIsBackGoods.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsBackGoods.Location = new System.Drawing.Point(327, 119);
            this.htCheckBoxIsBackGoods.Name = "htCheckBoxIsBackGoods";
            this.htCheckBoxIsBackGoods.Size = new System.Drawing.Size(112, 24);
            this.htCheckBoxIsBackGoods.TabIndex = 2;
            this.htCheckBoxIsBackGoods.Text = "需返还？";
            this.htCheckBoxIsBackGoods.UseVisualStyleBackColor = true;
            this.htCheckBoxIsBackGoods.CheckedChanged += new System.EventHandler(this.htCheckBoxIsBackGoods_CheckedChanged);
            // 
            // htCheckBoxCanLease
            // 
            this.htCheckBoxCanLease.AutoSize = true;
            this.htCheckBoxCanLease.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxCanLease.Location = new System.Drawing.Point(118, 48);
            this.htCheckBoxCanLease.Name = "htCheckBoxCanLease";
            this.htCheckBoxCanLease.Size = new System.Drawing.Size(152, 33);
            this.htCheckBoxCanLease.TabIndex = 0;
            this.htCheckBoxCanLease.Text = "可出租？";
            this.htCheckBoxCanLease.UseVisualStyleBackColor = true;
            this.htCheckBoxCanLease.CheckedChanged += new System.EventHandler(this.htCheckBoxCanLease_CheckedChanged);
            // 
            // HTFrmSLGoods31
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(921, 576);
            this.Controls.Add(this.htPanelGoodsLease);
            this.Controls.Add(this.htPanelGoodSell);
            this.Controls.Add(this.htPanelGoods);
            this.Controls.Add(this.htPanelGoodsExt);
            this.Controls.Add(this.htPanelWinList);
            this.Name = "HTFrmSLGoods31";
            this.Controls.SetChildIndex(this.htPanelWinList, 0);
            this.Controls.SetChildIndex(this.htPanelGoodsExt, 0);
            this.Controls.SetChildIndex(this.htPanelGoods, 0);
            this.Controls.SetChildIndex(this.htPanelGoodSell, 0);
            this.Controls.SetChildIndex(this.htPanelGoodsLease, 0);
            this.htPanelWinList.ResumeLayout(false);
            this.htPanelGoods.ResumeLayout(false);
            this.htPanelGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxPhoto)).EndInit();
            this.htPanelGoodsExt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewGoodsExt)).EndInit();
            this.htPanel4.ResumeLayout(false);
            this.htPanel7.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanelGoodSell.ResumeLayout(false);
            this.htPanelGoodSell.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellEmpPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice1)).EndInit();
            this.htPanelGoodsLease.ResumeLayout(false);
            this.htPanelGoodsLease.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLeasePrice)).EndInit();
            this.ResumeLayout(false);

        }

        public MIROVIA.Controls.HTPanel htPanelWinList;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinGoodsLease;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinGoods;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinGoodsSell;
        private MIROVIA.Controls.HTPanel htPanelGoods;
        private MIROVIA.Controls.HTComboBox htComboBoxUnit;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanStore;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanPresent;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanDiscount;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsActive;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTPictureBox htPictureBoxPhoto;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTComboBox htComboBoxGoodsType;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxSpellCode;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxGoodsName;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxGoodsNo;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinGoodsExt;
        private MIROVIA.Controls.HTPanel htPanelGoodsExt;
        private MIROVIA.Controls.HTDataGridView htDataGridViewGoodsExt;
        public MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNewExt;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalModifyExt;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDeleteExt;
        private MIROVIA.Controls.HTPanel htPanel10;
        private MIROVIA.Controls.HTLabel htLabelSplit;
        private MIROVIA.Controls.HTPanel htPanelGoodSell;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsCurrPrice;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanSell;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellEmpPrice3;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellEmpPrice2;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellEmpPrice1;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellPrice3;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellPrice2;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellPrice1;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTPanel htPanelGoodsLease;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsPricePlan;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsVoucher;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownLeasePrice;
        private MIROVIA.Controls.HTLabel htLabel16;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsBackGoods;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanLease;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPricePlan;
        private MIROVIA.Controls.HTTextBox htTextBoxLeasePricePlan;
        private MIROVIA.Controls.HTLabel htLabel17;
        private MIROVIA.Controls.HTLabel htLabel18;
    }
}
