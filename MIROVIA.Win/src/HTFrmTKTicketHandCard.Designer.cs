namespace MIROVIA.Win
{
    partial class HTFrmTKTicketHandCard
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
            this.htPanelT = new MIROVIA.Controls.HTPanel();
            this.htPanelTopRight = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelTopLeft = new MIROVIA.Controls.HTPanel();
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearBill = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoods = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelTicket = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelTicketType = new MIROVIA.Controls.HTButtonPanel();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelT.SuspendLayout();
            this.htPanelTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelTopLeft.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanelGoods);
            this.htPanelMain.Controls.Add(this.htPanelGoodsType);
            this.htPanelMain.Controls.Add(this.htLabel4);
            this.htPanelMain.Controls.Add(this.htPanelT);
            this.htPanelMain.Size = new System.Drawing.Size(900, 522);
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = System.Drawing.Color.Transparent;
            this.htPanelT.Controls.Add(this.htPanelTopRight);
            this.htPanelT.Controls.Add(this.htPanelTopLeft);
            this.htPanelT.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new System.Drawing.Point(0, 0);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new System.Drawing.Size(900, 240);
            this.htPanelT.TabIndex = 0;
            // 
            // htPanelTopRight
            // 
            this.htPanelTopRight.AutoScroll = true;
            this.htPanelTopRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopRight.Controls.Add(this.htDataGridView1);
            this.htPanelTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTopRight.HTBGAlpha = ((byte)(0));
            this.htPanelTopRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopRight.HTFrameWidth = 3;
            this.htPanelTopRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopRight.HTShowFrame = false;
            this.htPanelTopRight.Location = new System.Drawing.Point(0, 0);
            this.htPanelTopRight.Name = "htPanelTopRight";
            this.htPanelTopRight.Size = new System.Drawing.Size(596, 240);
            this.htPanelTopRight.TabIndex = 1;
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
            this.htDataGridView1.Size = new System.Drawing.Size(596, 240);
            this.htDataGridView1.TabIndex = 17;
            // 
            // htPanelTopLeft
            // 
            this.htPanelTopLeft.AutoScroll = true;
            this.htPanelTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopLeft.Controls.Add(this.htPanelTools);
            this.htPanelTopLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTopLeft.HTBGAlpha = ((byte)(0));
            this.htPanelTopLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopLeft.HTFrameWidth = 3;
            this.htPanelTopLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopLeft.HTShowFrame = false;
            this.htPanelTopLeft.Location = new System.Drawing.Point(596, 0);
            this.htPanelTopLeft.Name = "htPanelTopLeft";
            this.htPanelTopLeft.Size = new System.Drawing.Size(304, 240);
            this.htPanelTopLeft.TabIndex = 0;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htNumericUpDownDeposit);
            this.htPanelTools.Controls.Add(this.htLabel5);
            this.htPanelTools.Controls.Add(this.htLabel2);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Controls.Add(this.htButtonNormalPay);
            this.htPanelTools.Controls.Add(this.htButtonNormalClearBill);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(0, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(304, 240);
            this.htPanelTools.TabIndex = 3;
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(0, 1);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(1, 239);
            this.htLabel2.TabIndex = 19;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(0, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(304, 1);
            this.htLabel9.TabIndex = 17;
            // 
            // htButtonNormalDel
            // 
            this.htButtonNormalDel.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalDel.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDel.HTAlphaMouse = 140;
            this.htButtonNormalDel.HTAlphaNormal = 180;
            this.htButtonNormalDel.HTAlphaSelect = 48;
            this.htButtonNormalDel.HTAlphaSelectMouse = 80;
            this.htButtonNormalDel.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDel.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDel.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDel.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDel.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDel.HTImage = null;
            this.htButtonNormalDel.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDel.HTShowFrame = true;
            this.htButtonNormalDel.HTShowImage = true;
            this.htButtonNormalDel.HTShowSelect = false;
            this.htButtonNormalDel.HTShowText = true;
            this.htButtonNormalDel.HTSysID = "";
            this.htButtonNormalDel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TextBottom;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(38, 76);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalPay
            // 
            this.htButtonNormalPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.htButtonNormalPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TextBottom;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(38, 131);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(229, 95);
            this.htButtonNormalPay.TabIndex = 9;
            this.htButtonNormalPay.Text = "付  款";
            // 
            // htButtonNormalClearBill
            // 
            this.htButtonNormalClearBill.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearBill.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalClearBill.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearBill.HTAlphaMouse = 140;
            this.htButtonNormalClearBill.HTAlphaNormal = 180;
            this.htButtonNormalClearBill.HTAlphaSelect = 48;
            this.htButtonNormalClearBill.HTAlphaSelectMouse = 80;
            this.htButtonNormalClearBill.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearBill.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClearBill.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClearBill.HTImage = null;
            this.htButtonNormalClearBill.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearBill.HTShowFrame = true;
            this.htButtonNormalClearBill.HTShowImage = true;
            this.htButtonNormalClearBill.HTShowSelect = false;
            this.htButtonNormalClearBill.HTShowText = true;
            this.htButtonNormalClearBill.HTSysID = "";
            this.htButtonNormalClearBill.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TextBottom;
            this.htButtonNormalClearBill.HTTextDiffImage = 5;
            this.htButtonNormalClearBill.Location = new System.Drawing.Point(159, 76);
            this.htButtonNormalClearBill.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearBill.Name = "htButtonNormalClearBill";
            this.htButtonNormalClearBill.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalClearBill.TabIndex = 6;
            this.htButtonNormalClearBill.Text = "撤  单";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 240);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(900, 1);
            this.htLabel4.TabIndex = 3;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelTicket);
            this.htPanelGoods.Controls.Add(this.htLabel6);
            this.htPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(0, 241);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(596, 281);
            this.htPanelGoods.TabIndex = 6;
            // 
            // htButtonPanelTicket
            // 
            this.htButtonPanelTicket.AutoScroll = true;
            this.htButtonPanelTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelTicket.CurrButton = null;
            this.htButtonPanelTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelTicket.HTButtonAlphaMouse = 64;
            this.htButtonPanelTicket.HTButtonAlphaNormal = 32;
            this.htButtonPanelTicket.HTButtonAlphaSelect = 48;
            this.htButtonPanelTicket.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelTicket.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelTicket.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonDiff = 10;
            this.htButtonPanelTicket.HTButtonImage = null;
            this.htButtonPanelTicket.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelTicket.HTButtonShowFrame = true;
            this.htButtonPanelTicket.HTButtonShowImage = true;
            this.htButtonPanelTicket.HTButtonShowSelect = true;
            this.htButtonPanelTicket.HTButtonShowText = true;
            this.htButtonPanelTicket.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelTicket.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TextLeft;
            this.htButtonPanelTicket.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicket.HTViewArr = true;
            this.htButtonPanelTicket.HTViewRow = true;
            this.htButtonPanelTicket.HTViewSingle = false;
            this.htButtonPanelTicket.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelTicket.Name = "htButtonPanelTicket";
            this.htButtonPanelTicket.Size = new System.Drawing.Size(595, 281);
            this.htButtonPanelTicket.TabIndex = 186;
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = System.Drawing.Color.Black;
            this.htLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(595, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(1, 281);
            this.htLabel6.TabIndex = 1;
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelTicketType);
            this.htPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new System.Drawing.Point(596, 241);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 281);
            this.htPanelGoodsType.TabIndex = 5;
            // 
            // htButtonPanelTicketType
            // 
            this.htButtonPanelTicketType.AutoScroll = true;
            this.htButtonPanelTicketType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelTicketType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelTicketType.CurrButton = null;
            this.htButtonPanelTicketType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelTicketType.HTButtonAlphaMouse = 64;
            this.htButtonPanelTicketType.HTButtonAlphaNormal = 32;
            this.htButtonPanelTicketType.HTButtonAlphaSelect = 200;
            this.htButtonPanelTicketType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelTicketType.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelTicketType.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonDiff = 10;
            this.htButtonPanelTicketType.HTButtonImage = null;
            this.htButtonPanelTicketType.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelTicketType.HTButtonShowFrame = true;
            this.htButtonPanelTicketType.HTButtonShowImage = true;
            this.htButtonPanelTicketType.HTButtonShowSelect = true;
            this.htButtonPanelTicketType.HTButtonShowText = true;
            this.htButtonPanelTicketType.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelTicketType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TextLeft;
            this.htButtonPanelTicketType.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicketType.HTViewArr = true;
            this.htButtonPanelTicketType.HTViewRow = true;
            this.htButtonPanelTicketType.HTViewSingle = false;
            this.htButtonPanelTicketType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelTicketType.Name = "htButtonPanelTicketType";
            this.htButtonPanelTicketType.Size = new System.Drawing.Size(304, 281);
            this.htButtonPanelTicketType.TabIndex = 187;
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(109, 19);
            this.htNumericUpDownDeposit.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownDeposit.Name = "htNumericUpDownDeposit";
            this.htNumericUpDownDeposit.Size = new System.Drawing.Size(177, 41);
            this.htNumericUpDownDeposit.TabIndex = 230;
            this.htNumericUpDownDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel5.Location = new System.Drawing.Point(22, 23);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(81, 33);
            this.htLabel5.TabIndex = 231;
            this.htLabel5.Text = "押金";
            // 
            // HTFrmTKTicketHandCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTKTicketHandCard";
            this.Size = new System.Drawing.Size(900, 560);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelT.ResumeLayout(false);
            this.htPanelTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelTopLeft.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelTools.PerformLayout();
            this.htPanelGoods.ResumeLayout(false);
            this.htPanelGoodsType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelT;
        private MIROVIA.Controls.HTPanel htPanelTopLeft;
        private MIROVIA.Controls.HTPanel htPanelTopRight;
        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDel;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearBill;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTPanel htPanelGoods;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTPanel htPanelGoodsType;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelTicket;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelTicketType;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel5;
    }
}
