namespace MIROVIA.HRMng
{
    partial class HTFrmHREmpParam04 
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDefault;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanDelPoint;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanBackMoney;
        private MIROVIA.Controls.HTLabel htLabelEmpType;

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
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
            this.htCheckBoxCanDelPoint = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanBackMoney = new MIROVIA.Controls.HTCheckBox();
            this.htLabelEmpType = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1012, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1012, 586);
            // 
            // htPanel5
            // 
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalDefault);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(772, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 23;
            // 
            // htButtonNormalDefault
            // 
            this.htButtonNormalDefault.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDefault.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalDefault.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalDefault.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalDefault.HTAlphaSelectMouse = ((byte)(80));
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
            this.htButtonNormalDefault.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalDefault.HTTextDiffImage = 5;
            this.htButtonNormalDefault.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDefault.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDefault.Name = "htButtonNormalDefault";
            this.htButtonNormalDefault.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDefault.TabIndex = 2;
            this.htButtonNormalDefault.Text = "恢复默认";
            this.htButtonNormalDefault.Click += new System.EventHandler(this.htButtonNormalDefault_Click);
            // 
            // htPanel4
            // 
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(862, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(20, 37);
            this.htPanel4.TabIndex = 22;
            // 
            // htPanel3
            // 
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSave);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(882, 0);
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 2;
            this.htButtonNormalSave.Text = "保  存";
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htPanel2
            // 
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(972, 0);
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
            this.htSplitContainer1.Panel2.Controls.Add(this.htCheckBoxCanDelPoint);
            this.htSplitContainer1.Panel2.Controls.Add(this.htCheckBoxCanBackMoney);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabelEmpType);
            this.htSplitContainer1.Size = new System.Drawing.Size(1012, 586);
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
            this.htDataGridView1.Size = new System.Drawing.Size(259, 586);
            this.htDataGridView1.TabIndex = 1;
            this.htDataGridView1.CurrentCellChanged += new System.EventHandler(this.htDataGridView1_CurrentCellChanged);
            // 
            // htCheckBoxCanDelPoint
            // 
            this.htCheckBoxCanDelPoint.AutoSize = true;
            this.htCheckBoxCanDelPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxCanDelPoint.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxCanDelPoint.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxCanDelPoint.Location = new System.Drawing.Point(160, 300);
            this.htCheckBoxCanDelPoint.Name = "htCheckBoxCanDelPoint";
            this.htCheckBoxCanDelPoint.Size = new System.Drawing.Size(176, 28);
            this.htCheckBoxCanDelPoint.TabIndex = 198;
            this.htCheckBoxCanDelPoint.Text = "允许销积分？";
            this.htCheckBoxCanDelPoint.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCanBackMoney
            // 
            this.htCheckBoxCanBackMoney.AutoSize = true;
            this.htCheckBoxCanBackMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxCanBackMoney.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxCanBackMoney.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxCanBackMoney.Location = new System.Drawing.Point(160, 223);
            this.htCheckBoxCanBackMoney.Name = "htCheckBoxCanBackMoney";
            this.htCheckBoxCanBackMoney.Size = new System.Drawing.Size(151, 28);
            this.htCheckBoxCanBackMoney.TabIndex = 197;
            this.htCheckBoxCanBackMoney.Text = "允许退款？";
            this.htCheckBoxCanBackMoney.UseVisualStyleBackColor = true;
            // 
            // htLabelEmpType
            // 
            this.htLabelEmpType.AutoSize = true;
            this.htLabelEmpType.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelEmpType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelEmpType.Location = new System.Drawing.Point(59, 68);
            this.htLabelEmpType.Name = "htLabelEmpType";
            this.htLabelEmpType.Size = new System.Drawing.Size(252, 56);
            this.htLabelEmpType.TabIndex = 196;
            this.htLabelEmpType.Text = "会员类型";
            // 
            // HTFrmHREmpType02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHREmpType02";
            this.Size = new System.Drawing.Size(1012, 624);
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}
