namespace MIROVIA.Win
{
    partial class HTFrmInvShopStorage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htButtonNormalChgStorage = new MIROVIA.Controls.HTButtonNormal();
            this.htLabelStorage = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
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
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonNormalChgStorage);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabelStorage);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel2);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 371);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 6;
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
            this.htDataGridView1.Size = new System.Drawing.Size(259, 371);
            this.htDataGridView1.TabIndex = 1;
            // 
            // htButtonNormalChgStorage
            // 
            this.htButtonNormalChgStorage.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalChgStorage.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalChgStorage.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalChgStorage.HTAlphaMouse = 140;
            this.htButtonNormalChgStorage.HTAlphaNormal = 180;
            this.htButtonNormalChgStorage.HTAlphaSelect = 48;
            this.htButtonNormalChgStorage.HTAlphaSelectMouse = 80;
            this.htButtonNormalChgStorage.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalChgStorage.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgStorage.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgStorage.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalChgStorage.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalChgStorage.HTImage = null;
            this.htButtonNormalChgStorage.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalChgStorage.HTShowFrame = true;
            this.htButtonNormalChgStorage.HTShowImage = true;
            this.htButtonNormalChgStorage.HTShowSelect = false;
            this.htButtonNormalChgStorage.HTShowText = true;
            this.htButtonNormalChgStorage.HTSysID = "";
            this.htButtonNormalChgStorage.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonNormalChgStorage.HTTextDiffImage = 5;
            this.htButtonNormalChgStorage.Location = new System.Drawing.Point(349, 255);
            this.htButtonNormalChgStorage.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalChgStorage.Name = "htButtonNormalChgStorage";
            this.htButtonNormalChgStorage.Size = new System.Drawing.Size(171, 58);
            this.htButtonNormalChgStorage.TabIndex = 13;
            this.htButtonNormalChgStorage.TabStop = false;
            this.htButtonNormalChgStorage.Text = "改变仓库";
            // 
            // htLabelStorage
            // 
            this.htLabelStorage.AutoSize = true;
            this.htLabelStorage.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelStorage.ForeColor = System.Drawing.Color.Blue;
            this.htLabelStorage.Location = new System.Drawing.Point(117, 140);
            this.htLabelStorage.Name = "htLabelStorage";
            this.htLabelStorage.Size = new System.Drawing.Size(252, 56);
            this.htLabelStorage.TabIndex = 12;
            this.htLabelStorage.Text = "当前仓库";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(19, 47);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(303, 35);
            this.htLabel2.TabIndex = 11;
            this.htLabel2.Text = "本店销售对应仓库";
            // 
            // HTFrmInvShopStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmInvShopStorage";
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            this.htSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalChgStorage;
        private MIROVIA.Controls.HTLabel htLabelStorage;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
