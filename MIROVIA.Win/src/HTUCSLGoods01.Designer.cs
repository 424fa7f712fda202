namespace MIROVIA.Win
{
    partial class HTUCSLGoods01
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htComboBoxUnit = new MIROVIA.Controls.HTComboBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCanStore = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanPresent = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCanDiscount = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxPhoto = new MIROVIA.Controls.HTPictureBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxGoodsType = new MIROVIA.Controls.HTComboBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSpellCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxGoodsName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxGoodsNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // htComboBoxUnit
            // 
            this.htComboBoxUnit.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxUnit.FormattingEnabled = true;
            this.htComboBoxUnit.Location = new System.Drawing.Point(138, 205);
            this.htComboBoxUnit.Name = "htComboBoxUnit";
            this.htComboBoxUnit.Size = new System.Drawing.Size(101, 28);
            this.htComboBoxUnit.TabIndex = 164;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(79, 209);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 177;
            this.htLabel5.Text = "单位";
            // 
            // htCheckBoxCanStore
            // 
            this.htCheckBoxCanStore.AutoSize = true;
            this.htCheckBoxCanStore.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxCanStore.Location = new System.Drawing.Point(548, 207);
            this.htCheckBoxCanStore.Name = "htCheckBoxCanStore";
            this.htCheckBoxCanStore.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxCanStore.TabIndex = 167;
            this.htCheckBoxCanStore.Text = "计库存？";
            this.htCheckBoxCanStore.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCanPresent
            // 
            this.htCheckBoxCanPresent.AutoSize = true;
            this.htCheckBoxCanPresent.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxCanPresent.Location = new System.Drawing.Point(422, 207);
            this.htCheckBoxCanPresent.Name = "htCheckBoxCanPresent";
            this.htCheckBoxCanPresent.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxCanPresent.TabIndex = 166;
            this.htCheckBoxCanPresent.Text = "可赠送？";
            this.htCheckBoxCanPresent.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCanDiscount
            // 
            this.htCheckBoxCanDiscount.AutoSize = true;
            this.htCheckBoxCanDiscount.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxCanDiscount.Location = new System.Drawing.Point(296, 207);
            this.htCheckBoxCanDiscount.Name = "htCheckBoxCanDiscount";
            this.htCheckBoxCanDiscount.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxCanDiscount.TabIndex = 165;
            this.htCheckBoxCanDiscount.Text = "可折扣？";
            this.htCheckBoxCanDiscount.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsActive.Location = new System.Drawing.Point(532, 47);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new System.Drawing.Size(88, 24);
            this.htCheckBoxIsActive.TabIndex = 159;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.ForeColor = System.Drawing.Color.Blue;
            this.htLabel12.Location = new System.Drawing.Point(749, 248);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(89, 12);
            this.htLabel12.TabIndex = 176;
            this.htLabel12.Text = "可双击改变图片";
            // 
            // htPictureBoxPhoto
            // 
            this.htPictureBoxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htPictureBoxPhoto.Location = new System.Drawing.Point(702, 33);
            this.htPictureBoxPhoto.Name = "htPictureBoxPhoto";
            this.htPictureBoxPhoto.Size = new System.Drawing.Size(176, 204);
            this.htPictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.htPictureBoxPhoto.TabIndex = 175;
            this.htPictureBoxPhoto.TabStop = false;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(138, 257);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(526, 73);
            this.htTextBoxRemark.TabIndex = 168;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(79, 259);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(49, 20);
            this.htLabel11.TabIndex = 174;
            this.htLabel11.Text = "备注";
            // 
            // htComboBoxGoodsType
            // 
            this.htComboBoxGoodsType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxGoodsType.FormattingEnabled = true;
            this.htComboBoxGoodsType.Location = new System.Drawing.Point(138, 45);
            this.htComboBoxGoodsType.Name = "htComboBoxGoodsType";
            this.htComboBoxGoodsType.Size = new System.Drawing.Size(307, 28);
            this.htComboBoxGoodsType.TabIndex = 158;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(39, 49);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 173;
            this.htLabel10.Text = "商品类型";
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(482, 151);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(182, 30);
            this.htTextBoxScanCode.TabIndex = 163;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(423, 156);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 172;
            this.htLabel4.Text = "条码";
            // 
            // htTextBoxSpellCode
            // 
            this.htTextBoxSpellCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSpellCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSpellCode.Location = new System.Drawing.Point(482, 97);
            this.htTextBoxSpellCode.Name = "htTextBoxSpellCode";
            this.htTextBoxSpellCode.Size = new System.Drawing.Size(100, 30);
            this.htTextBoxSpellCode.TabIndex = 162;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(423, 102);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 171;
            this.htLabel3.Text = "简写";
            // 
            // htTextBoxGoodsName
            // 
            this.htTextBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxGoodsName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxGoodsName.Location = new System.Drawing.Point(138, 151);
            this.htTextBoxGoodsName.Name = "htTextBoxGoodsName";
            this.htTextBoxGoodsName.Size = new System.Drawing.Size(244, 30);
            this.htTextBoxGoodsName.TabIndex = 161;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(39, 156);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 170;
            this.htLabel1.Text = "商品名称";
            // 
            // htTextBoxGoodsNo
            // 
            this.htTextBoxGoodsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxGoodsNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxGoodsNo.Location = new System.Drawing.Point(138, 97);
            this.htTextBoxGoodsNo.Name = "htTextBoxGoodsNo";
            this.htTextBoxGoodsNo.Size = new System.Drawing.Size(212, 30);
            this.htTextBoxGoodsNo.TabIndex = 160;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(39, 102);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 169;
            this.htLabel2.Text = "商品编号";
            // 
            // HTUCSLGoods01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htComboBoxUnit);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htCheckBoxCanStore);
            this.Controls.Add(this.htCheckBoxCanPresent);
            this.Controls.Add(this.htCheckBoxCanDiscount);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htPictureBoxPhoto);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htComboBoxGoodsType);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxScanCode);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxSpellCode);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxGoodsName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxGoodsNo);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTUCSLGoods01";
            this.Size = new System.Drawing.Size(917, 418);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel2;
        public MIROVIA.Controls.HTComboBox htComboBoxUnit;
        public MIROVIA.Controls.HTCheckBox htCheckBoxCanStore;
        public MIROVIA.Controls.HTCheckBox htCheckBoxCanPresent;
        public MIROVIA.Controls.HTCheckBox htCheckBoxCanDiscount;
        public MIROVIA.Controls.HTCheckBox htCheckBoxIsActive;
        public MIROVIA.Controls.HTPictureBox htPictureBoxPhoto;
        public MIROVIA.Controls.HTTextBox htTextBoxRemark;
        public MIROVIA.Controls.HTComboBox htComboBoxGoodsType;
        public MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        public MIROVIA.Controls.HTTextBox htTextBoxSpellCode;
        public MIROVIA.Controls.HTTextBox htTextBoxGoodsName;
        public MIROVIA.Controls.HTTextBox htTextBoxGoodsNo;
    }
}
