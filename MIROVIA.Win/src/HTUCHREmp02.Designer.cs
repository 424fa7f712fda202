namespace MIROVIA.Win
{
    partial class HTUCHREmp02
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
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelButton = new System.Windows.Forms.Panel();
            this.htButtonNormalNew = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalModify = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalDelete = new MIROVIA.Controls.HTButtonNormal();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.ReadOnly = true;
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(827, 418);
            this.htDataGridView1.TabIndex = 0;
            // 
            // htPanelButton
            // 
            this.htPanelButton.Controls.Add(this.htButtonNormalNew);
            this.htPanelButton.Controls.Add(this.htButtonNormalModify);
            this.htPanelButton.Controls.Add(this.htButtonNormalDelete);
            this.htPanelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelButton.Location = new System.Drawing.Point(827, 0);
            this.htPanelButton.Name = "htPanelButton";
            this.htPanelButton.Size = new System.Drawing.Size(90, 418);
            this.htPanelButton.TabIndex = 1;
            // 
            // htButtonNormalNew
            // 
            this.htButtonNormalNew.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNew.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNew.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNew.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNew.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNew.HTShowFrame = true;
            this.htButtonNormalNew.HTShowText = true;
            this.htButtonNormalNew.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalNew.Location = new System.Drawing.Point(5, 23);
            this.htButtonNormalNew.Name = "htButtonNormalNew";
            this.htButtonNormalNew.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalNew.TabIndex = 0;
            this.htButtonNormalNew.Text = "添  加";
            // 
            // htButtonNormalModify
            // 
            this.htButtonNormalModify.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalModify.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalModify.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalModify.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTShowFrame = true;
            this.htButtonNormalModify.HTShowText = true;
            this.htButtonNormalModify.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalModify.Location = new System.Drawing.Point(5, 68);
            this.htButtonNormalModify.Name = "htButtonNormalModify";
            this.htButtonNormalModify.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalModify.TabIndex = 1;
            this.htButtonNormalModify.Text = "修改";
            // 
            // htButtonNormalDelete
            // 
            this.htButtonNormalDelete.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDelete.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDelete.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTShowFrame = true;
            this.htButtonNormalDelete.HTShowText = true;
            this.htButtonNormalDelete.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDelete.Location = new System.Drawing.Point(5, 113);
            this.htButtonNormalDelete.Name = "htButtonNormalDelete";
            this.htButtonNormalDelete.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDelete.TabIndex = 2;
            this.htButtonNormalDelete.Text = "删除";
            // 
            // HTUCHREmp02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanelButton);
            this.Name = "HTUCHREmp02";
            this.Size = new System.Drawing.Size(917, 418);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel htPanelButton;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalNew;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalModify;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalDelete;
        public MIROVIA.Controls.HTDataGridView htDataGridView1;
    }
}
