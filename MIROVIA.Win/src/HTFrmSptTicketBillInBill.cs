/*
 * Builds a fixed WinForms screen with no behaviour of its own. A top band holds a data grid and a
 * scan-code text box with a count label; beside it sit three buttons and a deposit amount box. A
 * lower band holds two button panels. Layout is suspended for every container while properties are
 * set, then resumed at the end.
 */
#region
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.Controls;
#endregion
namespace MIROVIA.Win
{
    /// <summary>
    /// 车票入库清单主表
    /// </summary>
    public class HTFrmSptTicketBillInBill : HTBaseWinShow01
    {
        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTPanel htPanelT;
        private MIROVIA.Controls.HTPanel htPanelTopRight;
        private MIROVIA.Controls.HTPanel htPanelDetail;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanelTopLeft;
        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDel;
        private MIROVIA.Controls.HTPanel htPanelGoodsType;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelTicketType;
        private MIROVIA.Controls.HTPanel htPanelGoods;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelTicket;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTPanel htPanelGoodsCode;
        private MIROVIA.Controls.HTLabel htLabelGoodsNum;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormal1;
        /// <summary>
        /// Holds two decimal places, with a maximum of 1,000,000.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSend;

        public HTFrmSptTicketBillInBill()
        {
            // Every control field is null until this call creates it, so nothing may touch them
            // before it runs.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from the finalizer;
            // the base class is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// The three SetChildIndex calls leave htPanelGoods at index 0, htPanelGoodsType at 1 and
        /// htPanelT at 2. Docking runs from back to front, so the top band claims its 260 pixels
        /// first. The right panel then takes its width, and htPanelGoods fills the remainder.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelT = new MIROVIA.Controls.HTPanel();
            this.htPanelTopRight = new MIROVIA.Controls.HTPanel();
            this.htPanelDetail = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelGoodsCode = new MIROVIA.Controls.HTPanel();
            this.htLabelGoodsNum = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanelTopLeft = new MIROVIA.Controls.HTPanel();
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSend = new MIROVIA.Controls.HTButtonNormal();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormal1 = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelTicketType = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelGoods = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelTicket = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanelT.SuspendLayout();
            this.htPanelTopRight.SuspendLayout();
            this.htPanelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelGoodsCode.SuspendLayout();
            this.htPanelTopLeft.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            this.htPanelGoodsType.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = System.Drawing.Color.Transparent;
            this.htPanelT.Controls.Add(this.htPanelTopRight);
            this.htPanelT.Controls.Add(this.htPanelTopLeft);
            this.htPanelT.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelT.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new System.Drawing.Point(2, 51);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new System.Drawing.Size(901, 260);
            this.htPanelT.TabIndex = 12;
            // 
            // htPanelTopRight
            // 
            this.htPanelTopRight.AutoScroll = true;
            this.htPanelTopRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopRight.Controls.Add(this.htPanelDetail);
            this.htPanelTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTopRight.HTBGAlpha = ((byte)(0));
            this.htPanelTopRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTopRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelTopRight.HTFrameWidth = 3;
            this.htPanelTopRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopRight.HTShowFrame = false;
            this.htPanelTopRight.Location = new System.Drawing.Point(0, 0);
            this.htPanelTopRight.Name = "htPanelTopRight";
            this.htPanelTopRight.Size = new System.Drawing.Size(597, 260);
            this.htPanelTopRight.TabIndex = 1;
            // 
            // htPanelDetail
            // 
            this.htPanelDetail.AutoScroll = true;
            this.htPanelDetail.BackColor = System.Drawing.Color.Transparent;
            this.htPanelDetail.Controls.Add(this.htDataGridView1);
            this.htPanelDetail.Controls.Add(this.htPanelGoodsCode);
            this.htPanelDetail.Controls.Add(this.htLabel1);
            this.htPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelDetail.HTBGAlpha = ((byte)(0));
            this.htPanelDetail.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelDetail.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelDetail.HTFrameWidth = 3;
            this.htPanelDetail.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelDetail.HTShowFrame = false;
            this.htPanelDetail.Location = new System.Drawing.Point(0, 0);
            this.htPanelDetail.Name = "htPanelDetail";
            this.htPanelDetail.Size = new System.Drawing.Size(597, 260);
            this.htPanelDetail.TabIndex = 3;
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
            this.htDataGridView1.Size = new System.Drawing.Size(596, 196);
            this.htDataGridView1.TabIndex = 15;
            // 
            // htPanelGoodsCode
            // 
            this.htPanelGoodsCode.AutoScroll = true;
            this.htPanelGoodsCode.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsCode.Controls.Add(this.htLabelGoodsNum);
            this.htPanelGoodsCode.Controls.Add(this.htLabel5);
            this.htPanelGoodsCode.Controls.Add(this.htLabel7);
            this.htPanelGoodsCode.Controls.Add(this.htTextBoxScanCode);
            this.htPanelGoodsCode.Controls.Add(this.htLabel2);
            this.htPanelGoodsCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelGoodsCode.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsCode.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoodsCode.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoodsCode.HTFrameWidth = 3;
            this.htPanelGoodsCode.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsCode.HTShowFrame = false;
            this.htPanelGoodsCode.Location = new System.Drawing.Point(0, 196);
            this.htPanelGoodsCode.Name = "htPanelGoodsCode";
            this.htPanelGoodsCode.Size = new System.Drawing.Size(596, 64);
            this.htPanelGoodsCode.TabIndex = 3;
            // 
            // htLabelGoodsNum
            // 
            this.htLabelGoodsNum.AutoSize = true;
            this.htLabelGoodsNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsNum.Location = new System.Drawing.Point(443, 21);
            this.htLabelGoodsNum.Name = "htLabelGoodsNum";
            this.htLabelGoodsNum.Size = new System.Drawing.Size(19, 20);
            this.htLabelGoodsNum.TabIndex = 7;
            this.htLabelGoodsNum.Text = "0";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(383, 21);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(69, 20);
            this.htLabel5.TabIndex = 5;
            this.htLabel5.Text = "数量：";
            // 
            // htLabel7
            // 
            this.htLabel7.BackColor = System.Drawing.Color.Black;
            this.htLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(0, 0);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(596, 1);
            this.htLabel7.TabIndex = 4;
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BackColor = System.Drawing.Color.MediumTurquoise;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(80, 16);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(213, 30);
            this.htTextBoxScanCode.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(22, 21);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 1;
            this.htLabel2.Text = "手牌";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(596, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 260);
            this.htLabel1.TabIndex = 2;
            // 
            // htPanelTopLeft
            // 
            this.htPanelTopLeft.AutoScroll = true;
            this.htPanelTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopLeft.Controls.Add(this.htPanelTools);
            this.htPanelTopLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTopLeft.HTBGAlpha = ((byte)(0));
            this.htPanelTopLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTopLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelTopLeft.HTFrameWidth = 3;
            this.htPanelTopLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopLeft.HTShowFrame = false;
            this.htPanelTopLeft.Location = new System.Drawing.Point(597, 0);
            this.htPanelTopLeft.Name = "htPanelTopLeft";
            this.htPanelTopLeft.Size = new System.Drawing.Size(304, 260);
            this.htPanelTopLeft.TabIndex = 0;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htButtonNormalSend);
            this.htPanelTools.Controls.Add(this.htNumericUpDownDeposit);
            this.htPanelTools.Controls.Add(this.htLabel3);
            this.htPanelTools.Controls.Add(this.htButtonNormal1);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(0, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(304, 260);
            this.htPanelTools.TabIndex = 3;
            // 
            // htButtonNormalSend
            // 
            this.htButtonNormalSend.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSend.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSend.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSend.HTAlphaMouse = 140;
            this.htButtonNormalSend.HTAlphaNormal = 180;
            this.htButtonNormalSend.HTAlphaSelect = 48;
            this.htButtonNormalSend.HTAlphaSelectMouse = 80;
            this.htButtonNormalSend.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSend.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSend.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSend.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSend.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSend.HTImage = null;
            this.htButtonNormalSend.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSend.HTShowFrame = true;
            this.htButtonNormalSend.HTShowImage = true;
            this.htButtonNormalSend.HTShowSelect = false;
            this.htButtonNormalSend.HTShowText = true;
            this.htButtonNormalSend.HTSysID = "";
            this.htButtonNormalSend.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalSend.HTTextDiffImage = 5;
            this.htButtonNormalSend.Location = new System.Drawing.Point(36, 46);
            this.htButtonNormalSend.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSend.Name = "htButtonNormalSend";
            this.htButtonNormalSend.Size = new System.Drawing.Size(254, 44);
            this.htButtonNormalSend.TabIndex = 232;
            this.htButtonNormalSend.Text = "清      单";
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(113, 119);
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
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(26, 123);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(81, 33);
            this.htLabel3.TabIndex = 231;
            this.htLabel3.Text = "押金";
            // 
            // htButtonNormal1
            // 
            this.htButtonNormal1.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal1.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal1.HTAlphaMouse = 140;
            this.htButtonNormal1.HTAlphaNormal = 180;
            this.htButtonNormal1.HTAlphaSelect = 48;
            this.htButtonNormal1.HTAlphaSelectMouse = 80;
            this.htButtonNormal1.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal1.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal1.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal1.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal1.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal1.HTImage = null;
            this.htButtonNormal1.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal1.HTShowFrame = true;
            this.htButtonNormal1.HTShowImage = true;
            this.htButtonNormal1.HTShowSelect = false;
            this.htButtonNormal1.HTShowText = true;
            this.htButtonNormal1.HTSysID = "";
            this.htButtonNormal1.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormal1.HTTextDiffImage = 5;
            this.htButtonNormal1.Location = new System.Drawing.Point(182, 194);
            this.htButtonNormal1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal1.Name = "htButtonNormal1";
            this.htButtonNormal1.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormal1.TabIndex = 18;
            this.htButtonNormal1.Text = "结  账";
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
            this.htButtonNormalDel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(36, 194);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "换  票";
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelTicketType);
            this.htPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoodsType.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new System.Drawing.Point(599, 311);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 288);
            this.htPanelGoodsType.TabIndex = 13;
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
            this.htButtonPanelTicketType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelTicketType.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicketType.HTViewArr = true;
            this.htButtonPanelTicketType.HTViewRow = true;
            this.htButtonPanelTicketType.HTViewSingle = false;
            this.htButtonPanelTicketType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelTicketType.Name = "htButtonPanelTicketType";
            this.htButtonPanelTicketType.Size = new System.Drawing.Size(304, 288);
            this.htButtonPanelTicketType.TabIndex = 187;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelTicket);
            this.htPanelGoods.Controls.Add(this.htLabel6);
            this.htPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(2, 311);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(597, 288);
            this.htPanelGoods.TabIndex = 14;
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
            this.htButtonPanelTicket.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelTicket.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicket.HTViewArr = true;
            this.htButtonPanelTicket.HTViewRow = true;
            this.htButtonPanelTicket.HTViewSingle = false;
            this.htButtonPanelTicket.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelTicket.Name = "htButtonPanelTicket";
            this.htButtonPanelTicket.Size = new System.Drawing.Size(596, 288);
            this.htButtonPanelTicket.TabIndex = 186;
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = System.Drawing.Color.Black;
            this.htLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(596, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(1, 288);
            this.htLabel6.TabIndex = 1;
            // 
            // HTFrmSptTicketBillInBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 655);
            this.Controls.Add(this.htPanelGoods);
            this.Controls.Add(this.htPanelGoodsType);
            this.Controls.Add(this.htPanelT);
            this.Name = "HTFrmSptTicketBillInBill";
            this.Controls.SetChildIndex(this.htPanelT, 0);
            this.Controls.SetChildIndex(this.htPanelGoodsType, 0);
            this.Controls.SetChildIndex(this.htPanelGoods, 0);
            this.htPanelT.ResumeLayout(false);
            this.htPanelTopRight.ResumeLayout(false);
            this.htPanelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelGoodsCode.ResumeLayout(false);
            this.htPanelGoodsCode.PerformLayout();
            this.htPanelTopLeft.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            this.htPanelGoodsType.ResumeLayout(false);
            this.htPanelGoods.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
