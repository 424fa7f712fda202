using MIROVIA.Controls;
namespace MIROVIA.Win
{
    partial class HTFrmSLLeaseGoodsQuick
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.htPanelT = new MIROVIA.Controls.HTPanel();
            this.htPanelTopRight = new MIROVIA.Controls.HTPanel();
            this.htPanelDetail = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanelTopLeft = new MIROVIA.Controls.HTPanel();
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearBill = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelGoodsCode = new MIROVIA.Controls.HTPanel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoods = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoods = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoodsType = new MIROVIA.Controls.HTButtonPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.htPanelMain.SuspendLayout();
            this.htPanelT.SuspendLayout();
            this.htPanelTopRight.SuspendLayout();
            this.htPanelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelTopLeft.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            this.htPanelGoodsCode.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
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
            this.htPanelT.Size = new System.Drawing.Size(900, 277);
            this.htPanelT.TabIndex = 0;
            // 
            // htPanelTopRight
            // 
            this.htPanelTopRight.AutoScroll = true;
            this.htPanelTopRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopRight.Controls.Add(this.htPanelDetail);
            this.htPanelTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTopRight.HTBGAlpha = ((byte)(0));
            this.htPanelTopRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopRight.HTFrameWidth = 3;
            this.htPanelTopRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopRight.HTShowFrame = false;
            this.htPanelTopRight.Location = new System.Drawing.Point(0, 0);
            this.htPanelTopRight.Name = "htPanelTopRight";
            this.htPanelTopRight.Size = new System.Drawing.Size(515, 277);
            this.htPanelTopRight.TabIndex = 1;
            // 
            // htPanelDetail
            // 
            this.htPanelDetail.AutoScroll = true;
            this.htPanelDetail.BackColor = System.Drawing.Color.Transparent;
            this.htPanelDetail.Controls.Add(this.htDataGridView1);
            this.htPanelDetail.Controls.Add(this.htLabel1);
            this.htPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelDetail.HTBGAlpha = ((byte)(0));
            this.htPanelDetail.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelDetail.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelDetail.HTFrameWidth = 3;
            this.htPanelDetail.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelDetail.HTShowFrame = false;
            this.htPanelDetail.Location = new System.Drawing.Point(0, 0);
            this.htPanelDetail.Name = "htPanelDetail";
            this.htPanelDetail.Size = new System.Drawing.Size(515, 277);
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
            this.htDataGridView1.Size = new System.Drawing.Size(514, 277);
            this.htDataGridView1.TabIndex = 14;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(514, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 277);
            this.htLabel1.TabIndex = 2;
            // 
            // htPanelTopLeft
            // 
            this.htPanelTopLeft.AutoScroll = true;
            this.htPanelTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopLeft.Controls.Add(this.htPanelTools);
            this.htPanelTopLeft.Controls.Add(this.htPanelGoodsCode);
            this.htPanelTopLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTopLeft.HTBGAlpha = ((byte)(0));
            this.htPanelTopLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopLeft.HTFrameWidth = 3;
            this.htPanelTopLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopLeft.HTShowFrame = false;
            this.htPanelTopLeft.Location = new System.Drawing.Point(515, 0);
            this.htPanelTopLeft.Name = "htPanelTopLeft";
            this.htPanelTopLeft.Size = new System.Drawing.Size(385, 277);
            this.htPanelTopLeft.TabIndex = 0;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htTextBoxRemark);
            this.htPanelTools.Controls.Add(this.htLabel10);
            this.htPanelTools.Controls.Add(this.htNumericUpDownDeposit);
            this.htPanelTools.Controls.Add(this.htLabel3);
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
            this.htPanelTools.Size = new System.Drawing.Size(385, 223);
            this.htPanelTools.TabIndex = 3;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(74, 92);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(299, 51);
            this.htTextBoxRemark.TabIndex = 232;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(19, 92);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(49, 20);
            this.htLabel10.TabIndex = 233;
            this.htLabel10.Text = "备注";
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(144, 31);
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
            this.htLabel3.Location = new System.Drawing.Point(57, 35);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(81, 33);
            this.htLabel3.TabIndex = 231;
            this.htLabel3.Text = "押金";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(0, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(385, 1);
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
            this.htButtonNormalDel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.等于虚拟图标面积;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(144, 160);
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
            this.htButtonNormalPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.等于虚拟图标面积;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(265, 160);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(108, 43);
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
            this.htButtonNormalClearBill.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.等于虚拟图标面积;
            this.htButtonNormalClearBill.HTTextDiffImage = 5;
            this.htButtonNormalClearBill.Location = new System.Drawing.Point(23, 160);
            this.htButtonNormalClearBill.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearBill.Name = "htButtonNormalClearBill";
            this.htButtonNormalClearBill.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalClearBill.TabIndex = 6;
            this.htButtonNormalClearBill.Text = "撤  单";
            // 
            // htPanelGoodsCode
            // 
            this.htPanelGoodsCode.AutoScroll = true;
            this.htPanelGoodsCode.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsCode.Controls.Add(this.htLabel7);
            this.htPanelGoodsCode.Controls.Add(this.htTextBoxScanCode);
            this.htPanelGoodsCode.Controls.Add(this.htLabel2);
            this.htPanelGoodsCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelGoodsCode.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsCode.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsCode.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsCode.HTFrameWidth = 3;
            this.htPanelGoodsCode.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsCode.HTShowFrame = false;
            this.htPanelGoodsCode.Location = new System.Drawing.Point(0, 223);
            this.htPanelGoodsCode.Name = "htPanelGoodsCode";
            this.htPanelGoodsCode.Size = new System.Drawing.Size(385, 54);
            this.htPanelGoodsCode.TabIndex = 1;
            // 
            // htLabel7
            // 
            this.htLabel7.BackColor = System.Drawing.Color.Black;
            this.htLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(0, 0);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(385, 1);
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
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(19, 15);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 1;
            this.htLabel2.Text = "条码录单";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 277);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(900, 1);
            this.htLabel4.TabIndex = 3;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelGoods);
            this.htPanelGoods.Controls.Add(this.htLabel6);
            this.htPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(0, 278);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(596, 244);
            this.htPanelGoods.TabIndex = 6;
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
            this.htButtonPanelGoods.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.顶部;
            this.htButtonPanelGoods.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoods.HTViewArr = true;
            this.htButtonPanelGoods.HTViewRow = true;
            this.htButtonPanelGoods.HTViewSingle = false;
            this.htButtonPanelGoods.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoods.Name = "htButtonPanelGoods";
            this.htButtonPanelGoods.Size = new System.Drawing.Size(595, 244);
            this.htButtonPanelGoods.TabIndex = 186;
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = System.Drawing.Color.Black;
            this.htLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(595, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(1, 244);
            this.htLabel6.TabIndex = 1;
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
            this.htPanelGoodsType.Location = new System.Drawing.Point(596, 278);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 244);
            this.htPanelGoodsType.TabIndex = 5;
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
            this.htButtonPanelGoodsType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.顶部;
            this.htButtonPanelGoodsType.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoodsType.HTViewArr = true;
            this.htButtonPanelGoodsType.HTViewRow = true;
            this.htButtonPanelGoodsType.HTViewSingle = false;
            this.htButtonPanelGoodsType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoodsType.Name = "htButtonPanelGoodsType";
            this.htButtonPanelGoodsType.Size = new System.Drawing.Size(304, 244);
            this.htButtonPanelGoodsType.TabIndex = 187;
            // 
            // HTFrmSLLeaseGoodsQuick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLLeaseGoodsQuick";
            this.Size = new System.Drawing.Size(900, 560);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelT.ResumeLayout(false);
            this.htPanelTopRight.ResumeLayout(false);
            this.htPanelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelTopLeft.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            this.htPanelGoodsCode.ResumeLayout(false);
            this.htPanelGoodsCode.PerformLayout();
            this.htPanelGoods.ResumeLayout(false);
            this.htPanelGoodsType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelT;
        private MIROVIA.Controls.HTPanel htPanelTopLeft;
        private MIROVIA.Controls.HTPanel htPanelTopRight;
        private MIROVIA.Controls.HTPanel htPanelGoodsCode;
        private MIROVIA.Controls.HTPanel htPanelDetail;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDel;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearBill;
        private MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTPanel htPanelGoods;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTPanel htPanelGoodsType;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoods;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoodsType;
        private System.Windows.Forms.Timer timer1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel3;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel10;
    }
}
