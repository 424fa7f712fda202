namespace MIROVIA.SysMng
{
    partial class HTFrmMngAppAct03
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

        private void InitializeComponent()
        {
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htCheckBoxAllApp = new MIROVIA.Controls.HTCheckBox();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSet = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.htPanel3.SuspendLayout();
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
            this.htPanel2.TabIndex = 18;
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
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView2);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel3);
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
            this.htDataGridView1.TabIndex = 2;
            this.htDataGridView1.CurrentCellChanged += new System.EventHandler(this.htDataGridView1_CurrentCellChanged);
            // 
            // htDataGridView2
            // 
            this.htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView2.Location = new System.Drawing.Point(0, 74);
            this.htDataGridView2.Name = "htDataGridView2";
            this.htDataGridView2.RowTemplate.Height = 23;
            this.htDataGridView2.Size = new System.Drawing.Size(637, 297);
            this.htDataGridView2.TabIndex = 2;
            // 
            // htPanel3
            // 
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htCheckBoxAllApp);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(0, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(637, 74);
            this.htPanel3.TabIndex = 0;
            // 
            // htCheckBoxAllApp
            // 
            this.htCheckBoxAllApp.AutoSize = true;
            this.htCheckBoxAllApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxAllApp.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxAllApp.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxAllApp.Location = new System.Drawing.Point(119, 21);
            this.htCheckBoxAllApp.Name = "htCheckBoxAllApp";
            this.htCheckBoxAllApp.Size = new System.Drawing.Size(232, 33);
            this.htCheckBoxAllApp.TabIndex = 3;
            this.htCheckBoxAllApp.Text = "授权全部应用？";
            this.htCheckBoxAllApp.UseVisualStyleBackColor = true;
            this.htCheckBoxAllApp.Click += new System.EventHandler(this.htCheckBoxIsAllApp_Click);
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
            this.htPanel1.TabIndex = 19;
            // 
            // htButtonNormalSet
            // 
            this.htButtonNormalSet.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSet.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSet.HTAlphaMouse = 140;
            this.htButtonNormalSet.HTAlphaNormal = 180;
            this.htButtonNormalSet.HTAlphaSelect = 48;
            this.htButtonNormalSet.HTAlphaSelectMouse = 80;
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
            this.htButtonNormalSet.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSet.HTTextDiffImage = 5;
            this.htButtonNormalSet.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSet.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSet.Name = "htButtonNormalSet";
            this.htButtonNormalSet.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSet.TabIndex = 2;
            this.htButtonNormalSet.Text = "授  权";
            this.htButtonNormalSet.Click += new System.EventHandler(this.htButtonNormalSet_Click);
            // 
            // HTFrmMngAppAct03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngAppAct03";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.htPanel3.ResumeLayout(false);
            this.htPanel3.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView2;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxAllApp;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSet;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
    }
}
