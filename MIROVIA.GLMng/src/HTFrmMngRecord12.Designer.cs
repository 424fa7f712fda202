namespace MIROVIA.GLMng
{
    partial class HTFrmMngRecord12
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // HTFrmMngRecord12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(573, 488);
            this.Name = "HTFrmMngRecord12";
            this.Load += new System.EventHandler(this.HTFrmMngRecord12_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
