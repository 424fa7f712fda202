namespace MIROVIA.Win
{
    partial class HTFrmGLSMSProvider01
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxProviderName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxURL;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxUserNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxUserPWD;
        private MIROVIA.Controls.HTLabel htLabel4;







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
            this.htTextBoxProviderName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxURL = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxUserNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxUserPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(209, 312);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(373, 90);
            this.htTextBoxRemark.TabIndex = 22;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(147, 317);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 21;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxProviderName
            // 
            this.htTextBoxProviderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxProviderName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxProviderName.Location = new System.Drawing.Point(209, 87);
            this.htTextBoxProviderName.Name = "htTextBoxProviderName";
            this.htTextBoxProviderName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxProviderName.TabIndex = 20;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(87, 92);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(109, 20);
            this.htLabel2.TabIndex = 19;
            this.htLabel2.Text = "短信服务商";
            // 
            // htTextBoxURL
            // 
            this.htTextBoxURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxURL.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxURL.Location = new System.Drawing.Point(209, 143);
            this.htTextBoxURL.Name = "htTextBoxURL";
            this.htTextBoxURL.Size = new System.Drawing.Size(373, 30);
            this.htTextBoxURL.TabIndex = 24;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(157, 148);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(39, 20);
            this.htLabel1.TabIndex = 23;
            this.htLabel1.Text = "URL";
            // 
            // htTextBoxUserNo
            // 
            this.htTextBoxUserNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxUserNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxUserNo.Location = new System.Drawing.Point(209, 199);
            this.htTextBoxUserNo.Name = "htTextBoxUserNo";
            this.htTextBoxUserNo.Size = new System.Drawing.Size(190, 30);
            this.htTextBoxUserNo.TabIndex = 26;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(147, 204);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 25;
            this.htLabel3.Text = "编号";
            // 
            // htTextBoxUserPWD
            // 
            this.htTextBoxUserPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxUserPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxUserPWD.Location = new System.Drawing.Point(209, 255);
            this.htTextBoxUserPWD.Name = "htTextBoxUserPWD";
            this.htTextBoxUserPWD.Size = new System.Drawing.Size(246, 30);
            this.htTextBoxUserPWD.TabIndex = 28;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(147, 260);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 27;
            this.htLabel4.Text = "密码";
            // 
            // HTFrmGLSMSProvider01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(714, 492);
            this.Controls.Add(this.htTextBoxUserPWD);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxUserNo);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxURL);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxProviderName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmGLSMSProvider01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxProviderName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxURL, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxUserNo, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxUserPWD, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
