namespace MIROVIA.Win
{
    partial class HTFrmWXService01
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWXNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxURL = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxAESKey = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxAppID = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWXID = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWXName = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxAppSecret = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAES = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxToken = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxMerchantNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxApiKey = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(208, 549);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(518, 90);
            this.htTextBoxRemark.TabIndex = 11;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(146, 558);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 21;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxWXNo
            // 
            this.htTextBoxWXNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWXNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWXNo.Location = new System.Drawing.Point(208, 121);
            this.htTextBoxWXNo.Name = "htTextBoxWXNo";
            this.htTextBoxWXNo.Size = new System.Drawing.Size(246, 30);
            this.htTextBoxWXNo.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(126, 126);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(69, 20);
            this.htLabel2.TabIndex = 19;
            this.htLabel2.Text = "微信号";
            // 
            // htTextBoxURL
            // 
            this.htTextBoxURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxURL.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxURL.Location = new System.Drawing.Point(208, 455);
            this.htTextBoxURL.Name = "htTextBoxURL";
            this.htTextBoxURL.Size = new System.Drawing.Size(518, 30);
            this.htTextBoxURL.TabIndex = 8;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(156, 460);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(39, 20);
            this.htLabel1.TabIndex = 23;
            this.htLabel1.Text = "URL";
            // 
            // htTextBoxAESKey
            // 
            this.htTextBoxAESKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxAESKey.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxAESKey.Location = new System.Drawing.Point(208, 502);
            this.htTextBoxAESKey.Name = "htTextBoxAESKey";
            this.htTextBoxAESKey.Size = new System.Drawing.Size(341, 30);
            this.htTextBoxAESKey.TabIndex = 9;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(116, 507);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(79, 20);
            this.htLabel3.TabIndex = 25;
            this.htLabel3.Text = "AES Key";
            // 
            // htTextBoxAppID
            // 
            this.htTextBoxAppID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxAppID.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxAppID.Location = new System.Drawing.Point(208, 215);
            this.htTextBoxAppID.Name = "htTextBoxAppID";
            this.htTextBoxAppID.Size = new System.Drawing.Size(284, 30);
            this.htTextBoxAppID.TabIndex = 3;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(136, 220);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(59, 20);
            this.htLabel4.TabIndex = 27;
            this.htLabel4.Text = "AppID";
            // 
            // htTextBoxWXID
            // 
            this.htTextBoxWXID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWXID.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWXID.Location = new System.Drawing.Point(208, 74);
            this.htTextBoxWXID.Name = "htTextBoxWXID";
            this.htTextBoxWXID.Size = new System.Drawing.Size(246, 30);
            this.htTextBoxWXID.TabIndex = 0;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(133, 79);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(69, 20);
            this.htLabel5.TabIndex = 29;
            this.htLabel5.Text = "微信ID";
            // 
            // htTextBoxWXName
            // 
            this.htTextBoxWXName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWXName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWXName.Location = new System.Drawing.Point(208, 168);
            this.htTextBoxWXName.Name = "htTextBoxWXName";
            this.htTextBoxWXName.Size = new System.Drawing.Size(443, 30);
            this.htTextBoxWXName.TabIndex = 2;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(106, 173);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 31;
            this.htLabel7.Text = "微信名称";
            // 
            // htTextBoxAppSecret
            // 
            this.htTextBoxAppSecret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxAppSecret.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxAppSecret.Location = new System.Drawing.Point(208, 262);
            this.htTextBoxAppSecret.Name = "htTextBoxAppSecret";
            this.htTextBoxAppSecret.Size = new System.Drawing.Size(341, 30);
            this.htTextBoxAppSecret.TabIndex = 4;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(96, 267);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(99, 20);
            this.htLabel8.TabIndex = 33;
            this.htLabel8.Text = "AppSecret";
            // 
            // htCheckBoxIsAES
            // 
            this.htCheckBoxIsAES.AutoSize = true;
            this.htCheckBoxIsAES.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsAES.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsAES.Location = new System.Drawing.Point(578, 500);
            this.htCheckBoxIsAES.Name = "htCheckBoxIsAES";
            this.htCheckBoxIsAES.Size = new System.Drawing.Size(148, 24);
            this.htCheckBoxIsAES.TabIndex = 10;
            this.htCheckBoxIsAES.Text = "启用加密模式";
            this.htCheckBoxIsAES.UseVisualStyleBackColor = true;
            // 
            // htTextBoxToken
            // 
            this.htTextBoxToken.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxToken.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxToken.Location = new System.Drawing.Point(208, 311);
            this.htTextBoxToken.Name = "htTextBoxToken";
            this.htTextBoxToken.Size = new System.Drawing.Size(341, 30);
            this.htTextBoxToken.TabIndex = 5;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(136, 316);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(59, 20);
            this.htLabel9.TabIndex = 35;
            this.htLabel9.Text = "Token";
            // 
            // htTextBoxMerchantNo
            // 
            this.htTextBoxMerchantNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxMerchantNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxMerchantNo.Location = new System.Drawing.Point(208, 362);
            this.htTextBoxMerchantNo.Name = "htTextBoxMerchantNo";
            this.htTextBoxMerchantNo.Size = new System.Drawing.Size(341, 30);
            this.htTextBoxMerchantNo.TabIndex = 6;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(106, 367);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 37;
            this.htLabel10.Text = "商户编号";
            // 
            // htTextBoxApiKey
            // 
            this.htTextBoxApiKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxApiKey.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxApiKey.Location = new System.Drawing.Point(208, 409);
            this.htTextBoxApiKey.Name = "htTextBoxApiKey";
            this.htTextBoxApiKey.Size = new System.Drawing.Size(341, 30);
            this.htTextBoxApiKey.TabIndex = 7;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(116, 414);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 39;
            this.htLabel11.Text = "商户Key";
            // 
            // HTFrmWXService01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(858, 728);
            this.Controls.Add(this.htTextBoxApiKey);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htTextBoxMerchantNo);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxToken);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htCheckBoxIsAES);
            this.Controls.Add(this.htTextBoxAppSecret);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxWXName);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htTextBoxWXID);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxAppID);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxAESKey);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxURL);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxWXNo);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmWXService01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxWXNo, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxURL, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxAESKey, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxAppID, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htTextBoxWXID, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxWXName, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htTextBoxAppSecret, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAES, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htTextBoxToken, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxMerchantNo, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htTextBoxApiKey, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxWXNo;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxURL;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxAESKey;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxAppID;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxWXID;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxWXName;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxAppSecret;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAES;
        private MIROVIA.Controls.HTTextBox htTextBoxToken;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxMerchantNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxApiKey;
        private MIROVIA.Controls.HTLabel htLabel11;

    }
}
