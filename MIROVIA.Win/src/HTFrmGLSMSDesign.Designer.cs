namespace MIROVIA.Win
{
    partial class HTFrmGLSMSDesign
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
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxField = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDesign = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTimeOut = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelItemType = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTimeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1172, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1172, 752);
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
            this.htButtonNormalSave.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSave.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSave.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSave.HTAlphaSelectMouse = ((byte)(80));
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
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
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabelItemType);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel2);
            this.htSplitContainer1.Panel2.Controls.Add(this.htTextBoxField);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel1);
            this.htSplitContainer1.Panel2.Controls.Add(this.htTextBoxDesign);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel6);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel7);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownTimeOut);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel8);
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
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(359, 170);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(29, 20);
            this.htLabel2.TabIndex = 224;
            this.htLabel2.Text = "秒";
            // 
            // htTextBoxField
            // 
            this.htTextBoxField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxField.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxField.Location = new System.Drawing.Point(205, 476);
            this.htTextBoxField.Multiline = true;
            this.htTextBoxField.Name = "htTextBoxField";
            this.htTextBoxField.Size = new System.Drawing.Size(514, 191);
            this.htTextBoxField.TabIndex = 222;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(104, 483);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 223;
            this.htLabel1.Text = "可用字段";
            // 
            // htTextBoxDesign
            // 
            this.htTextBoxDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDesign.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDesign.Location = new System.Drawing.Point(205, 235);
            this.htTextBoxDesign.Multiline = true;
            this.htTextBoxDesign.Name = "htTextBoxDesign";
            this.htTextBoxDesign.Size = new System.Drawing.Size(514, 191);
            this.htTextBoxDesign.TabIndex = 220;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(104, 242);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(89, 20);
            this.htLabel6.TabIndex = 221;
            this.htLabel6.Text = "模板设计";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(104, 173);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 219;
            this.htLabel7.Text = "验证超时";
            // 
            // htNumericUpDownTimeOut
            // 
            this.htNumericUpDownTimeOut.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownTimeOut.Location = new System.Drawing.Point(205, 168);
            this.htNumericUpDownTimeOut.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownTimeOut.Name = "htNumericUpDownTimeOut";
            this.htNumericUpDownTimeOut.Size = new System.Drawing.Size(148, 30);
            this.htNumericUpDownTimeOut.TabIndex = 218;
            this.htNumericUpDownTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownTimeOut.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // htLabel8
            // 
            this.htLabel8.Location = new System.Drawing.Point(3, 784);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(100, 23);
            this.htLabel8.TabIndex = 211;
            // 
            // htLabelItemType
            // 
            this.htLabelItemType.AutoSize = true;
            this.htLabelItemType.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold);
            this.htLabelItemType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelItemType.Location = new System.Drawing.Point(98, 48);
            this.htLabelItemType.Name = "htLabelItemType";
            this.htLabelItemType.Size = new System.Drawing.Size(252, 56);
            this.htLabelItemType.TabIndex = 226;
            this.htLabelItemType.Text = "功能类型";
            // 
            // HTFrmGLSMSDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmGLSMSDesign";
            this.Size = new System.Drawing.Size(1172, 790);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            this.htSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTimeOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTimeOut;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxField;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxDesign;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabelItemType;
    }
}
