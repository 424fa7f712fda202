namespace MIROVIA.Win
{
    partial class HTFrmMngPartReg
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

        private void InitializeComponent()
        {
            this.htButtonNormalGenRegKey = new MIROVIA.Controls.HTButtonNormal();
            this.textBoxRegKey = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEndDay = new System.Windows.Forms.Label();
            this.labelSiteNum = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelBillMoney = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelVerName = new System.Windows.Forms.Label();
            this.htButtonNormalReg = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(999, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htButtonNormalReg);
            this.htPanelMain.Controls.Add(this.labelVerName);
            this.htPanelMain.Controls.Add(this.labelBillMoney);
            this.htPanelMain.Controls.Add(this.label8);
            this.htPanelMain.Controls.Add(this.labelSiteNum);
            this.htPanelMain.Controls.Add(this.label5);
            this.htPanelMain.Controls.Add(this.labelEndDay);
            this.htPanelMain.Controls.Add(this.label3);
            this.htPanelMain.Controls.Add(this.textBoxRegKey);
            this.htPanelMain.Controls.Add(this.label2);
            this.htPanelMain.Controls.Add(this.htButtonNormalGenRegKey);
            this.htPanelMain.Size = new System.Drawing.Size(999, 569);
            // 
            // htButtonNormalGenRegKey
            // 
            this.htButtonNormalGenRegKey.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGenRegKey.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htButtonNormalGenRegKey.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGenRegKey.HTAlphaMouse = 140;
            this.htButtonNormalGenRegKey.HTAlphaNormal = 180;
            this.htButtonNormalGenRegKey.HTAlphaSelect = 48;
            this.htButtonNormalGenRegKey.HTAlphaSelectMouse = 80;
            this.htButtonNormalGenRegKey.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGenRegKey.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGenRegKey.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGenRegKey.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGenRegKey.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGenRegKey.HTImage = null;
            this.htButtonNormalGenRegKey.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGenRegKey.HTShowFrame = true;
            this.htButtonNormalGenRegKey.HTShowImage = true;
            this.htButtonNormalGenRegKey.HTShowSelect = false;
            this.htButtonNormalGenRegKey.HTShowText = true;
            this.htButtonNormalGenRegKey.HTSysID = "";
            this.htButtonNormalGenRegKey.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGenRegKey.HTTextDiffImage = 5;
            this.htButtonNormalGenRegKey.Location = new System.Drawing.Point(692, 29);
            this.htButtonNormalGenRegKey.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGenRegKey.Name = "htButtonNormalGenRegKey";
            this.htButtonNormalGenRegKey.Size = new System.Drawing.Size(208, 46);
            this.htButtonNormalGenRegKey.TabIndex = 19;
            this.htButtonNormalGenRegKey.TabStop = false;
            this.htButtonNormalGenRegKey.Text = "生成注册Key";
            // 
            // textBoxRegKey
            // 
            this.textBoxRegKey.Font = new System.Drawing.Font("宋体", 18F);
            this.textBoxRegKey.Location = new System.Drawing.Point(206, 35);
            this.textBoxRegKey.Name = "textBoxRegKey";
            this.textBoxRegKey.Size = new System.Drawing.Size(473, 35);
            this.textBoxRegKey.TabIndex = 22;
            this.textBoxRegKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 18F);
            this.label2.Location = new System.Drawing.Point(58, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 24);
            this.label2.TabIndex = 23;
            this.label2.Text = "项目注册Key";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(96, 332);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 43);
            this.label3.TabIndex = 25;
            this.label3.Text = "有效期";
            // 
            // labelEndDay
            // 
            this.labelEndDay.AutoSize = true;
            this.labelEndDay.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
            this.labelEndDay.ForeColor = System.Drawing.Color.Blue;
            this.labelEndDay.Location = new System.Drawing.Point(253, 332);
            this.labelEndDay.Name = "labelEndDay";
            this.labelEndDay.Size = new System.Drawing.Size(249, 43);
            this.labelEndDay.TabIndex = 28;
            this.labelEndDay.Text = "2099-12-31";
            // 
            // labelSiteNum
            // 
            this.labelSiteNum.AutoSize = true;
            this.labelSiteNum.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
            this.labelSiteNum.ForeColor = System.Drawing.Color.Blue;
            this.labelSiteNum.Location = new System.Drawing.Point(754, 332);
            this.labelSiteNum.Name = "labelSiteNum";
            this.labelSiteNum.Size = new System.Drawing.Size(88, 43);
            this.labelSiteNum.TabIndex = 30;
            this.labelSiteNum.Text = "999";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(597, 332);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 43);
            this.label5.TabIndex = 29;
            this.label5.Text = "站点数";
            // 
            // labelBillMoney
            // 
            this.labelBillMoney.Font = new System.Drawing.Font("宋体", 56F, System.Drawing.FontStyle.Bold);
            this.labelBillMoney.ForeColor = System.Drawing.Color.Blue;
            this.labelBillMoney.Location = new System.Drawing.Point(415, 435);
            this.labelBillMoney.Name = "labelBillMoney";
            this.labelBillMoney.Size = new System.Drawing.Size(485, 93);
            this.labelBillMoney.TabIndex = 32;
            this.labelBillMoney.Text = "10000000.00";
            this.labelBillMoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 40F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(93, 454);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(298, 54);
            this.label8.TabIndex = 31;
            this.label8.Text = "营业额限制";
            // 
            // labelVerName
            // 
            this.labelVerName.AutoSize = true;
            this.labelVerName.Font = new System.Drawing.Font("宋体", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelVerName.ForeColor = System.Drawing.Color.Blue;
            this.labelVerName.Location = new System.Drawing.Point(308, 159);
            this.labelVerName.Name = "labelVerName";
            this.labelVerName.Size = new System.Drawing.Size(333, 97);
            this.labelVerName.TabIndex = 35;
            this.labelVerName.Text = "试用版";
            // 
            // htButtonNormalReg
            // 
            this.htButtonNormalReg.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalReg.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htButtonNormalReg.ForeColor = System.Drawing.Color.Red;
            this.htButtonNormalReg.HTAlphaMouse = 140;
            this.htButtonNormalReg.HTAlphaNormal = 180;
            this.htButtonNormalReg.HTAlphaSelect = 48;
            this.htButtonNormalReg.HTAlphaSelectMouse = 80;
            this.htButtonNormalReg.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalReg.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalReg.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalReg.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalReg.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalReg.HTImage = null;
            this.htButtonNormalReg.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalReg.HTShowFrame = true;
            this.htButtonNormalReg.HTShowImage = true;
            this.htButtonNormalReg.HTShowSelect = false;
            this.htButtonNormalReg.HTShowText = true;
            this.htButtonNormalReg.HTSysID = "";
            this.htButtonNormalReg.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalReg.HTTextDiffImage = 5;
            this.htButtonNormalReg.Location = new System.Drawing.Point(691, 210);
            this.htButtonNormalReg.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalReg.Name = "htButtonNormalReg";
            this.htButtonNormalReg.Size = new System.Drawing.Size(137, 46);
            this.htButtonNormalReg.TabIndex = 36;
            this.htButtonNormalReg.TabStop = false;
            this.htButtonNormalReg.Text = "版本注册";
            // 
            // HTFrmMngPartReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngPartReg";
            this.Size = new System.Drawing.Size(999, 607);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTButtonNormal htButtonNormalGenRegKey;
        private System.Windows.Forms.TextBox textBoxRegKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelBillMoney;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelSiteNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelEndDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalReg;
        private System.Windows.Forms.Label labelVerName;
    }
}
