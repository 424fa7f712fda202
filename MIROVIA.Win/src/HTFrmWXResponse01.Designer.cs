namespace MIROVIA.Win
{
    partial class HTFrmWXResponse01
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
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWXName = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRequestText = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxResponseMediaID = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxRequestType = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxResponseType = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxRequestTextType = new MIROVIA.Controls.HTComboBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxResponseText = new MIROVIA.Controls.HTTextBox();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(208, 493);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(443, 90);
            this.htTextBoxRemark.TabIndex = 7;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(146, 493);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 21;
            this.htLabel6.Text = "备注";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(106, 140);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 27;
            this.htLabel4.Text = "请求类型";
            // 
            // htTextBoxWXName
            // 
            this.htTextBoxWXName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWXName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWXName.Location = new System.Drawing.Point(208, 87);
            this.htTextBoxWXName.Name = "htTextBoxWXName";
            this.htTextBoxWXName.Size = new System.Drawing.Size(443, 30);
            this.htTextBoxWXName.TabIndex = 0;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(106, 92);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 31;
            this.htLabel7.Text = "微信名称";
            // 
            // htTextBoxRequestText
            // 
            this.htTextBoxRequestText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRequestText.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRequestText.Location = new System.Drawing.Point(208, 183);
            this.htTextBoxRequestText.Name = "htTextBoxRequestText";
            this.htTextBoxRequestText.Size = new System.Drawing.Size(443, 30);
            this.htTextBoxRequestText.TabIndex = 2;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(106, 188);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(89, 20);
            this.htLabel8.TabIndex = 33;
            this.htLabel8.Text = "请求文本";
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(106, 287);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(89, 20);
            this.htLabel9.TabIndex = 35;
            this.htLabel9.Text = "回复类型";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(106, 384);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 37;
            this.htLabel10.Text = "回复文本";
            // 
            // htTextBoxResponseMediaID
            // 
            this.htTextBoxResponseMediaID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxResponseMediaID.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxResponseMediaID.Location = new System.Drawing.Point(208, 332);
            this.htTextBoxResponseMediaID.Name = "htTextBoxResponseMediaID";
            this.htTextBoxResponseMediaID.Size = new System.Drawing.Size(443, 30);
            this.htTextBoxResponseMediaID.TabIndex = 5;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(86, 337);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(109, 20);
            this.htLabel11.TabIndex = 39;
            this.htLabel11.Text = "回复素材ID";
            // 
            // htComboBoxRequestType
            // 
            this.htComboBoxRequestType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxRequestType.FormattingEnabled = true;
            this.htComboBoxRequestType.Location = new System.Drawing.Point(208, 136);
            this.htComboBoxRequestType.Name = "htComboBoxRequestType";
            this.htComboBoxRequestType.Size = new System.Drawing.Size(341, 28);
            this.htComboBoxRequestType.TabIndex = 1;
            // 
            // htComboBoxResponseType
            // 
            this.htComboBoxResponseType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxResponseType.FormattingEnabled = true;
            this.htComboBoxResponseType.Location = new System.Drawing.Point(208, 283);
            this.htComboBoxResponseType.Name = "htComboBoxResponseType";
            this.htComboBoxResponseType.Size = new System.Drawing.Size(341, 28);
            this.htComboBoxResponseType.TabIndex = 3;
            // 
            // htComboBoxRequestTextType
            // 
            this.htComboBoxRequestTextType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxRequestTextType.FormattingEnabled = true;
            this.htComboBoxRequestTextType.Location = new System.Drawing.Point(208, 234);
            this.htComboBoxRequestTextType.Name = "htComboBoxRequestTextType";
            this.htComboBoxRequestTextType.Size = new System.Drawing.Size(341, 28);
            this.htComboBoxRequestTextType.TabIndex = 40;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(106, 238);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 41;
            this.htLabel1.Text = "匹配方式";
            // 
            // htTextBoxResponseText
            // 
            this.htTextBoxResponseText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxResponseText.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxResponseText.Location = new System.Drawing.Point(208, 384);
            this.htTextBoxResponseText.Multiline = true;
            this.htTextBoxResponseText.Name = "htTextBoxResponseText";
            this.htTextBoxResponseText.Size = new System.Drawing.Size(443, 90);
            this.htTextBoxResponseText.TabIndex = 42;
            // 
            // HTFrmWXResponse01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(785, 673);
            this.Controls.Add(this.htTextBoxResponseText);
            this.Controls.Add(this.htComboBoxRequestTextType);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htComboBoxResponseType);
            this.Controls.Add(this.htComboBoxRequestType);
            this.Controls.Add(this.htTextBoxResponseMediaID);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htTextBoxRequestText);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxWXName);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Name = "HTFrmWXResponse01";
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxWXName, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htTextBoxRequestText, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htTextBoxResponseMediaID, 0);
            this.Controls.SetChildIndex(this.htComboBoxRequestType, 0);
            this.Controls.SetChildIndex(this.htComboBoxResponseType, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htComboBoxRequestTextType, 0);
            this.Controls.SetChildIndex(this.htTextBoxResponseText, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxWXName;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxRequestText;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxResponseMediaID;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTComboBox htComboBoxRequestType;
        private MIROVIA.Controls.HTComboBox htComboBoxResponseType;
        private MIROVIA.Controls.HTComboBox htComboBoxRequestTextType;
        private Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxResponseText;
    }
}
