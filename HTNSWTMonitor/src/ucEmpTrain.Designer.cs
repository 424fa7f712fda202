namespace HTNSWTMonitor
{
    partial class ucEmpTrain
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
            this.htLabelCourseName = new MIROVIA.Controls.HTLabel();
            this.htLabelEmpName = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelEndDay
            // 
            this.htLabelEndDay.Font = new System.Drawing.Font("宋体", 72F);
            this.htLabelEndDay.Location = new System.Drawing.Point(21, 609);
            this.htLabelEndDay.Name = "htLabelEndDay";
            this.htLabelEndDay.Size = new System.Drawing.Size(639, 127);
            this.htLabelEndDay.TabIndex = 15;
            this.htLabelEndDay.Text = "2016-12-31";
            this.htLabelEndDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelCurrValue
            // 
            this.htLabelCurrValue.Font = new System.Drawing.Font("宋体", 96F);
            this.htLabelCurrValue.Location = new System.Drawing.Point(21, 440);
            this.htLabelCurrValue.Name = "htLabelCurrValue";
            this.htLabelCurrValue.Size = new System.Drawing.Size(639, 151);
            this.htLabelCurrValue.TabIndex = 14;
            this.htLabelCurrValue.Text = "16.00";
            this.htLabelCurrValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelCourseName
            // 
            this.htLabelCourseName.Font = new System.Drawing.Font("宋体", 84F);
            this.htLabelCourseName.Location = new System.Drawing.Point(21, 245);
            this.htLabelCourseName.Name = "htLabelCourseName";
            this.htLabelCourseName.Size = new System.Drawing.Size(639, 185);
            this.htLabelCourseName.TabIndex = 13;
            this.htLabelCourseName.Text = "国际少儿班";
            this.htLabelCourseName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelEmpName
            // 
            this.htLabelEmpName.Font = new System.Drawing.Font("宋体", 120F);
            this.htLabelEmpName.Location = new System.Drawing.Point(21, 24);
            this.htLabelEmpName.Name = "htLabelEmpName";
            this.htLabelEmpName.Size = new System.Drawing.Size(639, 203);
            this.htLabelEmpName.TabIndex = 12;
            this.htLabelEmpName.Text = "王小明";
            this.htLabelEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucEmpTrain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htLabelEndDay);
            this.Controls.Add(this.htLabelCurrValue);
            this.Controls.Add(this.htLabelCourseName);
            this.Controls.Add(this.htLabelEmpName);
            this.Name = "ucEmpTrain";
            this.Size = new System.Drawing.Size(680, 760);
            this.ResumeLayout(false);

        }

        #endregion

        public MIROVIA.Controls.HTLabel htLabelEndDay;
        public MIROVIA.Controls.HTLabel htLabelCurrValue;
        public MIROVIA.Controls.HTLabel htLabelCourseName;
        public MIROVIA.Controls.HTLabel htLabelEmpName;
    }
}
