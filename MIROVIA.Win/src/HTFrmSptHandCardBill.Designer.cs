namespace MIROVIA.Win
{
    partial class HTFrmSptHandCardBill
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearData = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalGoodsBack = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalGoodsLease = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalService = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalGoodsSell = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalTicketChange = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalTicketSell = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPrintRecord = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalDeposit = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalHandCardBack = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalHandCardSend = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalNewRecord = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryRecord = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHandCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalEmpInVenue = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillMoney = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSaveRemark = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelMain.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel2.SuspendLayout();
            this.htPanelSum.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1000, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel4);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelSum);
            this.htPanelMain.Controls.Add(this.htPanelTools);
            this.htPanelMain.Size = new System.Drawing.Size(1000, 601);
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htPanel3);
            this.htPanelTools.Controls.Add(this.htPanel2);
            this.htPanelTools.Controls.Add(this.htLabel1);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(739, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(261, 601);
            this.htPanelTools.TabIndex = 5;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalClearData);
            this.htPanel3.Controls.Add(this.htButtonNormalGoodsBack);
            this.htPanel3.Controls.Add(this.htButtonNormalGoodsLease);
            this.htPanel3.Controls.Add(this.htButtonNormalService);
            this.htPanel3.Controls.Add(this.htButtonNormalGoodsSell);
            this.htPanel3.Controls.Add(this.htButtonNormalTicketChange);
            this.htPanel3.Controls.Add(this.htButtonNormalTicketSell);
            this.htPanel3.Controls.Add(this.htButtonNormalPrintRecord);
            this.htPanel3.Controls.Add(this.htButtonNormalDeposit);
            this.htPanel3.Controls.Add(this.htButtonNormalHandCardBack);
            this.htPanel3.Controls.Add(this.htButtonNormalHandCardSend);
            this.htPanel3.Controls.Add(this.htButtonNormalNewRecord);
            this.htPanel3.Controls.Add(this.htButtonNormalQueryRecord);
            this.htPanel3.Controls.Add(this.htLabel2);
            this.htPanel3.Controls.Add(this.htTextBoxHandCardInfo);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(1, 1);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(260, 431);
            this.htPanel3.TabIndex = 41;
            // 
            // htButtonNormalClearData
            // 
            this.htButtonNormalClearData.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearData.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalClearData.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearData.HTAlphaMouse = 140;
            this.htButtonNormalClearData.HTAlphaNormal = 180;
            this.htButtonNormalClearData.HTAlphaSelect = 48;
            this.htButtonNormalClearData.HTAlphaSelectMouse = 80;
            this.htButtonNormalClearData.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearData.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClearData.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClearData.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClearData.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClearData.HTImage = null;
            this.htButtonNormalClearData.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearData.HTShowFrame = true;
            this.htButtonNormalClearData.HTShowImage = true;
            this.htButtonNormalClearData.HTShowSelect = false;
            this.htButtonNormalClearData.HTShowText = true;
            this.htButtonNormalClearData.HTSysID = "";
            this.htButtonNormalClearData.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearData.HTTextDiffImage = 5;
            this.htButtonNormalClearData.Location = new System.Drawing.Point(18, 18);
            this.htButtonNormalClearData.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearData.Name = "htButtonNormalClearData";
            this.htButtonNormalClearData.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalClearData.TabIndex = 53;
            this.htButtonNormalClearData.Text = "清  单";
            // 
            // htButtonNormalGoodsBack
            // 
            this.htButtonNormalGoodsBack.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGoodsBack.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalGoodsBack.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGoodsBack.HTAlphaMouse = 140;
            this.htButtonNormalGoodsBack.HTAlphaNormal = 180;
            this.htButtonNormalGoodsBack.HTAlphaSelect = 48;
            this.htButtonNormalGoodsBack.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsBack.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGoodsBack.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsBack.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsBack.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGoodsBack.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGoodsBack.HTImage = null;
            this.htButtonNormalGoodsBack.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGoodsBack.HTShowFrame = true;
            this.htButtonNormalGoodsBack.HTShowImage = true;
            this.htButtonNormalGoodsBack.HTShowSelect = false;
            this.htButtonNormalGoodsBack.HTShowText = true;
            this.htButtonNormalGoodsBack.HTSysID = "";
            this.htButtonNormalGoodsBack.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGoodsBack.HTTextDiffImage = 5;
            this.htButtonNormalGoodsBack.Location = new System.Drawing.Point(139, 352);
            this.htButtonNormalGoodsBack.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsBack.Name = "htButtonNormalGoodsBack";
            this.htButtonNormalGoodsBack.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalGoodsBack.TabIndex = 52;
            this.htButtonNormalGoodsBack.Text = "归  还";
            // 
            // htButtonNormalGoodsLease
            // 
            this.htButtonNormalGoodsLease.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGoodsLease.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalGoodsLease.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGoodsLease.HTAlphaMouse = 140;
            this.htButtonNormalGoodsLease.HTAlphaNormal = 180;
            this.htButtonNormalGoodsLease.HTAlphaSelect = 48;
            this.htButtonNormalGoodsLease.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsLease.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGoodsLease.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsLease.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsLease.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGoodsLease.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGoodsLease.HTImage = null;
            this.htButtonNormalGoodsLease.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGoodsLease.HTShowFrame = true;
            this.htButtonNormalGoodsLease.HTShowImage = true;
            this.htButtonNormalGoodsLease.HTShowSelect = false;
            this.htButtonNormalGoodsLease.HTShowText = true;
            this.htButtonNormalGoodsLease.HTSysID = "";
            this.htButtonNormalGoodsLease.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGoodsLease.HTTextDiffImage = 5;
            this.htButtonNormalGoodsLease.Location = new System.Drawing.Point(18, 352);
            this.htButtonNormalGoodsLease.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsLease.Name = "htButtonNormalGoodsLease";
            this.htButtonNormalGoodsLease.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalGoodsLease.TabIndex = 51;
            this.htButtonNormalGoodsLease.Text = "租  赁";
            // 
            // htButtonNormalService
            // 
            this.htButtonNormalService.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalService.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalService.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalService.HTAlphaMouse = 140;
            this.htButtonNormalService.HTAlphaNormal = 180;
            this.htButtonNormalService.HTAlphaSelect = 48;
            this.htButtonNormalService.HTAlphaSelectMouse = 80;
            this.htButtonNormalService.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalService.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalService.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalService.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalService.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalService.HTImage = null;
            this.htButtonNormalService.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalService.HTShowFrame = true;
            this.htButtonNormalService.HTShowImage = true;
            this.htButtonNormalService.HTShowSelect = false;
            this.htButtonNormalService.HTShowText = true;
            this.htButtonNormalService.HTSysID = "";
            this.htButtonNormalService.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalService.HTTextDiffImage = 5;
            this.htButtonNormalService.Location = new System.Drawing.Point(139, 313);
            this.htButtonNormalService.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalService.Name = "htButtonNormalService";
            this.htButtonNormalService.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalService.TabIndex = 50;
            this.htButtonNormalService.Text = "服  务";
            this.htButtonNormalService.Visible = false;
            // 
            // htButtonNormalGoodsSell
            // 
            this.htButtonNormalGoodsSell.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGoodsSell.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalGoodsSell.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGoodsSell.HTAlphaMouse = 140;
            this.htButtonNormalGoodsSell.HTAlphaNormal = 180;
            this.htButtonNormalGoodsSell.HTAlphaSelect = 48;
            this.htButtonNormalGoodsSell.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsSell.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGoodsSell.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsSell.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsSell.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGoodsSell.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGoodsSell.HTImage = null;
            this.htButtonNormalGoodsSell.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGoodsSell.HTShowFrame = true;
            this.htButtonNormalGoodsSell.HTShowImage = true;
            this.htButtonNormalGoodsSell.HTShowSelect = false;
            this.htButtonNormalGoodsSell.HTShowText = true;
            this.htButtonNormalGoodsSell.HTSysID = "";
            this.htButtonNormalGoodsSell.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGoodsSell.HTTextDiffImage = 5;
            this.htButtonNormalGoodsSell.Location = new System.Drawing.Point(18, 313);
            this.htButtonNormalGoodsSell.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsSell.Name = "htButtonNormalGoodsSell";
            this.htButtonNormalGoodsSell.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalGoodsSell.TabIndex = 49;
            this.htButtonNormalGoodsSell.Text = "商  品";
            // 
            // htButtonNormalTicketChange
            // 
            this.htButtonNormalTicketChange.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalTicketChange.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalTicketChange.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalTicketChange.HTAlphaMouse = 140;
            this.htButtonNormalTicketChange.HTAlphaNormal = 180;
            this.htButtonNormalTicketChange.HTAlphaSelect = 48;
            this.htButtonNormalTicketChange.HTAlphaSelectMouse = 80;
            this.htButtonNormalTicketChange.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalTicketChange.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalTicketChange.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalTicketChange.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalTicketChange.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalTicketChange.HTImage = null;
            this.htButtonNormalTicketChange.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalTicketChange.HTShowFrame = true;
            this.htButtonNormalTicketChange.HTShowImage = true;
            this.htButtonNormalTicketChange.HTShowSelect = false;
            this.htButtonNormalTicketChange.HTShowText = true;
            this.htButtonNormalTicketChange.HTSysID = "";
            this.htButtonNormalTicketChange.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalTicketChange.HTTextDiffImage = 5;
            this.htButtonNormalTicketChange.Location = new System.Drawing.Point(139, 274);
            this.htButtonNormalTicketChange.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalTicketChange.Name = "htButtonNormalTicketChange";
            this.htButtonNormalTicketChange.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalTicketChange.TabIndex = 48;
            this.htButtonNormalTicketChange.Text = "换  票";
            // 
            // htButtonNormalTicketSell
            // 
            this.htButtonNormalTicketSell.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalTicketSell.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalTicketSell.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalTicketSell.HTAlphaMouse = 140;
            this.htButtonNormalTicketSell.HTAlphaNormal = 180;
            this.htButtonNormalTicketSell.HTAlphaSelect = 48;
            this.htButtonNormalTicketSell.HTAlphaSelectMouse = 80;
            this.htButtonNormalTicketSell.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalTicketSell.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalTicketSell.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalTicketSell.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalTicketSell.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalTicketSell.HTImage = null;
            this.htButtonNormalTicketSell.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalTicketSell.HTShowFrame = true;
            this.htButtonNormalTicketSell.HTShowImage = true;
            this.htButtonNormalTicketSell.HTShowSelect = false;
            this.htButtonNormalTicketSell.HTShowText = true;
            this.htButtonNormalTicketSell.HTSysID = "";
            this.htButtonNormalTicketSell.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalTicketSell.HTTextDiffImage = 5;
            this.htButtonNormalTicketSell.Location = new System.Drawing.Point(18, 274);
            this.htButtonNormalTicketSell.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalTicketSell.Name = "htButtonNormalTicketSell";
            this.htButtonNormalTicketSell.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalTicketSell.TabIndex = 47;
            this.htButtonNormalTicketSell.Text = "售  票";
            // 
            // htButtonNormalPrintRecord
            // 
            this.htButtonNormalPrintRecord.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPrintRecord.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalPrintRecord.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPrintRecord.HTAlphaMouse = 140;
            this.htButtonNormalPrintRecord.HTAlphaNormal = 180;
            this.htButtonNormalPrintRecord.HTAlphaSelect = 48;
            this.htButtonNormalPrintRecord.HTAlphaSelectMouse = 80;
            this.htButtonNormalPrintRecord.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPrintRecord.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPrintRecord.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPrintRecord.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPrintRecord.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPrintRecord.HTImage = null;
            this.htButtonNormalPrintRecord.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPrintRecord.HTShowFrame = true;
            this.htButtonNormalPrintRecord.HTShowImage = true;
            this.htButtonNormalPrintRecord.HTShowSelect = false;
            this.htButtonNormalPrintRecord.HTShowText = true;
            this.htButtonNormalPrintRecord.HTSysID = "";
            this.htButtonNormalPrintRecord.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPrintRecord.HTTextDiffImage = 5;
            this.htButtonNormalPrintRecord.Location = new System.Drawing.Point(139, 185);
            this.htButtonNormalPrintRecord.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPrintRecord.Name = "htButtonNormalPrintRecord";
            this.htButtonNormalPrintRecord.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalPrintRecord.TabIndex = 46;
            this.htButtonNormalPrintRecord.Text = "打印账单";
            // 
            // htButtonNormalDeposit
            // 
            this.htButtonNormalDeposit.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDeposit.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalDeposit.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDeposit.HTAlphaMouse = 140;
            this.htButtonNormalDeposit.HTAlphaNormal = 180;
            this.htButtonNormalDeposit.HTAlphaSelect = 48;
            this.htButtonNormalDeposit.HTAlphaSelectMouse = 80;
            this.htButtonNormalDeposit.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDeposit.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeposit.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeposit.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDeposit.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDeposit.HTImage = null;
            this.htButtonNormalDeposit.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDeposit.HTShowFrame = true;
            this.htButtonNormalDeposit.HTShowImage = true;
            this.htButtonNormalDeposit.HTShowSelect = false;
            this.htButtonNormalDeposit.HTShowText = true;
            this.htButtonNormalDeposit.HTSysID = "";
            this.htButtonNormalDeposit.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDeposit.HTTextDiffImage = 5;
            this.htButtonNormalDeposit.Location = new System.Drawing.Point(18, 184);
            this.htButtonNormalDeposit.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDeposit.Name = "htButtonNormalDeposit";
            this.htButtonNormalDeposit.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalDeposit.TabIndex = 45;
            this.htButtonNormalDeposit.Text = "补交押金";
            // 
            // htButtonNormalHandCardBack
            // 
            this.htButtonNormalHandCardBack.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalHandCardBack.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalHandCardBack.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalHandCardBack.HTAlphaMouse = 140;
            this.htButtonNormalHandCardBack.HTAlphaNormal = 180;
            this.htButtonNormalHandCardBack.HTAlphaSelect = 48;
            this.htButtonNormalHandCardBack.HTAlphaSelectMouse = 80;
            this.htButtonNormalHandCardBack.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalHandCardBack.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalHandCardBack.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalHandCardBack.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalHandCardBack.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalHandCardBack.HTImage = null;
            this.htButtonNormalHandCardBack.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalHandCardBack.HTShowFrame = true;
            this.htButtonNormalHandCardBack.HTShowImage = true;
            this.htButtonNormalHandCardBack.HTShowSelect = false;
            this.htButtonNormalHandCardBack.HTShowText = true;
            this.htButtonNormalHandCardBack.HTSysID = "";
            this.htButtonNormalHandCardBack.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalHandCardBack.HTTextDiffImage = 5;
            this.htButtonNormalHandCardBack.Location = new System.Drawing.Point(139, 235);
            this.htButtonNormalHandCardBack.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalHandCardBack.Name = "htButtonNormalHandCardBack";
            this.htButtonNormalHandCardBack.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalHandCardBack.TabIndex = 44;
            this.htButtonNormalHandCardBack.Text = "还手牌";
            // 
            // htButtonNormalHandCardSend
            // 
            this.htButtonNormalHandCardSend.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalHandCardSend.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalHandCardSend.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalHandCardSend.HTAlphaMouse = 140;
            this.htButtonNormalHandCardSend.HTAlphaNormal = 180;
            this.htButtonNormalHandCardSend.HTAlphaSelect = 48;
            this.htButtonNormalHandCardSend.HTAlphaSelectMouse = 80;
            this.htButtonNormalHandCardSend.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalHandCardSend.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalHandCardSend.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalHandCardSend.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalHandCardSend.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalHandCardSend.HTImage = null;
            this.htButtonNormalHandCardSend.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalHandCardSend.HTShowFrame = true;
            this.htButtonNormalHandCardSend.HTShowImage = true;
            this.htButtonNormalHandCardSend.HTShowSelect = false;
            this.htButtonNormalHandCardSend.HTShowText = true;
            this.htButtonNormalHandCardSend.HTSysID = "";
            this.htButtonNormalHandCardSend.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalHandCardSend.HTTextDiffImage = 5;
            this.htButtonNormalHandCardSend.Location = new System.Drawing.Point(18, 235);
            this.htButtonNormalHandCardSend.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalHandCardSend.Name = "htButtonNormalHandCardSend";
            this.htButtonNormalHandCardSend.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalHandCardSend.TabIndex = 43;
            this.htButtonNormalHandCardSend.Text = "发手牌";
            // 
            // htButtonNormalNewRecord
            // 
            this.htButtonNormalNewRecord.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNewRecord.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalNewRecord.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNewRecord.HTAlphaMouse = 140;
            this.htButtonNormalNewRecord.HTAlphaNormal = 180;
            this.htButtonNormalNewRecord.HTAlphaSelect = 48;
            this.htButtonNormalNewRecord.HTAlphaSelectMouse = 80;
            this.htButtonNormalNewRecord.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNewRecord.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNewRecord.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNewRecord.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNewRecord.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNewRecord.HTImage = null;
            this.htButtonNormalNewRecord.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNewRecord.HTShowFrame = true;
            this.htButtonNormalNewRecord.HTShowImage = true;
            this.htButtonNormalNewRecord.HTShowSelect = false;
            this.htButtonNormalNewRecord.HTShowText = true;
            this.htButtonNormalNewRecord.HTSysID = "";
            this.htButtonNormalNewRecord.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalNewRecord.HTTextDiffImage = 5;
            this.htButtonNormalNewRecord.Location = new System.Drawing.Point(18, 136);
            this.htButtonNormalNewRecord.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNewRecord.Name = "htButtonNormalNewRecord";
            this.htButtonNormalNewRecord.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalNewRecord.TabIndex = 42;
            this.htButtonNormalNewRecord.Text = "开新单";
            // 
            // htButtonNormalQueryRecord
            // 
            this.htButtonNormalQueryRecord.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryRecord.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalQueryRecord.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryRecord.HTAlphaMouse = 140;
            this.htButtonNormalQueryRecord.HTAlphaNormal = 180;
            this.htButtonNormalQueryRecord.HTAlphaSelect = 48;
            this.htButtonNormalQueryRecord.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryRecord.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryRecord.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryRecord.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryRecord.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQueryRecord.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQueryRecord.HTImage = null;
            this.htButtonNormalQueryRecord.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryRecord.HTShowFrame = true;
            this.htButtonNormalQueryRecord.HTShowImage = true;
            this.htButtonNormalQueryRecord.HTShowSelect = false;
            this.htButtonNormalQueryRecord.HTShowText = true;
            this.htButtonNormalQueryRecord.HTSysID = "";
            this.htButtonNormalQueryRecord.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryRecord.HTTextDiffImage = 5;
            this.htButtonNormalQueryRecord.Location = new System.Drawing.Point(139, 136);
            this.htButtonNormalQueryRecord.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryRecord.Name = "htButtonNormalQueryRecord";
            this.htButtonNormalQueryRecord.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalQueryRecord.TabIndex = 41;
            this.htButtonNormalQueryRecord.Text = "查  单";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(14, 94);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 40;
            this.htLabel2.Text = "手牌定单";
            // 
            // htTextBoxHandCardInfo
            // 
            this.htTextBoxHandCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxHandCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxHandCardInfo.Location = new System.Drawing.Point(109, 89);
            this.htTextBoxHandCardInfo.Name = "htTextBoxHandCardInfo";
            this.htTextBoxHandCardInfo.Size = new System.Drawing.Size(138, 30);
            this.htTextBoxHandCardInfo.TabIndex = 39;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htButtonNormalEmpInVenue);
            this.htPanel2.Controls.Add(this.htButtonNormalPay);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(1, 432);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(260, 169);
            this.htPanel2.TabIndex = 40;
            // 
            // htButtonNormalEmpInVenue
            // 
            this.htButtonNormalEmpInVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalEmpInVenue.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalEmpInVenue.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalEmpInVenue.HTAlphaMouse = 140;
            this.htButtonNormalEmpInVenue.HTAlphaNormal = 180;
            this.htButtonNormalEmpInVenue.HTAlphaSelect = 48;
            this.htButtonNormalEmpInVenue.HTAlphaSelectMouse = 80;
            this.htButtonNormalEmpInVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalEmpInVenue.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalEmpInVenue.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalEmpInVenue.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalEmpInVenue.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalEmpInVenue.HTImage = null;
            this.htButtonNormalEmpInVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalEmpInVenue.HTShowFrame = true;
            this.htButtonNormalEmpInVenue.HTShowImage = true;
            this.htButtonNormalEmpInVenue.HTShowSelect = false;
            this.htButtonNormalEmpInVenue.HTShowText = true;
            this.htButtonNormalEmpInVenue.HTSysID = "";
            this.htButtonNormalEmpInVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalEmpInVenue.HTTextDiffImage = 5;
            this.htButtonNormalEmpInVenue.Location = new System.Drawing.Point(12, 16);
            this.htButtonNormalEmpInVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalEmpInVenue.Name = "htButtonNormalEmpInVenue";
            this.htButtonNormalEmpInVenue.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalEmpInVenue.TabIndex = 41;
            this.htButtonNormalEmpInVenue.Text = "扣 次 入 场";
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
            this.htButtonNormalPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(10, 74);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalPay.TabIndex = 40;
            this.htButtonNormalPay.Text = "结  账";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 1);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 600);
            this.htLabel1.TabIndex = 26;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(0, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(261, 1);
            this.htLabel9.TabIndex = 17;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelBillMoney);
            this.htPanelSum.Controls.Add(this.htLabel3);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 547);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(739, 54);
            this.htPanelSum.TabIndex = 13;
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(739, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelBillMoney
            // 
            this.htLabelBillMoney.AutoSize = true;
            this.htLabelBillMoney.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillMoney.Location = new System.Drawing.Point(291, 15);
            this.htLabelBillMoney.Name = "htLabelBillMoney";
            this.htLabelBillMoney.Size = new System.Drawing.Size(62, 24);
            this.htLabelBillMoney.TabIndex = 3;
            this.htLabelBillMoney.Text = "0.00";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(212, 15);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(73, 24);
            this.htLabel3.TabIndex = 1;
            this.htLabel3.Text = "合计:";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htLabelRecordSign);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htLabelDeposit);
            this.htPanel1.Controls.Add(this.htLabelBillRecordNo);
            this.htPanel1.Controls.Add(this.htLabel10);
            this.htPanel1.Controls.Add(this.htLabel11);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(739, 54);
            this.htPanel1.TabIndex = 14;
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.AutoSize = true;
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRecordSign.Location = new System.Drawing.Point(476, 14);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(79, 20);
            this.htLabelRecordSign.TabIndex = 6;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.ForeColor = System.Drawing.Color.Blue;
            this.htLabel6.Location = new System.Drawing.Point(411, 14);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(59, 20);
            this.htLabel6.TabIndex = 5;
            this.htLabel6.Text = "标识:";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 0);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(739, 1);
            this.htLabel4.TabIndex = 4;
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelDeposit.Location = new System.Drawing.Point(323, 14);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(49, 20);
            this.htLabelDeposit.TabIndex = 3;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.AutoSize = true;
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 14);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(89, 20);
            this.htLabelBillRecordNo.TabIndex = 2;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(258, 14);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 1;
            this.htLabel10.Text = "押金:";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 14);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 0;
            this.htLabel11.Text = "单据号:";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htTextBoxRemark);
            this.htPanel4.Controls.Add(this.htPanel5);
            this.htPanel4.Controls.Add(this.htLabel5);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(0, 486);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(739, 61);
            this.htPanel4.TabIndex = 15;
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(0, 0);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(739, 1);
            this.htLabel5.TabIndex = 4;
            // 
            // htButtonNormalSaveRemark
            // 
            this.htButtonNormalSaveRemark.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSaveRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalSaveRemark.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSaveRemark.HTAlphaMouse = 140;
            this.htButtonNormalSaveRemark.HTAlphaNormal = 180;
            this.htButtonNormalSaveRemark.HTAlphaSelect = 48;
            this.htButtonNormalSaveRemark.HTAlphaSelectMouse = 80;
            this.htButtonNormalSaveRemark.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSaveRemark.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveRemark.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveRemark.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSaveRemark.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSaveRemark.HTImage = null;
            this.htButtonNormalSaveRemark.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSaveRemark.HTShowFrame = true;
            this.htButtonNormalSaveRemark.HTShowImage = true;
            this.htButtonNormalSaveRemark.HTShowSelect = false;
            this.htButtonNormalSaveRemark.HTShowText = true;
            this.htButtonNormalSaveRemark.HTSysID = "";
            this.htButtonNormalSaveRemark.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSaveRemark.HTTextDiffImage = 5;
            this.htButtonNormalSaveRemark.Location = new System.Drawing.Point(17, 12);
            this.htButtonNormalSaveRemark.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSaveRemark.Name = "htButtonNormalSaveRemark";
            this.htButtonNormalSaveRemark.Size = new System.Drawing.Size(92, 33);
            this.htButtonNormalSaveRemark.TabIndex = 52;
            this.htButtonNormalSaveRemark.Text = "保存备注";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalSaveRemark);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(615, 1);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(124, 60);
            this.htPanel5.TabIndex = 53;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(0, 1);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(615, 60);
            this.htTextBoxRemark.TabIndex = 68;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 54);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(739, 432);
            this.htDataGridView1.TabIndex = 16;
            // 
            // HTFrmSptHandCardBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardBill";
            this.Size = new System.Drawing.Size(1000, 639);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel3.PerformLayout();
            this.htPanel2.ResumeLayout(false);
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabelBillMoney;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelDeposit;
        private MIROVIA.Controls.HTLabel htLabelBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearData;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGoodsBack;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGoodsLease;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalService;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGoodsSell;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalTicketChange;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalTicketSell;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPrintRecord;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDeposit;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalHandCardBack;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalHandCardSend;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNewRecord;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryRecord;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCardInfo;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalEmpInVenue;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSaveRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
    }
}
