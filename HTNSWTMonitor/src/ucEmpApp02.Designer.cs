namespace HTNSWTMonitor
{
    partial class ucEmpApp02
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
            this.htPictureBoxEmpPhoto = new MIROVIA.Controls.HTPictureBox();
            this.htLabelEmpName = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxEmpPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // htPictureBoxEmpPhoto
            // 
            this.htPictureBoxEmpPhoto.Location = new System.Drawing.Point(26, 22);
            this.htPictureBoxEmpPhoto.Name = "htPictureBoxEmpPhoto";
            this.htPictureBoxEmpPhoto.Size = new System.Drawing.Size(630, 514);
            this.htPictureBoxEmpPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.htPictureBoxEmpPhoto.TabIndex = 0;
            this.htPictureBoxEmpPhoto.TabStop = false;
            // 
            // htLabelEmpName
            // 
            this.htLabelEmpName.Font = new System.Drawing.Font("宋体", 120F);
            this.htLabelEmpName.Location = new System.Drawing.Point(17, 539);
            this.htLabelEmpName.Name = "htLabelEmpName";
            this.htLabelEmpName.Size = new System.Drawing.Size(639, 203);
            this.htLabelEmpName.TabIndex = 9;
            this.htLabelEmpName.Text = "王小明";
            this.htLabelEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucEmpApp02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htLabelEmpName);
            this.Controls.Add(this.htPictureBoxEmpPhoto);
            this.Name = "ucEmpApp02";
            this.Size = new System.Drawing.Size(680, 760);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxEmpPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public MIROVIA.Controls.HTPictureBox htPictureBoxEmpPhoto;
        public MIROVIA.Controls.HTLabel htLabelEmpName;




    }
}
