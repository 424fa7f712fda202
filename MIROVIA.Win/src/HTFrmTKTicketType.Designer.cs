namespace MIROVIA.Win
{
    partial class HTFrmTKTicketType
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSort = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDelete = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalModify = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalNew = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel2.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.htPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(860, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(40, 37);
            this.htPanel1.TabIndex = 10;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htButtonNormalSort);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(770, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(90, 37);
            this.htPanel2.TabIndex = 11;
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
            this.htButtonNormalSort.TabIndex = 0;
            this.htButtonNormalSort.Text = "排  序";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(750, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(20, 37);
            this.htPanel3.TabIndex = 12;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalDelete);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(660, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(90, 37);
            this.htPanel4.TabIndex = 13;
            // 
            // htButtonNormalDelete
            // 
            this.htButtonNormalDelete.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDelete.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTAlphaMouse = 140;
            this.htButtonNormalDelete.HTAlphaNormal = 180;
            this.htButtonNormalDelete.HTAlphaSelect = 48;
            this.htButtonNormalDelete.HTAlphaSelectMouse = 80;
            this.htButtonNormalDelete.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDelete.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTImage = null;
            this.htButtonNormalDelete.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDelete.HTShowFrame = true;
            this.htButtonNormalDelete.HTShowImage = true;
            this.htButtonNormalDelete.HTShowSelect = false;
            this.htButtonNormalDelete.HTShowText = true;
            this.htButtonNormalDelete.HTSysID = "";
            this.htButtonNormalDelete.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalDelete.HTTextDiffImage = 5;
            this.htButtonNormalDelete.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDelete.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDelete.Name = "htButtonNormalDelete";
            this.htButtonNormalDelete.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDelete.TabIndex = 0;
            this.htButtonNormalDelete.Text = "删  除";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalModify);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(570, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 14;
            // 
            // htButtonNormalModify
            // 
            this.htButtonNormalModify.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalModify.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalModify.HTAlphaMouse = 140;
            this.htButtonNormalModify.HTAlphaNormal = 180;
            this.htButtonNormalModify.HTAlphaSelect = 48;
            this.htButtonNormalModify.HTAlphaSelectMouse = 80;
            this.htButtonNormalModify.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalModify.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalModify.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalModify.HTImage = null;
            this.htButtonNormalModify.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalModify.HTShowFrame = true;
            this.htButtonNormalModify.HTShowImage = true;
            this.htButtonNormalModify.HTShowSelect = false;
            this.htButtonNormalModify.HTShowText = true;
            this.htButtonNormalModify.HTSysID = "";
            this.htButtonNormalModify.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalModify.HTTextDiffImage = 5;
            this.htButtonNormalModify.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalModify.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalModify.Name = "htButtonNormalModify";
            this.htButtonNormalModify.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalModify.TabIndex = 0;
            this.htButtonNormalModify.Text = "修  改";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonNormalNew);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(480, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 37);
            this.htPanel6.TabIndex = 15;
            // 
            // htButtonNormalNew
            // 
            this.htButtonNormalNew.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNew.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNew.HTAlphaMouse = 140;
            this.htButtonNormalNew.HTAlphaNormal = 180;
            this.htButtonNormalNew.HTAlphaSelect = 48;
            this.htButtonNormalNew.HTAlphaSelectMouse = 80;
            this.htButtonNormalNew.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNew.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNew.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNew.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNew.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNew.HTImage = null;
            this.htButtonNormalNew.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNew.HTShowFrame = true;
            this.htButtonNormalNew.HTShowImage = true;
            this.htButtonNormalNew.HTShowSelect = false;
            this.htButtonNormalNew.HTShowText = true;
            this.htButtonNormalNew.HTSysID = "";
            this.htButtonNormalNew.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalNew.HTTextDiffImage = 5;
            this.htButtonNormalNew.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalNew.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNew.Name = "htButtonNormalNew";
            this.htButtonNormalNew.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalNew.TabIndex = 0;
            this.htButtonNormalNew.Text = "添  加";
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(460, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(20, 37);
            this.htPanel7.TabIndex = 16;
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalQuery);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(370, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(90, 37);
            this.htPanel8.TabIndex = 17;
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalQuery.TabIndex = 0;
            this.htButtonNormalQuery.Text = "查  询";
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
            this.htDataGridView1.Size = new System.Drawing.Size(900, 371);
            this.htDataGridView1.TabIndex = 1;
            // 
            // HTFrmTKTicketType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTKTicketType";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel2.ResumeLayout(false);
            this.htPanel4.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSort;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDelete;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalModify;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNew;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
    }
}
