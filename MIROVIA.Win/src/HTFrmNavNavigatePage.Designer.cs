namespace MIROVIA.Win
{
    partial class HTFrmNavNavigatePage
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
            this.htButtonNormalLink = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSort = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridViewNavigate = new MIROVIA.Controls.HTDataGridView();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewNavigate)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalLink);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(660, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 35;
            // 
            // htButtonNormalLink
            // 
            this.htButtonNormalLink.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalLink.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalLink.HTAlphaMouse = 140;
            this.htButtonNormalLink.HTAlphaNormal = 180;
            this.htButtonNormalLink.HTAlphaSelect = 48;
            this.htButtonNormalLink.HTAlphaSelectMouse = 80;
            this.htButtonNormalLink.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalLink.HTColorMouse = System.Drawing.Color.Purple;
            this.htButtonNormalLink.HTColorNormal = System.Drawing.Color.Purple;
            this.htButtonNormalLink.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalLink.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalLink.HTImage = null;
            this.htButtonNormalLink.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalLink.HTShowFrame = true;
            this.htButtonNormalLink.HTShowImage = true;
            this.htButtonNormalLink.HTShowSelect = false;
            this.htButtonNormalLink.HTShowText = true;
            this.htButtonNormalLink.HTSysID = "";
            this.htButtonNormalLink.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalLink.HTTextDiffImage = 5;
            this.htButtonNormalLink.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalLink.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLink.Name = "htButtonNormalLink";
            this.htButtonNormalLink.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalLink.TabIndex = 2;
            this.htButtonNormalLink.Text = "关  联";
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
            this.htPanel4.Location = new System.Drawing.Point(750, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(20, 37);
            this.htPanel4.TabIndex = 34;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSort);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(770, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 33;
            // 
            // htButtonNormalSort
            // 
            this.htButtonNormalSort.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSort.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSort.HTAlphaMouse = 140;
            this.htButtonNormalSort.HTAlphaNormal = 180;
            this.htButtonNormalSort.HTAlphaSelect = 48;
            this.htButtonNormalSort.HTAlphaSelectMouse = 80;
            this.htButtonNormalSort.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSort.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSort.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSort.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSort.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSort.HTImage = null;
            this.htButtonNormalSort.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSort.HTShowFrame = true;
            this.htButtonNormalSort.HTShowImage = true;
            this.htButtonNormalSort.HTShowSelect = false;
            this.htButtonNormalSort.HTShowText = true;
            this.htButtonNormalSort.HTSysID = "";
            this.htButtonNormalSort.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSort.HTTextDiffImage = 5;
            this.htButtonNormalSort.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSort.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSort.Name = "htButtonNormalSort";
            this.htButtonNormalSort.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSort.TabIndex = 3;
            this.htButtonNormalSort.Text = "排  序";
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
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 32;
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
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridViewNavigate);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 371);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 5;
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
            this.htDataGridView1.Size = new System.Drawing.Size(637, 371);
            this.htDataGridView1.TabIndex = 0;
            // 
            // htDataGridViewNavigate
            // 
            this.htDataGridViewNavigate.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewNavigate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewNavigate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewNavigate.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewNavigate.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewNavigate.Name = "htDataGridViewNavigate";
            this.htDataGridViewNavigate.RowTemplate.Height = 23;
            this.htDataGridViewNavigate.Size = new System.Drawing.Size(259, 371);
            this.htDataGridViewNavigate.TabIndex = 2;
            // 
            // HTFrmNavNavigatePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmNavNavigatePage";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewNavigate)).EndInit();
            this.ResumeLayout(false);

        }
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalLink;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSort;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTDataGridView htDataGridViewNavigate;
        #endregion
    }
}
