namespace MIROVIA.Win
{
    partial class HTFrmEmpInOutQuery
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
            this.htLabelEmpNoName = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabelAppName = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelEmpNoName
            // 
            this.htLabelEmpNoName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelEmpNoName.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelEmpNoName.ForeColor = System.Drawing.Color.White;
            this.htLabelEmpNoName.Location = new System.Drawing.Point(538, 22);
            this.htLabelEmpNoName.Name = "htLabelEmpNoName";
            this.htLabelEmpNoName.Size = new System.Drawing.Size(641, 45);
            this.htLabelEmpNoName.TabIndex = 4;
            this.htLabelEmpNoName.Text = "示例会员[0000000000000]";
            this.htLabelEmpNoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Transparent;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabel1.ForeColor = System.Drawing.Color.White;
            this.htLabel1.Location = new System.Drawing.Point(358, 22);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(174, 45);
            this.htLabel1.TabIndex = 5;
            this.htLabel1.Text = "会员:";
            this.htLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Transparent;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabel2.ForeColor = System.Drawing.Color.White;
            this.htLabel2.Location = new System.Drawing.Point(358, 78);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(174, 45);
            this.htLabel2.TabIndex = 7;
            this.htLabel2.Text = "应用:";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelAppName
            // 
            this.htLabelAppName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelAppName.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelAppName.ForeColor = System.Drawing.Color.White;
            this.htLabelAppName.Location = new System.Drawing.Point(538, 78);
            this.htLabelAppName.Name = "htLabelAppName";
            this.htLabelAppName.Size = new System.Drawing.Size(641, 45);
            this.htLabelAppName.TabIndex = 6;
            this.htLabelAppName.Text = "游泳次卡";
            this.htLabelAppName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTFrmEmpInOutQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelAppName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabelEmpNoName);
            this.DoubleBuffered = true;
            this.Name = "HTFrmEmpInOutQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.htLabelEmpNoName, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabelAppName, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htPanelMain, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public MIROVIA.Controls.HTLabel htLabelEmpNoName;
        public MIROVIA.Controls.HTLabel htLabel1;
        public MIROVIA.Controls.HTLabel htLabel2;
        public MIROVIA.Controls.HTLabel htLabelAppName;
    }
}
