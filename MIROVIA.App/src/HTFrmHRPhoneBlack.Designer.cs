namespace MIROVIA.App
{
    partial class HTFrmHRPhoneBlack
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
            this.htLabelLinkInfo = new MIROVIA.Controls.HTLabel();
            this.htLabelEmpInfo = new MIROVIA.Controls.HTLabel();
            this.htLabelRemark = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelLinkInfo
            // 
            this.htLabelLinkInfo.AutoSize = true;
            this.htLabelLinkInfo.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelLinkInfo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelLinkInfo.Location = new System.Drawing.Point(336, 89);
            this.htLabelLinkInfo.Name = "htLabelLinkInfo";
            this.htLabelLinkInfo.Size = new System.Drawing.Size(252, 56);
            this.htLabelLinkInfo.TabIndex = 180;
            this.htLabelLinkInfo.Text = "来电号码";
            // 
            // htLabelEmpInfo
            // 
            this.htLabelEmpInfo.AutoSize = true;
            this.htLabelEmpInfo.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelEmpInfo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelEmpInfo.Location = new System.Drawing.Point(82, 89);
            this.htLabelEmpInfo.Name = "htLabelEmpInfo";
            this.htLabelEmpInfo.Size = new System.Drawing.Size(195, 56);
            this.htLabelEmpInfo.TabIndex = 179;
            this.htLabelEmpInfo.Text = "黑名单";
            // 
            // htLabelRemark
            // 
            this.htLabelRemark.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelRemark.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRemark.Location = new System.Drawing.Point(82, 192);
            this.htLabelRemark.Name = "htLabelRemark";
            this.htLabelRemark.Size = new System.Drawing.Size(747, 216);
            this.htLabelRemark.TabIndex = 181;
            this.htLabelRemark.Text = "备注";
            // 
            // HTFrmHRPhoneBlack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.htLabelRemark);
            this.Controls.Add(this.htLabelLinkInfo);
            this.Controls.Add(this.htLabelEmpInfo);
            this.Name = "HTFrmHRPhoneBlack";
            this.ShowInTaskbar = true;
            this.Text = "来电显示";
            this.Controls.SetChildIndex(this.htLabelEmpInfo, 0);
            this.Controls.SetChildIndex(this.htLabelLinkInfo, 0);
            this.Controls.SetChildIndex(this.htLabelRemark, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MIROVIA.Controls.HTLabel htLabelLinkInfo;
        private MIROVIA.Controls.HTLabel htLabelEmpInfo;
        private MIROVIA.Controls.HTLabel htLabelRemark;
    }
}
