namespace MIROVIA.Win
{
    partial class HTFrmScanHandCard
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
            this.htLabelTitle = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHandCard = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelTitle
            // 
            this.htLabelTitle.AutoSize = true;
            this.htLabelTitle.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelTitle.Location = new System.Drawing.Point(86, 99);
            this.htLabelTitle.Name = "htLabelTitle";
            this.htLabelTitle.Size = new System.Drawing.Size(147, 33);
            this.htLabelTitle.TabIndex = 11;
            this.htLabelTitle.Text = "请刷手牌";
            // 
            // htTextBoxHandCard
            // 
            this.htTextBoxHandCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxHandCard.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxHandCard.Location = new System.Drawing.Point(189, 212);
            this.htTextBoxHandCard.Name = "htTextBoxHandCard";
            this.htTextBoxHandCard.Size = new System.Drawing.Size(395, 41);
            this.htTextBoxHandCard.TabIndex = 59;
            this.htTextBoxHandCard.TabStop = false;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(102, 216);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(81, 33);
            this.htLabel2.TabIndex = 58;
            this.htLabel2.Text = "手牌";
            // 
            // HTFrmScanHandCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(664, 422);
            this.Controls.Add(this.htTextBoxHandCard);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelTitle);
            this.Name = "HTFrmScanHandCard";
            this.Controls.SetChildIndex(this.htLabelTitle, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxHandCard, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabelTitle;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCard;
        private MIROVIA.Controls.HTLabel htLabel2;

    }
}
