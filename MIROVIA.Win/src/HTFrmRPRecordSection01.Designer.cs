namespace MIROVIA.Win
{
    partial class HTFrmRPRecordSection01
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
            this.htPanelCurr = new MIROVIA.Controls.HTPanel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrMoudle = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.htDataGridViewLeft = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridViewRight = new MIROVIA.Controls.HTDataGridView();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelCurr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelCurr
            // 
            this.htPanelCurr.AutoScroll = true;
            this.htPanelCurr.BackColor = System.Drawing.Color.Transparent;
            this.htPanelCurr.Controls.Add(this.htLabel4);
            this.htPanelCurr.Controls.Add(this.htLabelCurrMoudle);
            this.htPanelCurr.Controls.Add(this.htLabel2);
            this.htPanelCurr.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelCurr.HTBGAlpha = ((byte)(0));
            this.htPanelCurr.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelCurr.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelCurr.HTFrameWidth = 3;
            this.htPanelCurr.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelCurr.HTShowFrame = false;
            this.htPanelCurr.Location = new System.Drawing.Point(2, 51);
            this.htPanelCurr.Name = "htPanelCurr";
            this.htPanelCurr.Size = new System.Drawing.Size(901, 73);
            this.htPanelCurr.TabIndex = 14;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(716, 53);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 12);
            this.htLabel4.TabIndex = 2;
            this.htLabel4.Text = "双击 添加/移除";
            // 
            // htLabelCurrMoudle
            // 
            this.htLabelCurrMoudle.AutoSize = true;
            this.htLabelCurrMoudle.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurrMoudle.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCurrMoudle.Location = new System.Drawing.Point(255, 21);
            this.htLabelCurrMoudle.Name = "htLabelCurrMoudle";
            this.htLabelCurrMoudle.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurrMoudle.TabIndex = 1;
            this.htLabelCurrMoudle.Text = "当前导航";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(74, 21);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(147, 33);
            this.htLabel2.TabIndex = 0;
            this.htLabel2.Text = "当前单据";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 124);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.htDataGridViewLeft);
            this.splitContainer1.Panel1.Controls.Add(this.htLabel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.htDataGridViewRight);
            this.splitContainer1.Panel2.Controls.Add(this.htLabel3);
            this.splitContainer1.Size = new System.Drawing.Size(901, 332);
            this.splitContainer1.SplitterDistance = 428;
            this.splitContainer1.TabIndex = 15;
            // 
            // htDataGridViewLeft
            // 
            this.htDataGridViewLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewLeft.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewLeft.Location = new System.Drawing.Point(0, 56);
            this.htDataGridViewLeft.Name = "htDataGridViewLeft";
            this.htDataGridViewLeft.RowTemplate.Height = 23;
            this.htDataGridViewLeft.Size = new System.Drawing.Size(426, 274);
            this.htDataGridViewLeft.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(426, 56);
            this.htLabel1.TabIndex = 2;
            this.htLabel1.Text = "未关联项";
            this.htLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htDataGridViewRight
            // 
            this.htDataGridViewRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewRight.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewRight.Location = new System.Drawing.Point(0, 56);
            this.htDataGridViewRight.Name = "htDataGridViewRight";
            this.htDataGridViewRight.RowTemplate.Height = 23;
            this.htDataGridViewRight.Size = new System.Drawing.Size(467, 274);
            this.htDataGridViewRight.TabIndex = 4;
            // 
            // htLabel3
            // 
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(467, 56);
            this.htLabel3.TabIndex = 3;
            this.htLabel3.Text = "已关联项";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HTFrmRPRecordSection01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.htPanelCurr);
            this.Name = "HTFrmRPRecordSection01";
            this.Controls.SetChildIndex(this.htPanelCurr, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.htPanelCurr.ResumeLayout(false);
            this.htPanelCurr.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelCurr;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelCurrMoudle;
        private MIROVIA.Controls.HTLabel htLabel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridViewLeft;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDataGridView htDataGridViewRight;
        private MIROVIA.Controls.HTLabel htLabel3;
    }
}
