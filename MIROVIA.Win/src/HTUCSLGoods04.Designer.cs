namespace MIROVIA.Win
{
    partial class HTUCSLGoods04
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
            this.htDataGridViewGoodsExt = new MIROVIA.Controls.HTDataGridView();
            this.htPanelButton = new System.Windows.Forms.Panel();
            this.htButtonNormalNewExt = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalModifyExt = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalDeleteExt = new MIROVIA.Controls.HTButtonNormal();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewGoodsExt)).BeginInit();
            this.htPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // htDataGridViewGoodsExt
            // 
            this.htDataGridViewGoodsExt.BackgroundColor = System.Drawing.Color.White;
            this.htDataGridViewGoodsExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewGoodsExt.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewGoodsExt.Name = "htDataGridViewGoodsExt";
            this.htDataGridViewGoodsExt.ReadOnly = true;
            this.htDataGridViewGoodsExt.RowTemplate.Height = 23;
            this.htDataGridViewGoodsExt.Size = new System.Drawing.Size(827, 418);
            this.htDataGridViewGoodsExt.TabIndex = 0;
            // 
            // htPanelButton
            // 
            this.htPanelButton.Controls.Add(this.htButtonNormalNewExt);
            this.htPanelButton.Controls.Add(this.htButtonNormalModifyExt);
            this.htPanelButton.Controls.Add(this.htButtonNormalDeleteExt);
            this.htPanelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelButton.Location = new System.Drawing.Point(827, 0);
            this.htPanelButton.Name = "htPanelButton";
            this.htPanelButton.Size = new System.Drawing.Size(90, 418);
            this.htPanelButton.TabIndex = 1;
            // 
            // htButtonNormalNewExt
            // 
            this.htButtonNormalNewExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNewExt.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNewExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNewExt.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNewExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNewExt.HTShowFrame = true;
            this.htButtonNormalNewExt.HTShowText = true;
            this.htButtonNormalNewExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalNewExt.Location = new System.Drawing.Point(5, 23);
            this.htButtonNormalNewExt.Name = "htButtonNormalNewExt";
            this.htButtonNormalNewExt.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalNewExt.TabIndex = 0;
            this.htButtonNormalNewExt.Text = "添  加";
            // 
            // htButtonNormalModifyExt
            // 
            this.htButtonNormalModifyExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalModifyExt.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalModifyExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalModifyExt.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModifyExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModifyExt.HTShowFrame = true;
            this.htButtonNormalModifyExt.HTShowText = true;
            this.htButtonNormalModifyExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalModifyExt.Location = new System.Drawing.Point(5, 68);
            this.htButtonNormalModifyExt.Name = "htButtonNormalModifyExt";
            this.htButtonNormalModifyExt.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalModifyExt.TabIndex = 1;
            this.htButtonNormalModifyExt.Text = "修改";
            // 
            // htButtonNormalDeleteExt
            // 
            this.htButtonNormalDeleteExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDeleteExt.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDeleteExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDeleteExt.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeleteExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDeleteExt.HTShowFrame = true;
            this.htButtonNormalDeleteExt.HTShowText = true;
            this.htButtonNormalDeleteExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDeleteExt.Location = new System.Drawing.Point(5, 113);
            this.htButtonNormalDeleteExt.Name = "htButtonNormalDeleteExt";
            this.htButtonNormalDeleteExt.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDeleteExt.TabIndex = 2;
            this.htButtonNormalDeleteExt.Text = "删除";
            // 
            // HTUCSLGoods04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htDataGridViewGoodsExt);
            this.Controls.Add(this.htPanelButton);
            this.Name = "HTUCSLGoods04";
            this.Size = new System.Drawing.Size(917, 418);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewGoodsExt)).EndInit();
            this.htPanelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel htPanelButton;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalNewExt;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalModifyExt;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalDeleteExt;
        public MIROVIA.Controls.HTDataGridView htDataGridViewGoodsExt;
    }
}
