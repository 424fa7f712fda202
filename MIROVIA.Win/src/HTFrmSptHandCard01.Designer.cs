namespace MIROVIA.Win
{
    partial class HTFrmSptHandCard01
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
            this.htTextBoxLocker = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardShowNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowCardType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCardType = new MIROVIA.Controls.HTTextBox();
            this.SuspendLayout();
            // 
            // htTextBoxLocker
            // 
            this.htTextBoxLocker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLocker.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLocker.Location = new System.Drawing.Point(207, 263);
            this.htTextBoxLocker.Name = "htTextBoxLocker";
            this.htTextBoxLocker.Size = new System.Drawing.Size(222, 30);
            this.htTextBoxLocker.TabIndex = 71;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(125, 268);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(69, 20);
            this.htLabel2.TabIndex = 70;
            this.htLabel2.Text = "物柜号";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(105, 97);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 69;
            this.htLabel10.Text = "手牌类型";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(207, 320);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(302, 82);
            this.htTextBoxRemark.TabIndex = 67;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(145, 320);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 66;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxCardShowNo
            // 
            this.htTextBoxCardShowNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardShowNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardShowNo.Location = new System.Drawing.Point(207, 206);
            this.htTextBoxCardShowNo.Name = "htTextBoxCardShowNo";
            this.htTextBoxCardShowNo.Size = new System.Drawing.Size(222, 30);
            this.htTextBoxCardShowNo.TabIndex = 65;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(72, 211);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(129, 20);
            this.htLabel3.TabIndex = 64;
            this.htLabel3.Text = "手牌显示编号";
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardNo.Location = new System.Drawing.Point(207, 149);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new System.Drawing.Size(222, 30);
            this.htTextBoxCardNo.TabIndex = 63;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(105, 154);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 62;
            this.htLabel1.Text = "手牌编号";
            // 
            // htButtonNormalBrowCardType
            // 
            this.htButtonNormalBrowCardType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCardType.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCardType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTAlphaMouse = 64;
            this.htButtonNormalBrowCardType.HTAlphaNormal = 180;
            this.htButtonNormalBrowCardType.HTAlphaSelect = 48;
            this.htButtonNormalBrowCardType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCardType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCardType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCardType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTImage = null;
            this.htButtonNormalBrowCardType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCardType.HTShowFrame = true;
            this.htButtonNormalBrowCardType.HTShowImage = true;
            this.htButtonNormalBrowCardType.HTShowSelect = false;
            this.htButtonNormalBrowCardType.HTShowText = true;
            this.htButtonNormalBrowCardType.HTSysID = "";
            this.htButtonNormalBrowCardType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowCardType.HTTextDiffImage = 5;
            this.htButtonNormalBrowCardType.Location = new System.Drawing.Point(480, 96);
            this.htButtonNormalBrowCardType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCardType.Name = "htButtonNormalBrowCardType";
            this.htButtonNormalBrowCardType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCardType.TabIndex = 198;
            this.htButtonNormalBrowCardType.TabStop = false;
            this.htButtonNormalBrowCardType.Text = "...";
            // 
            // htTextBoxCardType
            // 
            this.htTextBoxCardType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardType.Location = new System.Drawing.Point(207, 92);
            this.htTextBoxCardType.Name = "htTextBoxCardType";
            this.htTextBoxCardType.ReadOnly = true;
            this.htTextBoxCardType.Size = new System.Drawing.Size(260, 30);
            this.htTextBoxCardType.TabIndex = 197;
            // 
            // HTFrmSptHandCard01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(641, 512);
            this.Controls.Add(this.htButtonNormalBrowCardType);
            this.Controls.Add(this.htTextBoxCardType);
            this.Controls.Add(this.htTextBoxLocker);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxCardShowNo);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxCardNo);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmSptHandCard01";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxCardNo, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxCardShowNo, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxLocker, 0);
            this.Controls.SetChildIndex(this.htTextBoxCardType, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowCardType, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxLocker;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxCardShowNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxCardNo;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCardType;
        private MIROVIA.Controls.HTTextBox htTextBoxCardType;
    }
}
