namespace MIROVIA.Win
{
    partial class HTFrmInvStorageIn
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
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsMoney = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowSupplier = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowStorage = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxSupplier = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxStorage = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelGoods = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoodsType = new MIROVIA.Controls.HTButtonPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCancel = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelSum.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(900, 546);
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanelSum);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanel1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonPanelGoods);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanelGoodsType);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 546);
            this.htSplitContainer1.SplitterDistance = 255;
            this.htSplitContainer1.TabIndex = 0;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(540, 201);
            this.htDataGridView1.TabIndex = 15;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htTextBoxScanCode);
            this.htPanelSum.Controls.Add(this.htLabel2);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelGoodsMoney);
            this.htPanelSum.Controls.Add(this.htLabel1);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 201);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(540, 54);
            this.htPanelSum.TabIndex = 12;
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BackColor = System.Drawing.Color.MediumTurquoise;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(316, 12);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(212, 30);
            this.htTextBoxScanCode.TabIndex = 6;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(221, 17);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 5;
            this.htLabel2.Text = "扫码录单";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(540, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelGoodsMoney
            // 
            this.htLabelGoodsMoney.AutoSize = true;
            this.htLabelGoodsMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsMoney.Location = new System.Drawing.Point(76, 17);
            this.htLabelGoodsMoney.Name = "htLabelGoodsMoney";
            this.htLabelGoodsMoney.Size = new System.Drawing.Size(49, 20);
            this.htLabelGoodsMoney.TabIndex = 3;
            this.htLabelGoodsMoney.Text = "0.00";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(19, 17);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 1;
            this.htLabel1.Text = "合计：";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htTextBoxRemark);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowSupplier);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowStorage);
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htButtonNormalSave);
            this.htPanel1.Controls.Add(this.htTextBoxSupplier);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htTextBoxStorage);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(540, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(360, 255);
            this.htPanel1.TabIndex = 0;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(86, 111);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(255, 70);
            this.htTextBoxRemark.TabIndex = 215;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(30, 111);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 216;
            this.htLabel6.Text = "备注";
            // 
            // htButtonNormalBrowSupplier
            // 
            this.htButtonNormalBrowSupplier.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowSupplier.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowSupplier.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowSupplier.HTAlphaMouse = 64;
            this.htButtonNormalBrowSupplier.HTAlphaNormal = 180;
            this.htButtonNormalBrowSupplier.HTAlphaSelect = 48;
            this.htButtonNormalBrowSupplier.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowSupplier.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowSupplier.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowSupplier.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowSupplier.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowSupplier.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowSupplier.HTImage = null;
            this.htButtonNormalBrowSupplier.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowSupplier.HTShowFrame = true;
            this.htButtonNormalBrowSupplier.HTShowImage = true;
            this.htButtonNormalBrowSupplier.HTShowSelect = false;
            this.htButtonNormalBrowSupplier.HTShowText = true;
            this.htButtonNormalBrowSupplier.HTSysID = "";
            this.htButtonNormalBrowSupplier.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowSupplier.HTTextDiffImage = 5;
            this.htButtonNormalBrowSupplier.Location = new System.Drawing.Point(312, 67);
            this.htButtonNormalBrowSupplier.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowSupplier.Name = "htButtonNormalBrowSupplier";
            this.htButtonNormalBrowSupplier.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowSupplier.TabIndex = 214;
            this.htButtonNormalBrowSupplier.TabStop = false;
            this.htButtonNormalBrowSupplier.Text = "...";
            // 
            // htButtonNormalBrowStorage
            // 
            this.htButtonNormalBrowStorage.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowStorage.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowStorage.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTAlphaMouse = 64;
            this.htButtonNormalBrowStorage.HTAlphaNormal = 180;
            this.htButtonNormalBrowStorage.HTAlphaSelect = 48;
            this.htButtonNormalBrowStorage.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowStorage.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowStorage.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowStorage.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTImage = null;
            this.htButtonNormalBrowStorage.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowStorage.HTShowFrame = true;
            this.htButtonNormalBrowStorage.HTShowImage = true;
            this.htButtonNormalBrowStorage.HTShowSelect = false;
            this.htButtonNormalBrowStorage.HTShowText = true;
            this.htButtonNormalBrowStorage.HTSysID = "";
            this.htButtonNormalBrowStorage.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowStorage.HTTextDiffImage = 5;
            this.htButtonNormalBrowStorage.Location = new System.Drawing.Point(312, 22);
            this.htButtonNormalBrowStorage.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowStorage.Name = "htButtonNormalBrowStorage";
            this.htButtonNormalBrowStorage.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowStorage.TabIndex = 213;
            this.htButtonNormalBrowStorage.TabStop = false;
            this.htButtonNormalBrowStorage.Text = "...";
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel5.Location = new System.Drawing.Point(0, 0);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(1, 255);
            this.htLabel5.TabIndex = 115;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(34, 201);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(307, 45);
            this.htButtonNormalSave.TabIndex = 114;
            this.htButtonNormalSave.Text = "生成入库单";
            // 
            // htTextBoxSupplier
            // 
            this.htTextBoxSupplier.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSupplier.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSupplier.Location = new System.Drawing.Point(86, 64);
            this.htTextBoxSupplier.Name = "htTextBoxSupplier";
            this.htTextBoxSupplier.ReadOnly = true;
            this.htTextBoxSupplier.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxSupplier.TabIndex = 110;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(10, 69);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(69, 20);
            this.htLabel4.TabIndex = 111;
            this.htLabel4.Text = "供应商";
            // 
            // htTextBoxStorage
            // 
            this.htTextBoxStorage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxStorage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxStorage.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxStorage.Location = new System.Drawing.Point(86, 19);
            this.htTextBoxStorage.Name = "htTextBoxStorage";
            this.htTextBoxStorage.ReadOnly = true;
            this.htTextBoxStorage.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxStorage.TabIndex = 108;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(30, 24);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 109;
            this.htLabel3.Text = "仓库";
            // 
            // htButtonPanelGoods
            // 
            this.htButtonPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelGoods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelGoods.CurrButton = null;
            this.htButtonPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelGoods.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoods.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoods.HTButtonAlphaSelect = 48;
            this.htButtonPanelGoods.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoods.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelGoods.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonDiff = 10;
            this.htButtonPanelGoods.HTButtonImage = null;
            this.htButtonPanelGoods.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelGoods.HTButtonShowFrame = true;
            this.htButtonPanelGoods.HTButtonShowImage = true;
            this.htButtonPanelGoods.HTButtonShowSelect = true;
            this.htButtonPanelGoods.HTButtonShowText = true;
            this.htButtonPanelGoods.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelGoods.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelGoods.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoods.HTViewArr = true;
            this.htButtonPanelGoods.HTViewRow = true;
            this.htButtonPanelGoods.HTViewSingle = false;
            this.htButtonPanelGoods.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoods.Name = "htButtonPanelGoods";
            this.htButtonPanelGoods.Size = new System.Drawing.Size(596, 287);
            this.htButtonPanelGoods.TabIndex = 187;
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelGoodsType);
            this.htPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new System.Drawing.Point(596, 0);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 287);
            this.htPanelGoodsType.TabIndex = 6;
            // 
            // htButtonPanelGoodsType
            // 
            this.htButtonPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelGoodsType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelGoodsType.CurrButton = null;
            this.htButtonPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelGoodsType.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoodsType.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoodsType.HTButtonAlphaSelect = 200;
            this.htButtonPanelGoodsType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoodsType.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelGoodsType.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonDiff = 10;
            this.htButtonPanelGoodsType.HTButtonImage = null;
            this.htButtonPanelGoodsType.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelGoodsType.HTButtonShowFrame = true;
            this.htButtonPanelGoodsType.HTButtonShowImage = true;
            this.htButtonPanelGoodsType.HTButtonShowSelect = true;
            this.htButtonPanelGoodsType.HTButtonShowText = true;
            this.htButtonPanelGoodsType.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelGoodsType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelGoodsType.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoodsType.HTViewArr = true;
            this.htButtonPanelGoodsType.HTViewRow = true;
            this.htButtonPanelGoodsType.HTViewSingle = false;
            this.htButtonPanelGoodsType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoodsType.Name = "htButtonPanelGoodsType";
            this.htButtonPanelGoodsType.Size = new System.Drawing.Size(304, 287);
            this.htButtonPanelGoodsType.TabIndex = 187;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalCancel);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 64;
            // 
            // htButtonNormalCancel
            // 
            this.htButtonNormalCancel.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCancel.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTAlphaMouse = 140;
            this.htButtonNormalCancel.HTAlphaNormal = 180;
            this.htButtonNormalCancel.HTAlphaSelect = 48;
            this.htButtonNormalCancel.HTAlphaSelectMouse = 80;
            this.htButtonNormalCancel.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCancel.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCancel.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCancel.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTImage = null;
            this.htButtonNormalCancel.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCancel.HTShowFrame = true;
            this.htButtonNormalCancel.HTShowImage = true;
            this.htButtonNormalCancel.HTShowSelect = false;
            this.htButtonNormalCancel.HTShowText = true;
            this.htButtonNormalCancel.HTSysID = "";
            this.htButtonNormalCancel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalCancel.HTTextDiffImage = 5;
            this.htButtonNormalCancel.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalCancel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCancel.Name = "htButtonNormalCancel";
            this.htButtonNormalCancel.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalCancel.TabIndex = 2;
            this.htButtonNormalCancel.Text = "撤  单";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 63;
            // 
            // HTFrmInvStorageIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmInvStorageIn";
            this.Size = new System.Drawing.Size(900, 584);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanelGoodsType.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTTextBox htTextBoxSupplier;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxStorage;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabelGoodsMoney;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTPanel htPanelGoodsType;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoodsType;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoods;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowSupplier;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowStorage;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCancel;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
    }
}
