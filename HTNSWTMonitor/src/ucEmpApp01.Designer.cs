namespace HTNSWTMonitor
{
    partial class ucEmpApp01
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
            this.htLabelEndDay = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrValue = new MIROVIA.Controls.HTLabel();
            this.htLabelAppName = new MIROVIA.Controls.HTLabel();
            this.htLabelEmpName = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelEndDay
            // 
            this.htLabelEndDay.Font = new System.Drawing.Font("宋体", 72F);
            this.htLabelEndDay.Location = new System.Drawing.Point(23, 609);
            this.htLabelEndDay.Name = "htLabelEndDay";
            this.htLabelEndDay.Size = new System.Drawing.Size(639, 127);
            this.htLabelEndDay.TabIndex = 11;
            this.htLabelEndDay.Text = "2016-12-31";
            this.htLabelEndDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelCurrValue
            // 
            this.htLabelCurrValue.Font = new System.Drawing.Font("宋体", 96F);
            this.htLabelCurrValue.Location = new System.Drawing.Point(23, 440);
            this.htLabelCurrValue.Name = "htLabelCurrValue";
            this.htLabelCurrValue.Size = new System.Drawing.Size(639, 151);
            this.htLabelCurrValue.TabIndex = 10;
            this.htLabelCurrValue.Text = "16.00";
            this.htLabelCurrValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelAppName
            // 
            this.htLabelAppName.Font = new System.Drawing.Font("宋体", 96F);
            this.htLabelAppName.Location = new System.Drawing.Point(23, 245);
            this.htLabelAppName.Name = "htLabelAppName";
            this.htLabelAppName.Size = new System.Drawing.Size(639, 185);
            this.htLabelAppName.TabIndex = 9;
            this.htLabelAppName.Text = "游泳次卡";
            this.htLabelAppName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelEmpName
            // 
            this.htLabelEmpName.Font = new System.Drawing.Font("宋体", 120F);
            this.htLabelEmpName.Location = new System.Drawing.Point(23, 24);
            this.htLabelEmpName.Name = "htLabelEmpName";
            this.htLabelEmpName.Size = new System.Drawing.Size(639, 203);
            this.htLabelEmpName.TabIndex = 8;
            this.htLabelEmpName.Text = "王小明";
            this.htLabelEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucEmpApp01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htLabelEndDay);
            this.Controls.Add(this.htLabelCurrValue);
            this.Controls.Add(this.htLabelAppName);
            this.Controls.Add(this.htLabelEmpName);
            this.Name = "ucEmpApp01";
            this.Size = new System.Drawing.Size(680, 760);
            this.ResumeLayout(false);

        }

        #endregion

        public MIROVIA.Controls.HTLabel htLabelEndDay;
        public MIROVIA.Controls.HTLabel htLabelCurrValue;
        public MIROVIA.Controls.HTLabel htLabelAppName;
        public MIROVIA.Controls.HTLabel htLabelEmpName;
    }
}
