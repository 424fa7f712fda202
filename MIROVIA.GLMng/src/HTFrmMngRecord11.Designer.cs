namespace MIROVIA.GLMng
{
    partial class HTFrmMngRecord11
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAddShopNo = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsAddPartNo = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRecordTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordTypeID = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAddDate = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSufFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxNoLen = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsDayReset = new MIROVIA.Controls.HTCheckBox();
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(263, 308);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 5;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(201, 317);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 155;
            this.htLabel6.Text = "备注";
            // 
            // htCheckBoxIsAddShopNo
            // 
            this.htCheckBoxIsAddShopNo.AutoSize = true;
            this.htCheckBoxIsAddShopNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAddShopNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsAddShopNo.Location = new System.Drawing.Point(668, 172);
            this.htCheckBoxIsAddShopNo.Name = "htCheckBoxIsAddShopNo";
            this.htCheckBoxIsAddShopNo.Size = new System.Drawing.Size(125, 24);
            this.htCheckBoxIsAddShopNo.TabIndex = 7;
            this.htCheckBoxIsAddShopNo.Text = "分店编号？";
            this.htCheckBoxIsAddShopNo.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAddPartNo
            // 
            this.htCheckBoxIsAddPartNo.AutoSize = true;
            this.htCheckBoxIsAddPartNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAddPartNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsAddPartNo.Location = new System.Drawing.Point(668, 111);
            this.htCheckBoxIsAddPartNo.Name = "htCheckBoxIsAddPartNo";
            this.htCheckBoxIsAddPartNo.Size = new System.Drawing.Size(125, 24);
            this.htCheckBoxIsAddPartNo.TabIndex = 6;
            this.htCheckBoxIsAddPartNo.Text = "分部编号？";
            this.htCheckBoxIsAddPartNo.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRecordTypeName
            // 
            this.htTextBoxRecordTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordTypeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordTypeName.Location = new System.Drawing.Point(263, 137);
            this.htTextBoxRecordTypeName.Name = "htTextBoxRecordTypeName";
            this.htTextBoxRecordTypeName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxRecordTypeName.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(161, 142);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 154;
            this.htLabel2.Text = "单据名称";
            // 
            // htTextBoxRecordTypeID
            // 
            this.htTextBoxRecordTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordTypeID.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordTypeID.Location = new System.Drawing.Point(263, 80);
            this.htTextBoxRecordTypeID.Name = "htTextBoxRecordTypeID";
            this.htTextBoxRecordTypeID.Size = new System.Drawing.Size(120, 30);
            this.htTextBoxRecordTypeID.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(161, 85);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 157;
            this.htLabel1.Text = "单据类型";
            // 
            // htCheckBoxIsAddDate
            // 
            this.htCheckBoxIsAddDate.AutoSize = true;
            this.htCheckBoxIsAddDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAddDate.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsAddDate.Location = new System.Drawing.Point(668, 233);
            this.htCheckBoxIsAddDate.Name = "htCheckBoxIsAddDate";
            this.htCheckBoxIsAddDate.Size = new System.Drawing.Size(85, 24);
            this.htCheckBoxIsAddDate.TabIndex = 8;
            this.htCheckBoxIsAddDate.Text = "日期？";
            this.htCheckBoxIsAddDate.UseVisualStyleBackColor = true;
            // 
            // htTextBoxPreFix
            // 
            this.htTextBoxPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPreFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPreFix.Location = new System.Drawing.Point(263, 194);
            this.htTextBoxPreFix.Name = "htTextBoxPreFix";
            this.htTextBoxPreFix.Size = new System.Drawing.Size(106, 30);
            this.htTextBoxPreFix.TabIndex = 2;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(201, 199);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 160;
            this.htLabel3.Text = "前缀";
            // 
            // htTextBoxSufFix
            // 
            this.htTextBoxSufFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSufFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSufFix.Location = new System.Drawing.Point(484, 194);
            this.htTextBoxSufFix.Name = "htTextBoxSufFix";
            this.htTextBoxSufFix.Size = new System.Drawing.Size(106, 30);
            this.htTextBoxSufFix.TabIndex = 3;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(417, 199);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 162;
            this.htLabel4.Text = "后缀";
            // 
            // htTextBoxNoLen
            // 
            this.htTextBoxNoLen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxNoLen.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxNoLen.Location = new System.Drawing.Point(263, 251);
            this.htTextBoxNoLen.Name = "htTextBoxNoLen";
            this.htTextBoxNoLen.Size = new System.Drawing.Size(164, 30);
            this.htTextBoxNoLen.TabIndex = 4;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(161, 256);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 164;
            this.htLabel5.Text = "编号长度";
            // 
            // htCheckBoxIsDayReset
            // 
            this.htCheckBoxIsDayReset.AutoSize = true;
            this.htCheckBoxIsDayReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsDayReset.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsDayReset.Location = new System.Drawing.Point(668, 294);
            this.htCheckBoxIsDayReset.Name = "htCheckBoxIsDayReset";
            this.htCheckBoxIsDayReset.Size = new System.Drawing.Size(125, 24);
            this.htCheckBoxIsDayReset.TabIndex = 9;
            this.htCheckBoxIsDayReset.Text = "每日重置？";
            this.htCheckBoxIsDayReset.UseVisualStyleBackColor = true;
            // 
            // HTFrmMngRecord11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.htCheckBoxIsDayReset);
            this.Controls.Add(this.htTextBoxNoLen);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxSufFix);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxPreFix);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htCheckBoxIsAddDate);
            this.Controls.Add(this.htTextBoxRecordTypeID);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsAddShopNo);
            this.Controls.Add(this.htCheckBoxIsAddPartNo);
            this.Controls.Add(this.htTextBoxRecordTypeName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmMngRecord11";
            this.Load += new System.EventHandler(this.HTFrmMngRecord11_Load);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxRecordTypeName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAddPartNo, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAddShopNo, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxRecordTypeID, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAddDate, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxPreFix, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxSufFix, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htTextBoxNoLen, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsDayReset, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAddShopNo;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAddPartNo;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordTypeName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordTypeID;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAddDate;
        private MIROVIA.Controls.HTTextBox htTextBoxPreFix;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxSufFix;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxNoLen;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsDayReset;
    }
}
