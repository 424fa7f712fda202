using MIROVIA.Controls;
namespace MIROVIA.Win
{
    partial class HTFrmTRReg
    {
        private System.ComponentModel.IContainer components = null;

        private HTNumericUpDown htNumericUpDownRegNum;
        private HTLabel htLabel12;
        private HTSplitContainer htSplitContainer1;
        private HTButtonPanel htButtonPanelSign;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalBrowTrainer;
        private HTTextBox htTextBoxTrainer;
        private HTLabel htLabel7;
        private HTTextBox htTextBoxRemark;
        private HTButtonNormal htButtonNormalClearCard;
        private HTButtonNormal htButtonNormalClearEmp;
        private HTLabel htLabel1;
        private HTTextBox htTextBoxEmpRemark;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxCardInfo;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxEmpInfo;
        private HTLabel htLabel3;
        private HTButtonNormal htButtonNormalSaveEmpRemark;

        private HTPanel htPanel1;
        private HTPanel htPanelEmp;
        private HTLabel htLabel9;
        private HTButtonNormal htButtonNormalReg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmTRReg));
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalSaveEmpRemark = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrowTrainer = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTrainer = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalReg = new MIROVIA.Controls.HTButtonNormal();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htButtonPanelSign = new MIROVIA.Controls.HTButtonPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htNumericUpDownRegNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRegNum)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(983, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(983, 502);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htTextBoxRemark);
            this.htPanelEmp.Controls.Add(this.htLabel1);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearCard);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanelEmp.Controls.Add(this.htButtonNormalSaveEmpRemark);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpRemark);
            this.htPanelEmp.Controls.Add(this.htLabel5);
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
            this.htPanelEmp.Size = new System.Drawing.Size(350, 502);
            this.htPanelEmp.TabIndex = 2;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(24, 384);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(305, 70);
            this.htTextBoxRemark.TabIndex = 108;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(20, 344);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 109;
            this.htLabel1.Text = "上课备注";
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
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.右下;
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
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.右下;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(300, 25);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 106;
            this.htButtonNormalClearEmp.Text = "保存备注";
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
            this.htButtonNormalSaveEmpRemark.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.右下;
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
            this.htLabel9.Size = new System.Drawing.Size(1, 502);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htNumericUpDownRegNum);
            this.htPanel1.Controls.Add(this.htLabel12);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowTrainer);
            this.htPanel1.Controls.Add(this.htTextBoxTrainer);
            this.htPanel1.Controls.Add(this.htLabel7);
            this.htPanel1.Controls.Add(this.htButtonNormalReg);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(350, 369);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(633, 133);
            this.htPanel1.TabIndex = 104;
            // 
            // htButtonNormalBrowTrainer
            // 
            this.htButtonNormalBrowTrainer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTrainer.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowTrainer.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTAlphaMouse = 64;
            this.htButtonNormalBrowTrainer.HTAlphaNormal = 180;
            this.htButtonNormalBrowTrainer.HTAlphaSelect = 48;
            this.htButtonNormalBrowTrainer.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTrainer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTrainer.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTrainer.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTImage = null;
            this.htButtonNormalBrowTrainer.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTrainer.HTShowFrame = true;
            this.htButtonNormalBrowTrainer.HTShowImage = true;
            this.htButtonNormalBrowTrainer.HTShowSelect = false;
            this.htButtonNormalBrowTrainer.HTShowText = true;
            this.htButtonNormalBrowTrainer.HTSysID = "";
            this.htButtonNormalBrowTrainer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.右下;
            this.htButtonNormalBrowTrainer.HTTextDiffImage = 5;
            this.htButtonNormalBrowTrainer.Location = new System.Drawing.Point(331, 34);
            this.htButtonNormalBrowTrainer.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTrainer.Name = "htButtonNormalBrowTrainer";
            this.htButtonNormalBrowTrainer.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTrainer.TabIndex = 215;
            this.htButtonNormalBrowTrainer.TabStop = false;
            this.htButtonNormalBrowTrainer.Text = "...";
            // 
            // htTextBoxTrainer
            // 
            this.htTextBoxTrainer.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTrainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTrainer.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTrainer.Location = new System.Drawing.Point(77, 29);
            this.htTextBoxTrainer.Name = "htTextBoxTrainer";
            this.htTextBoxTrainer.ReadOnly = true;
            this.htTextBoxTrainer.Size = new System.Drawing.Size(241, 30);
            this.htTextBoxTrainer.TabIndex = 214;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(22, 34);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 216;
            this.htLabel7.Text = "教练";
            // 
            // htButtonNormalReg
            // 
            this.htButtonNormalReg.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalReg.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalReg.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalReg.HTAlphaMouse = 140;
            this.htButtonNormalReg.HTAlphaNormal = 180;
            this.htButtonNormalReg.HTAlphaSelect = 48;
            this.htButtonNormalReg.HTAlphaSelectMouse = 80;
            this.htButtonNormalReg.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalReg.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalReg.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalReg.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalReg.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalReg.HTImage = null;
            this.htButtonNormalReg.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalReg.HTShowFrame = true;
            this.htButtonNormalReg.HTShowImage = true;
            this.htButtonNormalReg.HTShowSelect = false;
            this.htButtonNormalReg.HTShowText = true;
            this.htButtonNormalReg.HTSysID = "";
            this.htButtonNormalReg.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.右下;
            this.htButtonNormalReg.HTTextDiffImage = 5;
            this.htButtonNormalReg.Location = new System.Drawing.Point(398, 29);
            this.htButtonNormalReg.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalReg.Name = "htButtonNormalReg";
            this.htButtonNormalReg.Size = new System.Drawing.Size(209, 80);
            this.htButtonNormalReg.TabIndex = 102;
            this.htButtonNormalReg.Text = "上  课";
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.Location = new System.Drawing.Point(350, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htButtonPanelSign);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Size = new System.Drawing.Size(633, 369);
            this.htSplitContainer1.SplitterDistance = 137;
            this.htSplitContainer1.SplitterWidth = 3;
            this.htSplitContainer1.TabIndex = 105;
            // 
            // htButtonPanelSign
            // 
            this.htButtonPanelSign.AutoScroll = true;
            this.htButtonPanelSign.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelSign.CurrButton = null;
            this.htButtonPanelSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelSign.HTButtonAlphaMouse = 64;
            this.htButtonPanelSign.HTButtonAlphaNormal = 32;
            this.htButtonPanelSign.HTButtonAlphaSelect = 48;
            this.htButtonPanelSign.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelSign.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelSign.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelSign.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelSign.HTButtonColorSelect = System.Drawing.Color.Teal;
            this.htButtonPanelSign.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelSign.HTButtonDiff = 10;
            this.htButtonPanelSign.HTButtonImage = null;
            this.htButtonPanelSign.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelSign.HTButtonShowFrame = true;
            this.htButtonPanelSign.HTButtonShowImage = true;
            this.htButtonPanelSign.HTButtonShowSelect = true;
            this.htButtonPanelSign.HTButtonShowText = true;
            this.htButtonPanelSign.HTButtonSize = new System.Drawing.Size(120, 75);
            this.htButtonPanelSign.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.左上;
            this.htButtonPanelSign.HTButtonTextDiffImage = 10;
            this.htButtonPanelSign.HTViewArr = true;
            this.htButtonPanelSign.HTViewRow = true;
            this.htButtonPanelSign.HTViewSingle = false;
            this.htButtonPanelSign.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelSign.Name = "htButtonPanelSign";
            this.htButtonPanelSign.Size = new System.Drawing.Size(633, 137);
            this.htButtonPanelSign.TabIndex = 141;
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
            this.htDataGridView1.Size = new System.Drawing.Size(633, 229);
            this.htDataGridView1.TabIndex = 13;
            // 
            // htNumericUpDownRegNum
            // 
            this.htNumericUpDownRegNum.DecimalPlaces = 2;
            this.htNumericUpDownRegNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownRegNum.Location = new System.Drawing.Point(77, 79);
            this.htNumericUpDownRegNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownRegNum.Name = "htNumericUpDownRegNum";
            this.htNumericUpDownRegNum.Size = new System.Drawing.Size(192, 30);
            this.htNumericUpDownRegNum.TabIndex = 218;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(18, 84);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(49, 20);
            this.htLabel12.TabIndex = 217;
            this.htLabel12.Text = "上课";
            // 
            // HTFrmTRReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTRReg";
            this.Size = new System.Drawing.Size(983, 540);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRegNum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
