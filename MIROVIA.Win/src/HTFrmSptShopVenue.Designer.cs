namespace MIROVIA.Win
{
    partial class HTFrmSptShopVenue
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
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSet = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridViewScope = new MIROVIA.Controls.HTDataGridView();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htRadioButtonSetByVenue = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSetByVenueType = new MIROVIA.Controls.HTRadioButton();
            this.htCheckBoxIsAllVenue = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsVenueActive = new MIROVIA.Controls.HTCheckBox();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewScope)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1044, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1044, 371);
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSet);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(914, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 14;
            // 
            // htButtonNormalSet
            // 
            this.htButtonNormalSet.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSet.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSet.HTAlphaMouse = 140;
            this.htButtonNormalSet.HTAlphaNormal = 180;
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
            this.htButtonNormalSet.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormalSet.HTTextDiffImage = ((byte)(5));
            this.htButtonNormalSet.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSet.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSet.Name = "htButtonNormalSet";
            this.htButtonNormalSet.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSet.TabIndex = 2;
            this.htButtonNormalSet.Text = "授  权";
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
            this.htPanel2.Location = new System.Drawing.Point(1004, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 13;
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
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridViewScope);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel1);
            this.htSplitContainer1.Size = new System.Drawing.Size(1044, 371);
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
            // htDataGridViewScope
            // 
            this.htDataGridViewScope.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewScope.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewScope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewScope.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewScope.Location = new System.Drawing.Point(0, 143);
            this.htDataGridViewScope.Name = "htDataGridViewScope";
            this.htDataGridViewScope.RowTemplate.Height = 23;
            this.htDataGridViewScope.Size = new System.Drawing.Size(781, 228);
            this.htDataGridViewScope.TabIndex = 2;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htRadioButtonSetByVenue);
            this.htPanel1.Controls.Add(this.htRadioButtonSetByVenueType);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllVenue);
            this.htPanel1.Controls.Add(this.htCheckBoxIsVenueActive);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(781, 143);
            this.htPanel1.TabIndex = 0;
            // 
            // htRadioButtonSetByVenue
            // 
            this.htRadioButtonSetByVenue.AutoSize = true;
            this.htRadioButtonSetByVenue.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByVenue.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByVenue.Location = new System.Drawing.Point(610, 83);
            this.htRadioButtonSetByVenue.Name = "htRadioButtonSetByVenue";
            this.htRadioButtonSetByVenue.Size = new System.Drawing.Size(118, 33);
            this.htRadioButtonSetByVenue.TabIndex = 16;
            this.htRadioButtonSetByVenue.TabStop = true;
            this.htRadioButtonSetByVenue.Text = "按场馆";
            this.htRadioButtonSetByVenue.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSetByVenueType
            // 
            this.htRadioButtonSetByVenueType.AutoSize = true;
            this.htRadioButtonSetByVenueType.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByVenueType.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByVenueType.Location = new System.Drawing.Point(409, 83);
            this.htRadioButtonSetByVenueType.Name = "htRadioButtonSetByVenueType";
            this.htRadioButtonSetByVenueType.Size = new System.Drawing.Size(176, 33);
            this.htRadioButtonSetByVenueType.TabIndex = 15;
            this.htRadioButtonSetByVenueType.TabStop = true;
            this.htRadioButtonSetByVenueType.Text = "按场馆类型";
            this.htRadioButtonSetByVenueType.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAllVenue
            // 
            this.htCheckBoxIsAllVenue.AutoSize = true;
            this.htCheckBoxIsAllVenue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllVenue.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllVenue.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsAllVenue.Location = new System.Drawing.Point(89, 83);
            this.htCheckBoxIsAllVenue.Name = "htCheckBoxIsAllVenue";
            this.htCheckBoxIsAllVenue.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxIsAllVenue.TabIndex = 4;
            this.htCheckBoxIsAllVenue.Text = "授权全部场馆类型";
            this.htCheckBoxIsAllVenue.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsVenueActive
            // 
            this.htCheckBoxIsVenueActive.AutoSize = true;
            this.htCheckBoxIsVenueActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsVenueActive.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsVenueActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsVenueActive.Location = new System.Drawing.Point(89, 20);
            this.htCheckBoxIsVenueActive.Name = "htCheckBoxIsVenueActive";
            this.htCheckBoxIsVenueActive.Size = new System.Drawing.Size(232, 33);
            this.htCheckBoxIsVenueActive.TabIndex = 3;
            this.htCheckBoxIsVenueActive.Text = "启用场馆营业？";
            this.htCheckBoxIsVenueActive.UseVisualStyleBackColor = true;
            // 
            // HTFrmSptShopVenue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptShopVenue";
            this.Size = new System.Drawing.Size(1044, 409);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewScope)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Controls.HTCheckBox htCheckBoxIsVenueActive;
        private Controls.HTButtonNormal htButtonNormalSet;
        private Controls.HTCheckBox htCheckBoxIsAllVenue;
        private Controls.HTPanel htPanel1;
        private Controls.HTSplitContainer htSplitContainer1;
        private Controls.HTDataGridView htDataGridView1;
        private Controls.HTDataGridView htDataGridViewScope;
        private Controls.HTRadioButton htRadioButtonSetByVenue;
        private Controls.HTRadioButton htRadioButtonSetByVenueType;
        private Controls.HTPanel htPanel2;
        private Controls.HTPanel htPanel3;
    }
}
