namespace MIROVIA.SysMng
{
    partial class HTFrmMngRole04
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTTreeView htTreeView1;
        private System.Windows.Forms.ImageList imageListTree;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSet;
        private MIROVIA.Controls.HTPanel htPanel2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMngRole04));
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htTreeView1 = new MIROVIA.Controls.HTTreeView();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSet = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "Root.ico");
            this.imageListTree.Images.SetKeyName(1, "Role.ico");
            this.imageListTree.Images.SetKeyName(2, "Oprt.ico");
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
            this.htSplitContainer1.Panel1.Controls.Add(this.htTreeView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 371);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 5;
            // 
            // htTreeView1
            // 
            this.htTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htTreeView1.ImageIndex = 0;
            this.htTreeView1.ImageList = this.imageListTree;
            this.htTreeView1.Location = new System.Drawing.Point(0, 0);
            this.htTreeView1.Name = "htTreeView1";
            this.htTreeView1.SelectedImageIndex = 0;
            this.htTreeView1.Size = new System.Drawing.Size(259, 371);
            this.htTreeView1.TabIndex = 0;
            this.htTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.htTreeView1_AfterSelect);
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
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalSet);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(770, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 8;
            // 
            // htButtonNormalSet
            // 
            this.htButtonNormalSet.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSet.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSet.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSet.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSet.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSet.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalSet.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSet.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSet.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSet.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSet.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSet.HTImage = null;
            this.htButtonNormalSet.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSet.HTShowFrame = true;
            this.htButtonNormalSet.HTShowImage = true;
            this.htButtonNormalSet.HTShowSelect = false;
            this.htButtonNormalSet.HTShowText = true;
            this.htButtonNormalSet.HTSysID = "";
            this.htButtonNormalSet.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.taMiddleCenter;
            this.htButtonNormalSet.HTTextDiffImage = 5;
            this.htButtonNormalSet.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSet.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSet.Name = "htButtonNormalSet";
            this.htButtonNormalSet.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSet.TabIndex = 0;
            this.htButtonNormalSet.Text = "关  联";
            this.htButtonNormalSet.Click += new System.EventHandler(this.htButtonNormalSet_Click);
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
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 16;
            // 
            // HTFrmMngRole04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngRole04";
            this.Load += new System.EventHandler(this.HTFrmMngNavigate04_Load);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
