namespace MIROVIA.Win
{
    partial class HTFrmEmpLogQuery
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
            this.htLabelEmpTitle = new MIROVIA.Controls.HTLabel();
            this.htLabelEmpNoName = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelEmpTitle
            // 
            this.htLabelEmpTitle.BackColor = System.Drawing.Color.Transparent;
            this.htLabelEmpTitle.Font = new System.Drawing.Font("宋体", 40F);
            this.htLabelEmpTitle.ForeColor = System.Drawing.Color.White;
            this.htLabelEmpTitle.Location = new System.Drawing.Point(517, 25);
            this.htLabelEmpTitle.Name = "htLabelEmpTitle";
            this.htLabelEmpTitle.Size = new System.Drawing.Size(174, 84);
            this.htLabelEmpTitle.TabIndex = 12;
            this.htLabelEmpTitle.Text = "会员:";
            this.htLabelEmpTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelEmpNoName
            // 
            this.htLabelEmpNoName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelEmpNoName.Font = new System.Drawing.Font("宋体", 40F);
            this.htLabelEmpNoName.ForeColor = System.Drawing.Color.White;
            this.htLabelEmpNoName.Location = new System.Drawing.Point(697, 25);
            this.htLabelEmpNoName.Name = "htLabelEmpNoName";
            this.htLabelEmpNoName.Size = new System.Drawing.Size(641, 84);
            this.htLabelEmpNoName.TabIndex = 11;
            this.htLabelEmpNoName.Text = "请刷会员卡后查询";
            this.htLabelEmpNoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTFrmEmpLogQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htLabelEmpTitle);
            this.Controls.Add(this.htLabelEmpNoName);
            this.DoubleBuffered = true;
            this.Name = "HTFrmEmpLogQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.htPanelMain, 0);
            this.Controls.SetChildIndex(this.htLabelEmpNoName, 0);
            this.Controls.SetChildIndex(this.htLabelEmpTitle, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public MIROVIA.Controls.HTLabel htLabelEmpTitle;
        public MIROVIA.Controls.HTLabel htLabelEmpNoName;
    }
}
