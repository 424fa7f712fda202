using MIROVIA.Controls;
namespace MIROVIA.Win
{
    partial class HTFrmHREmpNoCreate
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
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDefault = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htTextBoxFilterValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSufFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownCurrNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownNumLen = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelVenueType = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCurrNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNumLen)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1172, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1172, 752);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalDefault);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(932, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 23;
            // 
            // htButtonNormalDefault
            // 
            this.htButtonNormalDefault.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDefault.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTAlphaMouse = 140;
            this.htButtonNormalDefault.HTAlphaNormal = 180;
            this.htButtonNormalDefault.HTAlphaSelect = 48;
            this.htButtonNormalDefault.HTAlphaSelectMouse = 80;
            this.htButtonNormalDefault.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDefault.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalDefault.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalDefault.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTImage = null;
            this.htButtonNormalDefault.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDefault.HTShowFrame = true;
            this.htButtonNormalDefault.HTShowImage = true;
            this.htButtonNormalDefault.HTShowSelect = false;
            this.htButtonNormalDefault.HTShowText = true;
            this.htButtonNormalDefault.HTSysID = "";
            this.htButtonNormalDefault.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalDefault.HTTextDiffImage = 5;
            this.htButtonNormalDefault.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDefault.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDefault.Name = "htButtonNormalDefault";
            this.htButtonNormalDefault.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDefault.TabIndex = 2;
            this.htButtonNormalDefault.Text = "恢复默认";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(1022, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(20, 37);
            this.htPanel4.TabIndex = 22;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSave);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(1042, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 21;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 2;
            this.htButtonNormalSave.Text = "保  存";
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
            this.htPanel2.Location = new System.Drawing.Point(1132, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 20;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.AutoScroll = true;
            this.htSplitContainer1.Panel2.Controls.Add(this.htTextBoxFilterValue);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel9);
            this.htSplitContainer1.Panel2.Controls.Add(this.htTextBoxSufFix);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel1);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel7);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownCurrNum);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel2);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownNumLen);
            this.htSplitContainer1.Panel2.Controls.Add(this.htTextBoxPreFix);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel3);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel8);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabelVenueType);
            this.htSplitContainer1.Size = new System.Drawing.Size(1172, 752);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 7;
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
            this.htDataGridView1.Size = new System.Drawing.Size(259, 752);
            this.htDataGridView1.TabIndex = 1;
            // 
            // htTextBoxFilterValue
            // 
            this.htTextBoxFilterValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFilterValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFilterValue.Location = new System.Drawing.Point(204, 308);
            this.htTextBoxFilterValue.Name = "htTextBoxFilterValue";
            this.htTextBoxFilterValue.Size = new System.Drawing.Size(244, 30);
            this.htTextBoxFilterValue.TabIndex = 223;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(115, 313);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(69, 20);
            this.htLabel9.TabIndex = 222;
            this.htLabel9.Text = "过滤数";
            // 
            // htTextBoxSufFix
            // 
            this.htTextBoxSufFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSufFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSufFix.Location = new System.Drawing.Point(204, 214);
            this.htTextBoxSufFix.Name = "htTextBoxSufFix";
            this.htTextBoxSufFix.Size = new System.Drawing.Size(148, 30);
            this.htTextBoxSufFix.TabIndex = 221;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(135, 219);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 220;
            this.htLabel1.Text = "后缀";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(103, 360);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 219;
            this.htLabel7.Text = "当前计数";
            // 
            // htNumericUpDownCurrNum
            // 
            this.htNumericUpDownCurrNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownCurrNum.Location = new System.Drawing.Point(204, 355);
            this.htNumericUpDownCurrNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownCurrNum.Name = "htNumericUpDownCurrNum";
            this.htNumericUpDownCurrNum.Size = new System.Drawing.Size(148, 30);
            this.htNumericUpDownCurrNum.TabIndex = 218;
            this.htNumericUpDownCurrNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(95, 266);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 217;
            this.htLabel2.Text = "编号长度";
            // 
            // htNumericUpDownNumLen
            // 
            this.htNumericUpDownNumLen.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownNumLen.Location = new System.Drawing.Point(204, 261);
            this.htNumericUpDownNumLen.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.htNumericUpDownNumLen.Name = "htNumericUpDownNumLen";
            this.htNumericUpDownNumLen.Size = new System.Drawing.Size(98, 30);
            this.htNumericUpDownNumLen.TabIndex = 216;
            this.htNumericUpDownNumLen.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // htTextBoxPreFix
            // 
            this.htTextBoxPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPreFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPreFix.Location = new System.Drawing.Point(204, 167);
            this.htTextBoxPreFix.Name = "htTextBoxPreFix";
            this.htTextBoxPreFix.Size = new System.Drawing.Size(148, 30);
            this.htTextBoxPreFix.TabIndex = 215;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(135, 172);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 214;
            this.htLabel3.Text = "前缀";
            // 
            // htLabel8
            // 
            this.htLabel8.Location = new System.Drawing.Point(3, 784);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(100, 23);
            this.htLabel8.TabIndex = 211;
            // 
            // htLabelVenueType
            // 
            this.htLabelVenueType.AutoSize = true;
            this.htLabelVenueType.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelVenueType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelVenueType.Location = new System.Drawing.Point(48, 37);
            this.htLabelVenueType.Name = "htLabelVenueType";
            this.htLabelVenueType.Size = new System.Drawing.Size(252, 56);
            this.htLabelVenueType.TabIndex = 175;
            this.htLabelVenueType.Text = "会员类型";
            // 
            // HTFrmHREmpNoCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHREmpNoCreate";
            this.Size = new System.Drawing.Size(1172, 790);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            this.htSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCurrNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNumLen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private HTPanel htPanel5;
        private HTButtonNormal htButtonNormalDefault;
        private HTPanel htPanel4;
        private HTPanel htPanel3;
        private HTButtonNormal htButtonNormalSave;
        private HTPanel htPanel2;
        private HTSplitContainer htSplitContainer1;
        private HTLabel htLabel1;
        private HTLabel htLabel7;
        private HTNumericUpDown htNumericUpDownCurrNum;
        private HTLabel htLabel2;
        private HTNumericUpDown htNumericUpDownNumLen;
        private HTTextBox htTextBoxPreFix;
        private HTLabel htLabel3;
        private HTLabel htLabel8;
        private HTLabel htLabelVenueType;
        private HTDataGridView htDataGridView1;
        private HTTextBox htTextBoxFilterValue;
        private HTLabel htLabel9;
        private HTTextBox htTextBoxSufFix;
    }
}
