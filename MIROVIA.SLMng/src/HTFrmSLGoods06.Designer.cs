namespace MIROVIA.SLMng
{
    partial class HTFrmSLGoods06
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
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSet = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htRadioButtonSellPrice1 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSellPrice3 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSellPrice2 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSetByGoods = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSetByGoodsType = new MIROVIA.Controls.HTRadioButton();
            this.htCheckBoxIsAllGoods = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsGoodsActive = new MIROVIA.Controls.HTCheckBox();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(988, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(988, 371);
            // 
            // htPanel3
            // 
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSet);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(858, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 16;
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
            this.htPanel2.Location = new System.Drawing.Point(948, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 15;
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
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel1);
            this.htSplitContainer1.Size = new System.Drawing.Size(988, 371);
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
            // htDataGridView2
            // 
            this.htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView2.Location = new System.Drawing.Point(0, 148);
            this.htDataGridView2.Name = "htDataGridView2";
            this.htDataGridView2.RowTemplate.Height = 23;
            this.htDataGridView2.Size = new System.Drawing.Size(725, 223);
            this.htDataGridView2.TabIndex = 2;
            // 
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htPanel4);
            this.htPanel1.Controls.Add(this.htRadioButtonSetByGoods);
            this.htPanel1.Controls.Add(this.htRadioButtonSetByGoodsType);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllGoods);
            this.htPanel1.Controls.Add(this.htCheckBoxIsGoodsActive);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(725, 148);
            this.htPanel1.TabIndex = 0;
            // 
            // htPanel4
            // 
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htRadioButtonSellPrice1);
            this.htPanel4.Controls.Add(this.htRadioButtonSellPrice3);
            this.htPanel4.Controls.Add(this.htRadioButtonSellPrice2);
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(305, -1);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(341, 64);
            this.htPanel4.TabIndex = 15;
            // 
            // htRadioButtonSellPrice1
            // 
            this.htRadioButtonSellPrice1.AutoSize = true;
            this.htRadioButtonSellPrice1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSellPrice1.ForeColor = System.Drawing.Color.Purple;
            this.htRadioButtonSellPrice1.Location = new System.Drawing.Point(26, 24);
            this.htRadioButtonSellPrice1.Name = "htRadioButtonSellPrice1";
            this.htRadioButtonSellPrice1.Size = new System.Drawing.Size(77, 24);
            this.htRadioButtonSellPrice1.TabIndex = 7;
            this.htRadioButtonSellPrice1.TabStop = true;
            this.htRadioButtonSellPrice1.Text = "价格1";
            this.htRadioButtonSellPrice1.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSellPrice3
            // 
            this.htRadioButtonSellPrice3.AutoSize = true;
            this.htRadioButtonSellPrice3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSellPrice3.ForeColor = System.Drawing.Color.Purple;
            this.htRadioButtonSellPrice3.Location = new System.Drawing.Point(254, 24);
            this.htRadioButtonSellPrice3.Name = "htRadioButtonSellPrice3";
            this.htRadioButtonSellPrice3.Size = new System.Drawing.Size(77, 24);
            this.htRadioButtonSellPrice3.TabIndex = 9;
            this.htRadioButtonSellPrice3.TabStop = true;
            this.htRadioButtonSellPrice3.Text = "价格3";
            this.htRadioButtonSellPrice3.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSellPrice2
            // 
            this.htRadioButtonSellPrice2.AutoSize = true;
            this.htRadioButtonSellPrice2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSellPrice2.ForeColor = System.Drawing.Color.Purple;
            this.htRadioButtonSellPrice2.Location = new System.Drawing.Point(140, 24);
            this.htRadioButtonSellPrice2.Name = "htRadioButtonSellPrice2";
            this.htRadioButtonSellPrice2.Size = new System.Drawing.Size(77, 24);
            this.htRadioButtonSellPrice2.TabIndex = 8;
            this.htRadioButtonSellPrice2.TabStop = true;
            this.htRadioButtonSellPrice2.Text = "价格2";
            this.htRadioButtonSellPrice2.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSetByGoods
            // 
            this.htRadioButtonSetByGoods.AutoSize = true;
            this.htRadioButtonSetByGoods.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByGoods.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByGoods.Location = new System.Drawing.Point(511, 84);
            this.htRadioButtonSetByGoods.Name = "htRadioButtonSetByGoods";
            this.htRadioButtonSetByGoods.Size = new System.Drawing.Size(118, 33);
            this.htRadioButtonSetByGoods.TabIndex = 14;
            this.htRadioButtonSetByGoods.TabStop = true;
            this.htRadioButtonSetByGoods.Text = "按商品";
            this.htRadioButtonSetByGoods.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSetByGoodsType
            // 
            this.htRadioButtonSetByGoodsType.AutoSize = true;
            this.htRadioButtonSetByGoodsType.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByGoodsType.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByGoodsType.Location = new System.Drawing.Point(310, 84);
            this.htRadioButtonSetByGoodsType.Name = "htRadioButtonSetByGoodsType";
            this.htRadioButtonSetByGoodsType.Size = new System.Drawing.Size(176, 33);
            this.htRadioButtonSetByGoodsType.TabIndex = 13;
            this.htRadioButtonSetByGoodsType.TabStop = true;
            this.htRadioButtonSetByGoodsType.Text = "按商品类型";
            this.htRadioButtonSetByGoodsType.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAllGoods
            // 
            this.htCheckBoxIsAllGoods.AutoSize = true;
            this.htCheckBoxIsAllGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllGoods.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllGoods.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsAllGoods.Location = new System.Drawing.Point(50, 84);
            this.htCheckBoxIsAllGoods.Name = "htCheckBoxIsAllGoods";
            this.htCheckBoxIsAllGoods.Size = new System.Drawing.Size(232, 33);
            this.htCheckBoxIsAllGoods.TabIndex = 12;
            this.htCheckBoxIsAllGoods.Text = "授权全部商品？";
            this.htCheckBoxIsAllGoods.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsGoodsActive
            // 
            this.htCheckBoxIsGoodsActive.AutoSize = true;
            this.htCheckBoxIsGoodsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsGoodsActive.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsGoodsActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsGoodsActive.Location = new System.Drawing.Point(50, 20);
            this.htCheckBoxIsGoodsActive.Name = "htCheckBoxIsGoodsActive";
            this.htCheckBoxIsGoodsActive.Size = new System.Drawing.Size(232, 33);
            this.htCheckBoxIsGoodsActive.TabIndex = 11;
            this.htCheckBoxIsGoodsActive.Text = "启用商品营业？";
            this.htCheckBoxIsGoodsActive.UseVisualStyleBackColor = true;
            // 
            // HTFrmSLGoods06
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLGoods06";
            this.Size = new System.Drawing.Size(988, 409);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSet;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTDataGridView htDataGridView2;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSellPrice1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSellPrice3;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSellPrice2;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSetByGoods;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSetByGoodsType;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllGoods;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsGoodsActive;
    }
}
