using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
namespace MIROVIA.Win
{
    partial class HTFrmSLGoodsSell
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
            this.components = new System.ComponentModel.Container();
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelT = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalGoodsDiscount = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalChgNum = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalGoodsPresent = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htPanelGoodsCode = new MIROVIA.Controls.HTPanel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsMoney = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsNum = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanelGoods = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoods = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoodsType = new MIROVIA.Controls.HTButtonPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelTools.SuspendLayout();
            this.htPanelSum.SuspendLayout();
            this.htPanelGoodsCode.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1093, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelT);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(1093, 592);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalBrow);
            this.htPanelEmp.Controls.Add(this.htLabelRecordSign);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htLabelDeposit);
            this.htPanelEmp.Controls.Add(this.htLabel10);
            this.htPanelEmp.Controls.Add(this.htLabelBillRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htTextBoxRecordNo);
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
            this.htPanelEmp.Size = new System.Drawing.Size(333, 592);
            this.htPanelEmp.TabIndex = 2;
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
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
            this.htButtonNormalBrow.Location = new System.Drawing.Point(273, 40);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 209;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelRecordSign.Location = new System.Drawing.Point(21, 314);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(295, 146);
            this.htLabelRecordSign.TabIndex = 206;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel4.Location = new System.Drawing.Point(41, 280);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(59, 20);
            this.htLabel4.TabIndex = 205;
            this.htLabel4.Text = "标识:";
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabelDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelDeposit.Location = new System.Drawing.Point(106, 218);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(58, 24);
            this.htLabelDeposit.TabIndex = 204;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(41, 220);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 203;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 166);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(210, 26);
            this.htLabelBillRecordNo.TabIndex = 202;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 169);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 201;
            this.htLabel11.Text = "单据号:";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 41);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 200;
            this.htLabel5.Text = "指定账单";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(25, 76);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(277, 30);
            this.htTextBoxRecordNo.TabIndex = 199;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(332, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 592);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = System.Drawing.Color.Transparent;
            this.htPanelT.Controls.Add(this.htDataGridView1);
            this.htPanelT.Controls.Add(this.htPanelTools);
            this.htPanelT.Controls.Add(this.htPanelSum);
            this.htPanelT.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new System.Drawing.Point(333, 0);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new System.Drawing.Size(760, 256);
            this.htPanelT.TabIndex = 3;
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
            this.htDataGridView1.Size = new System.Drawing.Size(481, 202);
            this.htDataGridView1.TabIndex = 14;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htButtonNormalSave);
            this.htPanelTools.Controls.Add(this.htButtonNormalGoodsDiscount);
            this.htPanelTools.Controls.Add(this.htLabel6);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Controls.Add(this.htButtonNormalChgNum);
            this.htPanelTools.Controls.Add(this.htButtonNormalGoodsPresent);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(481, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(279, 202);
            this.htPanelTools.TabIndex = 13;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.Purple;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.Purple;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(25, 136);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htButtonNormalGoodsDiscount
            // 
            this.htButtonNormalGoodsDiscount.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGoodsDiscount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalGoodsDiscount.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGoodsDiscount.HTAlphaMouse = 140;
            this.htButtonNormalGoodsDiscount.HTAlphaNormal = 180;
            this.htButtonNormalGoodsDiscount.HTAlphaSelect = 48;
            this.htButtonNormalGoodsDiscount.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsDiscount.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGoodsDiscount.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsDiscount.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsDiscount.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGoodsDiscount.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGoodsDiscount.HTImage = null;
            this.htButtonNormalGoodsDiscount.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGoodsDiscount.HTShowFrame = true;
            this.htButtonNormalGoodsDiscount.HTShowImage = true;
            this.htButtonNormalGoodsDiscount.HTShowSelect = false;
            this.htButtonNormalGoodsDiscount.HTShowText = true;
            this.htButtonNormalGoodsDiscount.HTSysID = "";
            this.htButtonNormalGoodsDiscount.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalGoodsDiscount.HTTextDiffImage = 5;
            this.htButtonNormalGoodsDiscount.Location = new System.Drawing.Point(146, 76);
            this.htButtonNormalGoodsDiscount.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsDiscount.Name = "htButtonNormalGoodsDiscount";
            this.htButtonNormalGoodsDiscount.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalGoodsDiscount.TabIndex = 18;
            this.htButtonNormalGoodsDiscount.Text = "折  扣";
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = System.Drawing.Color.Black;
            this.htLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(0, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(279, 1);
            this.htLabel6.TabIndex = 17;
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
            this.htButtonNormalDel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(25, 78);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalChgNum
            // 
            this.htButtonNormalChgNum.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalChgNum.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalChgNum.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalChgNum.HTAlphaMouse = 140;
            this.htButtonNormalChgNum.HTAlphaNormal = 180;
            this.htButtonNormalChgNum.HTAlphaSelect = 48;
            this.htButtonNormalChgNum.HTAlphaSelectMouse = 80;
            this.htButtonNormalChgNum.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalChgNum.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgNum.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgNum.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalChgNum.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalChgNum.HTImage = null;
            this.htButtonNormalChgNum.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalChgNum.HTShowFrame = true;
            this.htButtonNormalChgNum.HTShowImage = true;
            this.htButtonNormalChgNum.HTShowSelect = false;
            this.htButtonNormalChgNum.HTShowText = true;
            this.htButtonNormalChgNum.HTSysID = "";
            this.htButtonNormalChgNum.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalChgNum.HTTextDiffImage = 5;
            this.htButtonNormalChgNum.Location = new System.Drawing.Point(25, 27);
            this.htButtonNormalChgNum.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalChgNum.Name = "htButtonNormalChgNum";
            this.htButtonNormalChgNum.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalChgNum.TabIndex = 4;
            this.htButtonNormalChgNum.Text = "数  量";
            // 
            // htButtonNormalGoodsPresent
            // 
            this.htButtonNormalGoodsPresent.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGoodsPresent.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalGoodsPresent.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGoodsPresent.HTAlphaMouse = 140;
            this.htButtonNormalGoodsPresent.HTAlphaNormal = 180;
            this.htButtonNormalGoodsPresent.HTAlphaSelect = 48;
            this.htButtonNormalGoodsPresent.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsPresent.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGoodsPresent.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsPresent.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsPresent.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGoodsPresent.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGoodsPresent.HTImage = null;
            this.htButtonNormalGoodsPresent.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGoodsPresent.HTShowFrame = true;
            this.htButtonNormalGoodsPresent.HTShowImage = true;
            this.htButtonNormalGoodsPresent.HTShowSelect = false;
            this.htButtonNormalGoodsPresent.HTShowText = true;
            this.htButtonNormalGoodsPresent.HTSysID = "";
            this.htButtonNormalGoodsPresent.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalGoodsPresent.HTTextDiffImage = 5;
            this.htButtonNormalGoodsPresent.Location = new System.Drawing.Point(146, 27);
            this.htButtonNormalGoodsPresent.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsPresent.Name = "htButtonNormalGoodsPresent";
            this.htButtonNormalGoodsPresent.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalGoodsPresent.TabIndex = 3;
            this.htButtonNormalGoodsPresent.Text = "赠  送";
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htPanelGoodsCode);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelGoodsMoney);
            this.htPanelSum.Controls.Add(this.htLabelGoodsNum);
            this.htPanelSum.Controls.Add(this.htLabel3);
            this.htPanelSum.Controls.Add(this.htLabel1);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 202);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(760, 54);
            this.htPanelSum.TabIndex = 12;
            // 
            // htPanelGoodsCode
            // 
            this.htPanelGoodsCode.AutoScroll = true;
            this.htPanelGoodsCode.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsCode.Controls.Add(this.htLabel7);
            this.htPanelGoodsCode.Controls.Add(this.htTextBoxScanCode);
            this.htPanelGoodsCode.Controls.Add(this.htLabel12);
            this.htPanelGoodsCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelGoodsCode.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsCode.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsCode.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsCode.HTFrameWidth = 3;
            this.htPanelGoodsCode.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsCode.HTShowFrame = false;
            this.htPanelGoodsCode.Location = new System.Drawing.Point(0, 1);
            this.htPanelGoodsCode.Name = "htPanelGoodsCode";
            this.htPanelGoodsCode.Size = new System.Drawing.Size(409, 53);
            this.htPanelGoodsCode.TabIndex = 5;
            // 
            // htLabel7
            // 
            this.htLabel7.BackColor = System.Drawing.Color.Black;
            this.htLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(0, 0);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(409, 1);
            this.htLabel7.TabIndex = 4;
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BackColor = System.Drawing.Color.MediumTurquoise;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(114, 10);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(259, 30);
            this.htTextBoxScanCode.TabIndex = 2;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(19, 15);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(89, 20);
            this.htLabel12.TabIndex = 1;
            this.htLabel12.Text = "条码录单";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(760, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelGoodsMoney
            // 
            this.htLabelGoodsMoney.AutoSize = true;
            this.htLabelGoodsMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsMoney.Location = new System.Drawing.Point(645, 16);
            this.htLabelGoodsMoney.Name = "htLabelGoodsMoney";
            this.htLabelGoodsMoney.Size = new System.Drawing.Size(49, 20);
            this.htLabelGoodsMoney.TabIndex = 3;
            this.htLabelGoodsMoney.Text = "0.00";
            // 
            // htLabelGoodsNum
            // 
            this.htLabelGoodsNum.AutoSize = true;
            this.htLabelGoodsNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsNum.Location = new System.Drawing.Point(507, 18);
            this.htLabelGoodsNum.Name = "htLabelGoodsNum";
            this.htLabelGoodsNum.Size = new System.Drawing.Size(19, 20);
            this.htLabelGoodsNum.TabIndex = 2;
            this.htLabelGoodsNum.Text = "0";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(588, 16);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 1;
            this.htLabel3.Text = "合计：";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(447, 18);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "数量：";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htPanelGoods);
            this.htPanel1.Controls.Add(this.htPanelGoodsType);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(333, 256);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(760, 336);
            this.htPanel1.TabIndex = 4;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelGoods);
            this.htPanelGoods.Controls.Add(this.htLabel13);
            this.htPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(0, 0);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(456, 336);
            this.htPanelGoods.TabIndex = 7;
            // 
            // htButtonPanelGoods
            // 
            this.htButtonPanelGoods.AutoScroll = true;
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
            this.htButtonPanelGoods.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonPanelGoods.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoods.HTViewArr = true;
            this.htButtonPanelGoods.HTViewRow = true;
            this.htButtonPanelGoods.HTViewSingle = false;
            this.htButtonPanelGoods.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoods.Name = "htButtonPanelGoods";
            this.htButtonPanelGoods.Size = new System.Drawing.Size(455, 336);
            this.htButtonPanelGoods.TabIndex = 186;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(455, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(1, 336);
            this.htLabel13.TabIndex = 1;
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
            this.htPanelGoodsType.Location = new System.Drawing.Point(456, 0);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 336);
            this.htPanelGoodsType.TabIndex = 6;
            // 
            // htButtonPanelGoodsType
            // 
            this.htButtonPanelGoodsType.AutoScroll = true;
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
            this.htButtonPanelGoodsType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonPanelGoodsType.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoodsType.HTViewArr = true;
            this.htButtonPanelGoodsType.HTViewRow = true;
            this.htButtonPanelGoodsType.HTViewSingle = false;
            this.htButtonPanelGoodsType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoodsType.Name = "htButtonPanelGoodsType";
            this.htButtonPanelGoodsType.Size = new System.Drawing.Size(304, 336);
            this.htButtonPanelGoodsType.TabIndex = 187;
            // 
            // HTFrmSLGoodsSell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLGoodsSell";
            this.Size = new System.Drawing.Size(1093, 630);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelTools.ResumeLayout(false);
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanelGoodsCode.ResumeLayout(false);
            this.htPanelGoodsCode.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.htPanelGoods.ResumeLayout(false);
            this.htPanelGoodsType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private HTPanel htPanelEmp;
        private HTButtonNormal htButtonNormalBrow;
        private HTLabel htLabelRecordSign;
        private HTLabel htLabel4;
        private HTLabel htLabelDeposit;
        private HTLabel htLabel10;
        private HTLabel htLabelBillRecordNo;
        private HTLabel htLabel11;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxRecordNo;
        private HTLabel htLabel9;
        private HTPanel htPanelT;
        private HTPanel htPanel1;
        private HTPanel htPanelGoodsType;
        private HTButtonPanel htButtonPanelGoodsType;
        private HTPanel htPanelGoods;
        private HTButtonPanel htButtonPanelGoods;
        private HTLabel htLabel13;
        private Timer timer1;
        private HTPanel htPanelTools;
        private HTButtonNormal htButtonNormalSave;
        private HTButtonNormal htButtonNormalGoodsDiscount;
        private HTLabel htLabel6;
        private HTButtonNormal htButtonNormalDel;
        private HTButtonNormal htButtonNormalChgNum;
        private HTButtonNormal htButtonNormalGoodsPresent;
        private HTPanel htPanelSum;
        private HTPanel htPanelGoodsCode;
        private HTLabel htLabel7;
        private HTTextBox htTextBoxScanCode;
        private HTLabel htLabel12;
        private HTLabel htLabel8;
        private HTLabel htLabelGoodsMoney;
        private HTLabel htLabelGoodsNum;
        private HTLabel htLabel3;
        private HTLabel htLabel1;
        private HTDataGridView htDataGridView1;
    }
}
