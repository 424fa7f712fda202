namespace HTNSWTMonitor
{
    partial class ucHandCard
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
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabelCardName = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabel3
            // 
            this.htLabel3.Font = new System.Drawing.Font("宋体", 108F);
            this.htLabel3.Location = new System.Drawing.Point(15, 439);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(646, 250);
            this.htLabel3.TabIndex = 5;
            this.htLabel3.Text = "有效通过";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelCardName
            // 
            this.htLabelCardName.Font = new System.Drawing.Font("宋体", 120F);
            this.htLabelCardName.Location = new System.Drawing.Point(19, 119);
            this.htLabelCardName.Name = "htLabelCardName";
            this.htLabelCardName.Size = new System.Drawing.Size(642, 266);
            this.htLabelCardName.TabIndex = 4;
            this.htLabelCardName.Text = "管理卡";
            this.htLabelCardName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucHandCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabelCardName);
            this.Name = "ucHandCard";
            this.Size = new System.Drawing.Size(680, 760);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabel3;
        public MIROVIA.Controls.HTLabel htLabelCardName;
    }
}
