namespace MIROVIA.Win
{
    partial class HTFrmSptVenueBill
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemBookVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBatchBookVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.场地预订ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUnBookVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemBatchUnBookVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemModifyBookVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBatchModifyBookVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemBookChangeVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBookChangeVenueTo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemOpenVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.场地操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddVenueTo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemBillChangeVenue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBillChangeVenueTo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSellGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemLeaseGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBackGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSellTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemPosEmp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPosFin = new System.Windows.Forms.ToolStripMenuItem();
            this.结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPutDeposit = new System.Windows.Forms.ToolStripMenuItem();
            this.htPanelVenueType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelVenueType = new MIROVIA.Controls.HTButtonPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassPay = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassUse = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassBookTrain = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassBookFix = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassPoint = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassDisable = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassWarn = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassTmpPay = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassTimeOut = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassBookCommon = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassFree = new MIROVIA.Controls.HTButtonGlass();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel10 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCurrDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalNextWeek = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalNextDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPreWeek = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPreDay = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelVenueBill = new MIROVIA.Controls.HTPanel();
            this.htMonthCalendar1 = new MIROVIA.Controls.HTMonthCalendar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.htPanel11 = new MIROVIA.Controls.HTPanel();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalPrint = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.htPanelVenueType.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel10.SuspendLayout();
            this.htPanelVenueBill.SuspendLayout();
            this.htPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel11);
            this.htPanelTop.Size = new System.Drawing.Size(873, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel11, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanelVenueBill);
            this.htPanelMain.Controls.Add(this.htPanel10);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelVenueType);
            this.htPanelMain.Size = new System.Drawing.Size(873, 488);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBookVenue,
            this.toolStripMenuItemBatchBookVenue,
            this.场地预订ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItemOpenVenue,
            this.场地操作ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItemPosEmp,
            this.toolStripMenuItemPosFin,
            this.结账ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 214);
            // 
            // toolStripMenuItemBookVenue
            // 
            this.toolStripMenuItemBookVenue.Name = "toolStripMenuItemBookVenue";
            this.toolStripMenuItemBookVenue.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemBookVenue.Text = "预订";
            // 
            // toolStripMenuItemBatchBookVenue
            // 
            this.toolStripMenuItemBatchBookVenue.Name = "toolStripMenuItemBatchBookVenue";
            this.toolStripMenuItemBatchBookVenue.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemBatchBookVenue.Text = "批量预订";
            // 
            // 场地预订ToolStripMenuItem
            // 
            this.场地预订ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemUnBookVenue,
            this.toolStripSeparator1,
            this.toolStripMenuItemBatchUnBookVenue,
            this.toolStripSeparator2,
            this.toolStripMenuItemModifyBookVenue,
            this.toolStripMenuItemBatchModifyBookVenue,
            this.toolStripSeparator3,
            this.toolStripMenuItemBookChangeVenue,
            this.toolStripMenuItemBookChangeVenueTo});
            this.场地预订ToolStripMenuItem.Name = "场地预订ToolStripMenuItem";
            this.场地预订ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.场地预订ToolStripMenuItem.Text = "预订相关";
            // 
            // toolStripMenuItemUnBookVenue
            // 
            this.toolStripMenuItemUnBookVenue.Name = "toolStripMenuItemUnBookVenue";
            this.toolStripMenuItemUnBookVenue.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemUnBookVenue.Text = "退订";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItemBatchUnBookVenue
            // 
            this.toolStripMenuItemBatchUnBookVenue.Name = "toolStripMenuItemBatchUnBookVenue";
            this.toolStripMenuItemBatchUnBookVenue.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBatchUnBookVenue.Text = "批量退订";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItemModifyBookVenue
            // 
            this.toolStripMenuItemModifyBookVenue.Name = "toolStripMenuItemModifyBookVenue";
            this.toolStripMenuItemModifyBookVenue.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemModifyBookVenue.Text = "修改预订";
            // 
            // toolStripMenuItemBatchModifyBookVenue
            // 
            this.toolStripMenuItemBatchModifyBookVenue.Name = "toolStripMenuItemBatchModifyBookVenue";
            this.toolStripMenuItemBatchModifyBookVenue.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBatchModifyBookVenue.Text = "批量修改";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItemBookChangeVenue
            // 
            this.toolStripMenuItemBookChangeVenue.Name = "toolStripMenuItemBookChangeVenue";
            this.toolStripMenuItemBookChangeVenue.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBookChangeVenue.Text = "换场";
            // 
            // toolStripMenuItemBookChangeVenueTo
            // 
            this.toolStripMenuItemBookChangeVenueTo.Name = "toolStripMenuItemBookChangeVenueTo";
            this.toolStripMenuItemBookChangeVenueTo.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBookChangeVenueTo.Text = "换至";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItemOpenVenue
            // 
            this.toolStripMenuItemOpenVenue.Name = "toolStripMenuItemOpenVenue";
            this.toolStripMenuItemOpenVenue.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemOpenVenue.Text = "开场";
            // 
            // 场地操作ToolStripMenuItem
            // 
            this.场地操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddVenue,
            this.toolStripMenuItemAddVenueTo,
            this.toolStripSeparator4,
            this.toolStripMenuItemBillChangeVenue,
            this.toolStripMenuItemBillChangeVenueTo,
            this.toolStripSeparator6,
            this.toolStripMenuItemSellGoods,
            this.toolStripMenuItem3,
            this.toolStripMenuItemLeaseGoods,
            this.toolStripMenuItemBackGoods,
            this.toolStripMenuItemSellTicket});
            this.场地操作ToolStripMenuItem.Name = "场地操作ToolStripMenuItem";
            this.场地操作ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.场地操作ToolStripMenuItem.Text = "操作相关";
            // 
            // toolStripMenuItemAddVenue
            // 
            this.toolStripMenuItemAddVenue.Name = "toolStripMenuItemAddVenue";
            this.toolStripMenuItemAddVenue.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemAddVenue.Text = "加场";
            // 
            // toolStripMenuItemAddVenueTo
            // 
            this.toolStripMenuItemAddVenueTo.Name = "toolStripMenuItemAddVenueTo";
            this.toolStripMenuItemAddVenueTo.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemAddVenueTo.Text = "加至";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItemBillChangeVenue
            // 
            this.toolStripMenuItemBillChangeVenue.Name = "toolStripMenuItemBillChangeVenue";
            this.toolStripMenuItemBillChangeVenue.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBillChangeVenue.Text = "换场";
            // 
            // toolStripMenuItemBillChangeVenueTo
            // 
            this.toolStripMenuItemBillChangeVenueTo.Name = "toolStripMenuItemBillChangeVenueTo";
            this.toolStripMenuItemBillChangeVenueTo.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBillChangeVenueTo.Text = "换至";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItemSellGoods
            // 
            this.toolStripMenuItemSellGoods.Name = "toolStripMenuItemSellGoods";
            this.toolStripMenuItemSellGoods.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemSellGoods.Text = "商品销售";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItemLeaseGoods
            // 
            this.toolStripMenuItemLeaseGoods.Name = "toolStripMenuItemLeaseGoods";
            this.toolStripMenuItemLeaseGoods.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemLeaseGoods.Text = "商品租赁";
            // 
            // toolStripMenuItemBackGoods
            // 
            this.toolStripMenuItemBackGoods.Name = "toolStripMenuItemBackGoods";
            this.toolStripMenuItemBackGoods.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemBackGoods.Text = "商品返还";
            // 
            // toolStripMenuItemSellTicket
            // 
            this.toolStripMenuItemSellTicket.Name = "toolStripMenuItemSellTicket";
            this.toolStripMenuItemSellTicket.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemSellTicket.Text = "售票";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItemPosEmp
            // 
            this.toolStripMenuItemPosEmp.Name = "toolStripMenuItemPosEmp";
            this.toolStripMenuItemPosEmp.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemPosEmp.Text = "扣项目";
            // 
            // toolStripMenuItemPosFin
            // 
            this.toolStripMenuItemPosFin.Name = "toolStripMenuItemPosFin";
            this.toolStripMenuItemPosFin.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemPosFin.Text = "结账";
            // 
            // 结账ToolStripMenuItem
            // 
            this.结账ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPutDeposit});
            this.结账ToolStripMenuItem.Name = "结账ToolStripMenuItem";
            this.结账ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.结账ToolStripMenuItem.Text = "结账相关";
            // 
            // toolStripMenuItemPutDeposit
            // 
            this.toolStripMenuItemPutDeposit.Name = "toolStripMenuItemPutDeposit";
            this.toolStripMenuItemPutDeposit.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemPutDeposit.Text = "补交押金";
            // 
            // htPanelVenueType
            // 
            this.htPanelVenueType.AutoScroll = true;
            this.htPanelVenueType.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.htPanelVenueType.Controls.Add(this.htButtonPanelVenueType);
            this.htPanelVenueType.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelVenueType.HTBGAlpha = ((byte)(100));
            this.htPanelVenueType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueType.HTFrameWidth = 3;
            this.htPanelVenueType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelVenueType.HTShowFrame = false;
            this.htPanelVenueType.Location = new System.Drawing.Point(0, 0);
            this.htPanelVenueType.Name = "htPanelVenueType";
            this.htPanelVenueType.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.htPanelVenueType.Size = new System.Drawing.Size(120, 488);
            this.htPanelVenueType.TabIndex = 4;
            // 
            // htButtonPanelVenueType
            // 
            this.htButtonPanelVenueType.AutoScroll = true;
            this.htButtonPanelVenueType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelVenueType.CurrButton = null;
            this.htButtonPanelVenueType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelVenueType.HTButtonAlphaMouse = 64;
            this.htButtonPanelVenueType.HTButtonAlphaNormal = 0;
            this.htButtonPanelVenueType.HTButtonAlphaSelect = 48;
            this.htButtonPanelVenueType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelVenueType.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelVenueType.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenueType.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenueType.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenueType.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenueType.HTButtonDiff = 10;
            this.htButtonPanelVenueType.HTButtonImage = null;
            this.htButtonPanelVenueType.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelVenueType.HTButtonShowFrame = false;
            this.htButtonPanelVenueType.HTButtonShowImage = true;
            this.htButtonPanelVenueType.HTButtonShowSelect = true;
            this.htButtonPanelVenueType.HTButtonShowText = true;
            this.htButtonPanelVenueType.HTButtonSize = new System.Drawing.Size(100, 70);
            this.htButtonPanelVenueType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelVenueType.HTButtonTextDiffImage = 10;
            this.htButtonPanelVenueType.HTViewArr = true;
            this.htButtonPanelVenueType.HTViewRow = false;
            this.htButtonPanelVenueType.HTViewSingle = true;
            this.htButtonPanelVenueType.Location = new System.Drawing.Point(0, 20);
            this.htButtonPanelVenueType.Name = "htButtonPanelVenueType";
            this.htButtonPanelVenueType.Size = new System.Drawing.Size(120, 468);
            this.htButtonPanelVenueType.TabIndex = 145;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonGlassPay);
            this.htPanel1.Controls.Add(this.htButtonGlassUse);
            this.htPanel1.Controls.Add(this.htButtonGlassBookTrain);
            this.htPanel1.Controls.Add(this.htButtonGlassBookFix);
            this.htPanel1.Controls.Add(this.htButtonGlassPoint);
            this.htPanel1.Controls.Add(this.htButtonGlassDisable);
            this.htPanel1.Controls.Add(this.htButtonGlassWarn);
            this.htPanel1.Controls.Add(this.htButtonGlassTmpPay);
            this.htPanel1.Controls.Add(this.htButtonGlassTimeOut);
            this.htPanel1.Controls.Add(this.htButtonGlassBookCommon);
            this.htPanel1.Controls.Add(this.htButtonGlassFree);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(120, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(66, 488);
            this.htPanel1.TabIndex = 63;
            // 
            // htButtonGlassPay
            // 
            this.htButtonGlassPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassPay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassPay.HTAlphaMouse = 64;
            this.htButtonGlassPay.HTAlphaNormal = 64;
            this.htButtonGlassPay.HTAlphaSelect = 48;
            this.htButtonGlassPay.HTAlphaSelectMouse = 80;
            this.htButtonGlassPay.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassPay.HTColorMouse = System.Drawing.Color.Navy;
            this.htButtonGlassPay.HTColorNormal = System.Drawing.Color.Navy;
            this.htButtonGlassPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassPay.HTImage = null;
            this.htButtonGlassPay.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassPay.HTShowFrame = true;
            this.htButtonGlassPay.HTShowImage = true;
            this.htButtonGlassPay.HTShowSelect = false;
            this.htButtonGlassPay.HTShowText = true;
            this.htButtonGlassPay.HTSysID = "";
            this.htButtonGlassPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassPay.HTTextDiffImage = 0;
            this.htButtonGlassPay.Location = new System.Drawing.Point(6, 352);
            this.htButtonGlassPay.Name = "htButtonGlassPay";
            this.htButtonGlassPay.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassPay.TabIndex = 226;
            this.htButtonGlassPay.Text = "已 结";
            // 
            // htButtonGlassUse
            // 
            this.htButtonGlassUse.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassUse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassUse.HTAlphaMouse = 64;
            this.htButtonGlassUse.HTAlphaNormal = 64;
            this.htButtonGlassUse.HTAlphaSelect = 48;
            this.htButtonGlassUse.HTAlphaSelectMouse = 80;
            this.htButtonGlassUse.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassUse.HTColorMouse = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassUse.HTColorNormal = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassUse.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassUse.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassUse.HTImage = null;
            this.htButtonGlassUse.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassUse.HTShowFrame = true;
            this.htButtonGlassUse.HTShowImage = true;
            this.htButtonGlassUse.HTShowSelect = false;
            this.htButtonGlassUse.HTShowText = true;
            this.htButtonGlassUse.HTSysID = "";
            this.htButtonGlassUse.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassUse.HTTextDiffImage = 0;
            this.htButtonGlassUse.Location = new System.Drawing.Point(6, 219);
            this.htButtonGlassUse.Name = "htButtonGlassUse";
            this.htButtonGlassUse.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassUse.TabIndex = 225;
            this.htButtonGlassUse.Text = "使用";
            // 
            // htButtonGlassBookTrain
            // 
            this.htButtonGlassBookTrain.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBookTrain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassBookTrain.HTAlphaMouse = 64;
            this.htButtonGlassBookTrain.HTAlphaNormal = 64;
            this.htButtonGlassBookTrain.HTAlphaSelect = 48;
            this.htButtonGlassBookTrain.HTAlphaSelectMouse = 80;
            this.htButtonGlassBookTrain.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBookTrain.HTColorMouse = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookTrain.HTColorNormal = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookTrain.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBookTrain.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBookTrain.HTImage = null;
            this.htButtonGlassBookTrain.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBookTrain.HTShowFrame = true;
            this.htButtonGlassBookTrain.HTShowImage = true;
            this.htButtonGlassBookTrain.HTShowSelect = false;
            this.htButtonGlassBookTrain.HTShowText = true;
            this.htButtonGlassBookTrain.HTSysID = "";
            this.htButtonGlassBookTrain.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassBookTrain.HTTextDiffImage = 0;
            this.htButtonGlassBookTrain.Location = new System.Drawing.Point(6, 191);
            this.htButtonGlassBookTrain.Name = "htButtonGlassBookTrain";
            this.htButtonGlassBookTrain.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassBookTrain.TabIndex = 224;
            this.htButtonGlassBookTrain.Text = "培训预订";
            // 
            // htButtonGlassBookFix
            // 
            this.htButtonGlassBookFix.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBookFix.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassBookFix.HTAlphaMouse = 64;
            this.htButtonGlassBookFix.HTAlphaNormal = 64;
            this.htButtonGlassBookFix.HTAlphaSelect = 48;
            this.htButtonGlassBookFix.HTAlphaSelectMouse = 80;
            this.htButtonGlassBookFix.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBookFix.HTColorMouse = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookFix.HTColorNormal = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookFix.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBookFix.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBookFix.HTImage = null;
            this.htButtonGlassBookFix.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBookFix.HTShowFrame = true;
            this.htButtonGlassBookFix.HTShowImage = true;
            this.htButtonGlassBookFix.HTShowSelect = false;
            this.htButtonGlassBookFix.HTShowText = true;
            this.htButtonGlassBookFix.HTSysID = "";
            this.htButtonGlassBookFix.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassBookFix.HTTextDiffImage = 0;
            this.htButtonGlassBookFix.Location = new System.Drawing.Point(6, 163);
            this.htButtonGlassBookFix.Name = "htButtonGlassBookFix";
            this.htButtonGlassBookFix.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassBookFix.TabIndex = 223;
            this.htButtonGlassBookFix.Text = "固定预订";
            // 
            // htButtonGlassPoint
            // 
            this.htButtonGlassPoint.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassPoint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassPoint.HTAlphaMouse = 64;
            this.htButtonGlassPoint.HTAlphaNormal = 64;
            this.htButtonGlassPoint.HTAlphaSelect = 48;
            this.htButtonGlassPoint.HTAlphaSelectMouse = 80;
            this.htButtonGlassPoint.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassPoint.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonGlassPoint.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonGlassPoint.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassPoint.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassPoint.HTImage = null;
            this.htButtonGlassPoint.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassPoint.HTShowFrame = true;
            this.htButtonGlassPoint.HTShowImage = true;
            this.htButtonGlassPoint.HTShowSelect = false;
            this.htButtonGlassPoint.HTShowText = true;
            this.htButtonGlassPoint.HTSysID = "";
            this.htButtonGlassPoint.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassPoint.HTTextDiffImage = 0;
            this.htButtonGlassPoint.Location = new System.Drawing.Point(6, 88);
            this.htButtonGlassPoint.Name = "htButtonGlassPoint";
            this.htButtonGlassPoint.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassPoint.TabIndex = 222;
            this.htButtonGlassPoint.Text = "指 向";
            // 
            // htButtonGlassDisable
            // 
            this.htButtonGlassDisable.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassDisable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassDisable.HTAlphaMouse = 64;
            this.htButtonGlassDisable.HTAlphaNormal = 64;
            this.htButtonGlassDisable.HTAlphaSelect = 48;
            this.htButtonGlassDisable.HTAlphaSelectMouse = 80;
            this.htButtonGlassDisable.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassDisable.HTColorMouse = System.Drawing.Color.Gray;
            this.htButtonGlassDisable.HTColorNormal = System.Drawing.Color.Gray;
            this.htButtonGlassDisable.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassDisable.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassDisable.HTImage = null;
            this.htButtonGlassDisable.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassDisable.HTShowFrame = true;
            this.htButtonGlassDisable.HTShowImage = true;
            this.htButtonGlassDisable.HTShowSelect = false;
            this.htButtonGlassDisable.HTShowText = true;
            this.htButtonGlassDisable.HTSysID = "";
            this.htButtonGlassDisable.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassDisable.HTTextDiffImage = 0;
            this.htButtonGlassDisable.Location = new System.Drawing.Point(6, 60);
            this.htButtonGlassDisable.Name = "htButtonGlassDisable";
            this.htButtonGlassDisable.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassDisable.TabIndex = 221;
            this.htButtonGlassDisable.Text = "禁 用";
            // 
            // htButtonGlassWarn
            // 
            this.htButtonGlassWarn.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWarn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassWarn.HTAlphaMouse = 64;
            this.htButtonGlassWarn.HTAlphaNormal = 64;
            this.htButtonGlassWarn.HTAlphaSelect = 48;
            this.htButtonGlassWarn.HTAlphaSelectMouse = 80;
            this.htButtonGlassWarn.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassWarn.HTColorMouse = System.Drawing.Color.Gold;
            this.htButtonGlassWarn.HTColorNormal = System.Drawing.Color.Gold;
            this.htButtonGlassWarn.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassWarn.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassWarn.HTImage = null;
            this.htButtonGlassWarn.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWarn.HTShowFrame = true;
            this.htButtonGlassWarn.HTShowImage = true;
            this.htButtonGlassWarn.HTShowSelect = false;
            this.htButtonGlassWarn.HTShowText = true;
            this.htButtonGlassWarn.HTSysID = "";
            this.htButtonGlassWarn.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassWarn.HTTextDiffImage = 0;
            this.htButtonGlassWarn.Location = new System.Drawing.Point(6, 268);
            this.htButtonGlassWarn.Name = "htButtonGlassWarn";
            this.htButtonGlassWarn.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassWarn.TabIndex = 220;
            this.htButtonGlassWarn.Text = "报 警";
            // 
            // htButtonGlassTmpPay
            // 
            this.htButtonGlassTmpPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassTmpPay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassTmpPay.HTAlphaMouse = 64;
            this.htButtonGlassTmpPay.HTAlphaNormal = 64;
            this.htButtonGlassTmpPay.HTAlphaSelect = 48;
            this.htButtonGlassTmpPay.HTAlphaSelectMouse = 80;
            this.htButtonGlassTmpPay.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassTmpPay.HTColorMouse = System.Drawing.Color.Navy;
            this.htButtonGlassTmpPay.HTColorNormal = System.Drawing.Color.Navy;
            this.htButtonGlassTmpPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassTmpPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassTmpPay.HTImage = null;
            this.htButtonGlassTmpPay.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassTmpPay.HTShowFrame = true;
            this.htButtonGlassTmpPay.HTShowImage = true;
            this.htButtonGlassTmpPay.HTShowSelect = false;
            this.htButtonGlassTmpPay.HTShowText = true;
            this.htButtonGlassTmpPay.HTSysID = "";
            this.htButtonGlassTmpPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassTmpPay.HTTextDiffImage = 0;
            this.htButtonGlassTmpPay.Location = new System.Drawing.Point(6, 324);
            this.htButtonGlassTmpPay.Name = "htButtonGlassTmpPay";
            this.htButtonGlassTmpPay.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassTmpPay.TabIndex = 219;
            this.htButtonGlassTmpPay.Text = "暂 结";
            // 
            // htButtonGlassTimeOut
            // 
            this.htButtonGlassTimeOut.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassTimeOut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassTimeOut.HTAlphaMouse = 64;
            this.htButtonGlassTimeOut.HTAlphaNormal = 64;
            this.htButtonGlassTimeOut.HTAlphaSelect = 48;
            this.htButtonGlassTimeOut.HTAlphaSelectMouse = 80;
            this.htButtonGlassTimeOut.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassTimeOut.HTColorMouse = System.Drawing.Color.Orchid;
            this.htButtonGlassTimeOut.HTColorNormal = System.Drawing.Color.Orchid;
            this.htButtonGlassTimeOut.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassTimeOut.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassTimeOut.HTImage = null;
            this.htButtonGlassTimeOut.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassTimeOut.HTShowFrame = true;
            this.htButtonGlassTimeOut.HTShowImage = true;
            this.htButtonGlassTimeOut.HTShowSelect = false;
            this.htButtonGlassTimeOut.HTShowText = true;
            this.htButtonGlassTimeOut.HTSysID = "";
            this.htButtonGlassTimeOut.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassTimeOut.HTTextDiffImage = 0;
            this.htButtonGlassTimeOut.Location = new System.Drawing.Point(6, 296);
            this.htButtonGlassTimeOut.Name = "htButtonGlassTimeOut";
            this.htButtonGlassTimeOut.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassTimeOut.TabIndex = 218;
            this.htButtonGlassTimeOut.Text = "未 到";
            // 
            // htButtonGlassBookCommon
            // 
            this.htButtonGlassBookCommon.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBookCommon.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassBookCommon.HTAlphaMouse = 64;
            this.htButtonGlassBookCommon.HTAlphaNormal = 64;
            this.htButtonGlassBookCommon.HTAlphaSelect = 48;
            this.htButtonGlassBookCommon.HTAlphaSelectMouse = 80;
            this.htButtonGlassBookCommon.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBookCommon.HTColorMouse = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookCommon.HTColorNormal = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookCommon.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBookCommon.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBookCommon.HTImage = null;
            this.htButtonGlassBookCommon.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBookCommon.HTShowFrame = true;
            this.htButtonGlassBookCommon.HTShowImage = true;
            this.htButtonGlassBookCommon.HTShowSelect = false;
            this.htButtonGlassBookCommon.HTShowText = true;
            this.htButtonGlassBookCommon.HTSysID = "";
            this.htButtonGlassBookCommon.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassBookCommon.HTTextDiffImage = 0;
            this.htButtonGlassBookCommon.Location = new System.Drawing.Point(6, 135);
            this.htButtonGlassBookCommon.Name = "htButtonGlassBookCommon";
            this.htButtonGlassBookCommon.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassBookCommon.TabIndex = 217;
            this.htButtonGlassBookCommon.Text = "散客预订";
            // 
            // htButtonGlassFree
            // 
            this.htButtonGlassFree.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassFree.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassFree.HTAlphaMouse = 64;
            this.htButtonGlassFree.HTAlphaNormal = 64;
            this.htButtonGlassFree.HTAlphaSelect = 48;
            this.htButtonGlassFree.HTAlphaSelectMouse = 80;
            this.htButtonGlassFree.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassFree.HTColorMouse = System.Drawing.Color.Green;
            this.htButtonGlassFree.HTColorNormal = System.Drawing.Color.Green;
            this.htButtonGlassFree.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassFree.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassFree.HTImage = null;
            this.htButtonGlassFree.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassFree.HTShowFrame = true;
            this.htButtonGlassFree.HTShowImage = true;
            this.htButtonGlassFree.HTShowSelect = false;
            this.htButtonGlassFree.HTShowText = true;
            this.htButtonGlassFree.HTSysID = "";
            this.htButtonGlassFree.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassFree.HTTextDiffImage = 0;
            this.htButtonGlassFree.Location = new System.Drawing.Point(6, 32);
            this.htButtonGlassFree.Name = "htButtonGlassFree";
            this.htButtonGlassFree.Size = new System.Drawing.Size(55, 22);
            this.htButtonGlassFree.TabIndex = 215;
            this.htButtonGlassFree.Text = "空 闲";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(65, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 488);
            this.htLabel1.TabIndex = 63;
            // 
            // htLabel3
            // 
            this.htLabel3.BackColor = System.Drawing.Color.Black;
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(1, 488);
            this.htLabel3.TabIndex = 62;
            // 
            // htPanel10
            // 
            this.htPanel10.AutoScroll = true;
            this.htPanel10.BackColor = System.Drawing.Color.Transparent;
            this.htPanel10.Controls.Add(this.htButtonNormalCurrDay);
            this.htPanel10.Controls.Add(this.htButtonNormalNextWeek);
            this.htPanel10.Controls.Add(this.htButtonNormalNextDay);
            this.htPanel10.Controls.Add(this.htButtonNormalPreWeek);
            this.htPanel10.Controls.Add(this.htButtonNormalPreDay);
            this.htPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel10.HTBGAlpha = ((byte)(0));
            this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTFrameWidth = 3;
            this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel10.HTShowFrame = false;
            this.htPanel10.Location = new System.Drawing.Point(186, 0);
            this.htPanel10.Name = "htPanel10";
            this.htPanel10.Size = new System.Drawing.Size(687, 54);
            this.htPanel10.TabIndex = 69;
            // 
            // htButtonNormalCurrDay
            // 
            this.htButtonNormalCurrDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCurrDay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalCurrDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCurrDay.HTAlphaMouse = 140;
            this.htButtonNormalCurrDay.HTAlphaNormal = 180;
            this.htButtonNormalCurrDay.HTAlphaSelect = 48;
            this.htButtonNormalCurrDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalCurrDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCurrDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCurrDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCurrDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCurrDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCurrDay.HTImage = null;
            this.htButtonNormalCurrDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCurrDay.HTShowFrame = true;
            this.htButtonNormalCurrDay.HTShowImage = true;
            this.htButtonNormalCurrDay.HTShowSelect = false;
            this.htButtonNormalCurrDay.HTShowText = true;
            this.htButtonNormalCurrDay.HTSysID = "";
            this.htButtonNormalCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalCurrDay.Location = new System.Drawing.Point(224, 6);
            this.htButtonNormalCurrDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCurrDay.Name = "htButtonNormalCurrDay";
            this.htButtonNormalCurrDay.Size = new System.Drawing.Size(185, 36);
            this.htButtonNormalCurrDay.TabIndex = 47;
            this.htButtonNormalCurrDay.Text = "2014-05-28";
            // 
            // htButtonNormalNextWeek
            // 
            this.htButtonNormalNextWeek.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNextWeek.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalNextWeek.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNextWeek.HTAlphaMouse = 140;
            this.htButtonNormalNextWeek.HTAlphaNormal = 180;
            this.htButtonNormalNextWeek.HTAlphaSelect = 48;
            this.htButtonNormalNextWeek.HTAlphaSelectMouse = 80;
            this.htButtonNormalNextWeek.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNextWeek.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextWeek.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextWeek.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNextWeek.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNextWeek.HTImage = null;
            this.htButtonNormalNextWeek.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNextWeek.HTShowFrame = true;
            this.htButtonNormalNextWeek.HTShowImage = true;
            this.htButtonNormalNextWeek.HTShowSelect = false;
            this.htButtonNormalNextWeek.HTShowText = true;
            this.htButtonNormalNextWeek.HTSysID = "";
            this.htButtonNormalNextWeek.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalNextWeek.HTTextDiffImage = 5;
            this.htButtonNormalNextWeek.Location = new System.Drawing.Point(502, 10);
            this.htButtonNormalNextWeek.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNextWeek.Name = "htButtonNormalNextWeek";
            this.htButtonNormalNextWeek.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalNextWeek.TabIndex = 46;
            this.htButtonNormalNextWeek.Text = "后一周";
            // 
            // htButtonNormalNextDay
            // 
            this.htButtonNormalNextDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNextDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalNextDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNextDay.HTAlphaMouse = 140;
            this.htButtonNormalNextDay.HTAlphaNormal = 180;
            this.htButtonNormalNextDay.HTAlphaSelect = 48;
            this.htButtonNormalNextDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalNextDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNextDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNextDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNextDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNextDay.HTImage = null;
            this.htButtonNormalNextDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNextDay.HTShowFrame = true;
            this.htButtonNormalNextDay.HTShowImage = true;
            this.htButtonNormalNextDay.HTShowSelect = false;
            this.htButtonNormalNextDay.HTShowText = true;
            this.htButtonNormalNextDay.HTSysID = "";
            this.htButtonNormalNextDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalNextDay.HTTextDiffImage = 5;
            this.htButtonNormalNextDay.Location = new System.Drawing.Point(422, 10);
            this.htButtonNormalNextDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNextDay.Name = "htButtonNormalNextDay";
            this.htButtonNormalNextDay.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalNextDay.TabIndex = 45;
            this.htButtonNormalNextDay.Text = "后一日";
            // 
            // htButtonNormalPreWeek
            // 
            this.htButtonNormalPreWeek.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPreWeek.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPreWeek.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPreWeek.HTAlphaMouse = 140;
            this.htButtonNormalPreWeek.HTAlphaNormal = 180;
            this.htButtonNormalPreWeek.HTAlphaSelect = 48;
            this.htButtonNormalPreWeek.HTAlphaSelectMouse = 80;
            this.htButtonNormalPreWeek.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPreWeek.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreWeek.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreWeek.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPreWeek.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPreWeek.HTImage = null;
            this.htButtonNormalPreWeek.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPreWeek.HTShowFrame = true;
            this.htButtonNormalPreWeek.HTShowImage = true;
            this.htButtonNormalPreWeek.HTShowSelect = false;
            this.htButtonNormalPreWeek.HTShowText = true;
            this.htButtonNormalPreWeek.HTSysID = "";
            this.htButtonNormalPreWeek.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPreWeek.HTTextDiffImage = 5;
            this.htButtonNormalPreWeek.Location = new System.Drawing.Point(64, 10);
            this.htButtonNormalPreWeek.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPreWeek.Name = "htButtonNormalPreWeek";
            this.htButtonNormalPreWeek.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalPreWeek.TabIndex = 44;
            this.htButtonNormalPreWeek.Text = "前一周";
            // 
            // htButtonNormalPreDay
            // 
            this.htButtonNormalPreDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPreDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPreDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPreDay.HTAlphaMouse = 140;
            this.htButtonNormalPreDay.HTAlphaNormal = 180;
            this.htButtonNormalPreDay.HTAlphaSelect = 48;
            this.htButtonNormalPreDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalPreDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPreDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPreDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPreDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPreDay.HTImage = null;
            this.htButtonNormalPreDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPreDay.HTShowFrame = true;
            this.htButtonNormalPreDay.HTShowImage = true;
            this.htButtonNormalPreDay.HTShowSelect = false;
            this.htButtonNormalPreDay.HTShowText = true;
            this.htButtonNormalPreDay.HTSysID = "";
            this.htButtonNormalPreDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPreDay.HTTextDiffImage = 5;
            this.htButtonNormalPreDay.Location = new System.Drawing.Point(144, 10);
            this.htButtonNormalPreDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPreDay.Name = "htButtonNormalPreDay";
            this.htButtonNormalPreDay.Size = new System.Drawing.Size(70, 28);
            this.htButtonNormalPreDay.TabIndex = 43;
            this.htButtonNormalPreDay.Text = "前一日";
            // 
            // htPanelVenueBill
            // 
            this.htPanelVenueBill.AutoScroll = true;
            this.htPanelVenueBill.BackColor = System.Drawing.Color.Transparent;
            this.htPanelVenueBill.ContextMenuStrip = this.contextMenuStrip1;
            this.htPanelVenueBill.Controls.Add(this.htMonthCalendar1);
            this.htPanelVenueBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelVenueBill.HTBGAlpha = ((byte)(0));
            this.htPanelVenueBill.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueBill.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueBill.HTFrameWidth = 3;
            this.htPanelVenueBill.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelVenueBill.HTShowFrame = false;
            this.htPanelVenueBill.Location = new System.Drawing.Point(186, 54);
            this.htPanelVenueBill.Name = "htPanelVenueBill";
            this.htPanelVenueBill.Size = new System.Drawing.Size(687, 434);
            this.htPanelVenueBill.TabIndex = 70;
            // 
            // htMonthCalendar1
            // 
            this.htMonthCalendar1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htMonthCalendar1.Location = new System.Drawing.Point(200, -4);
            this.htMonthCalendar1.MaxSelectionCount = 1;
            this.htMonthCalendar1.Name = "htMonthCalendar1";
            this.htMonthCalendar1.TabIndex = 52;
            // 
            // htPanel11
            // 
            this.htPanel11.AutoScroll = true;
            this.htPanel11.BackColor = System.Drawing.Color.Transparent;
            this.htPanel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel11.HTBGAlpha = ((byte)(0));
            this.htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTFrameWidth = 3;
            this.htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel11.HTShowFrame = false;
            this.htPanel11.Location = new System.Drawing.Point(833, 0);
            this.htPanel11.Name = "htPanel11";
            this.htPanel11.Size = new System.Drawing.Size(40, 37);
            this.htPanel11.TabIndex = 71;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Controls.Add(this.htButtonNormalPrint);
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(743, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(90, 37);
            this.htPanel7.TabIndex = 75;
            // 
            // htButtonNormalPrint
            // 
            this.htButtonNormalPrint.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPrint.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTAlphaMouse = 140;
            this.htButtonNormalPrint.HTAlphaNormal = 180;
            this.htButtonNormalPrint.HTAlphaSelect = 48;
            this.htButtonNormalPrint.HTAlphaSelectMouse = 80;
            this.htButtonNormalPrint.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPrint.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPrint.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPrint.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTImage = null;
            this.htButtonNormalPrint.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPrint.HTShowFrame = true;
            this.htButtonNormalPrint.HTShowImage = true;
            this.htButtonNormalPrint.HTShowSelect = false;
            this.htButtonNormalPrint.HTShowText = true;
            this.htButtonNormalPrint.HTSysID = "";
            this.htButtonNormalPrint.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPrint.HTTextDiffImage = 5;
            this.htButtonNormalPrint.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalPrint.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPrint.Name = "htButtonNormalPrint";
            this.htButtonNormalPrint.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalPrint.TabIndex = 3;
            this.htButtonNormalPrint.Text = "预订图";
            // 
            // HTFrmSptVenueBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueBill";
            this.Size = new System.Drawing.Size(873, 526);
            this.Controls.SetChildIndex(this.htPanelTop, 0);
            this.Controls.SetChildIndex(this.htPanelMain, 0);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.htPanelVenueType.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel10.ResumeLayout(false);
            this.htPanelVenueBill.ResumeLayout(false);
            this.htPanel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 场地预订ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 场地操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 结账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUnBookVenue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBatchUnBookVenue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModifyBookVenue;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBatchModifyBookVenue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBookChangeVenue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBillChangeVenue;
        private MIROVIA.Controls.HTPanel htPanelVenueType;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelVenueType;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanel10;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCurrDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNextWeek;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNextDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPreWeek;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPreDay;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassPoint;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassDisable;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassWarn;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassTmpPay;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassTimeOut;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassBookCommon;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassFree;
        private MIROVIA.Controls.HTPanel htPanelVenueBill;
        private MIROVIA.Controls.HTMonthCalendar htMonthCalendar1;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassUse;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassBookTrain;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassBookFix;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassPay;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBookChangeVenueTo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBillChangeVenueTo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddVenue;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddVenueTo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSellGoods;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPutDeposit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBookVenue;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBatchBookVenue;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenVenue;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPosEmp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPosFin;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLeaseGoods;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBackGoods;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSellTicket;
        private MIROVIA.Controls.HTPanel htPanel11;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPrint;
    }
}
