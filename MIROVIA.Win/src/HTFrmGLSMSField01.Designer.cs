namespace MIROVIA.Win
{
    partial class HTFrmGLSMSField01
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxFieldName;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxFieldDesp;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTComboBox htComboBoxMsgType;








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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxFieldName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxFieldDesp = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxMsgType = new MIROVIA.Controls.HTComboBox();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(209, 255);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(373, 90);
            this.htTextBoxRemark.TabIndex = 3;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(147, 262);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 21;
            this.htLabel6.Text = "备注";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(107, 96);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 19;
            this.htLabel2.Text = "短信类型";
            // 
            // htTextBoxFieldName
            // 
            this.htTextBoxFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldName.Location = new System.Drawing.Point(209, 145);
            this.htTextBoxFieldName.Name = "htTextBoxFieldName";
            this.htTextBoxFieldName.Size = new System.Drawing.Size(373, 30);
            this.htTextBoxFieldName.TabIndex = 1;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(107, 150);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 23;
            this.htLabel1.Text = "字段名称";
            // 
            // htTextBoxFieldDesp
            // 
            this.htTextBoxFieldDesp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldDesp.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldDesp.Location = new System.Drawing.Point(209, 200);
            this.htTextBoxFieldDesp.Name = "htTextBoxFieldDesp";
            this.htTextBoxFieldDesp.Size = new System.Drawing.Size(373, 30);
            this.htTextBoxFieldDesp.TabIndex = 2;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(107, 205);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 25;
            this.htLabel3.Text = "字段简介";
            // 
            // htComboBoxMsgType
            // 
            this.htComboBoxMsgType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxMsgType.FormattingEnabled = true;
            this.htComboBoxMsgType.Location = new System.Drawing.Point(209, 92);
            this.htComboBoxMsgType.Name = "htComboBoxMsgType";
            this.htComboBoxMsgType.Size = new System.Drawing.Size(329, 28);
            this.htComboBoxMsgType.TabIndex = 0;
            // 
            // HTFrmGLSMSField01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(714, 440);
            this.Controls.Add(this.htComboBoxMsgType);
            this.Controls.Add(this.htTextBoxFieldDesp);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxFieldName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmGLSMSField01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxFieldName, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxFieldDesp, 0);
            this.Controls.SetChildIndex(this.htComboBoxMsgType, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
