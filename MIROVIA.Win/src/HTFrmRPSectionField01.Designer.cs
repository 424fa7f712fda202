namespace MIROVIA.Win
{
    partial class HTFrmRPSectionField01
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
            this.htRadioButtonFieldType40 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType30 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType10 = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxFieldAlias = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxSection = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxFieldName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonFieldType50 = new MIROVIA.Controls.HTRadioButton();
            this.SuspendLayout();
            // 
            // htRadioButtonFieldType40
            // 
            this.htRadioButtonFieldType40.AutoSize = true;
            this.htRadioButtonFieldType40.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType40.Location = new System.Drawing.Point(450, 276);
            this.htRadioButtonFieldType40.Name = "htRadioButtonFieldType40";
            this.htRadioButtonFieldType40.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType40.TabIndex = 7;
            this.htRadioButtonFieldType40.TabStop = true;
            this.htRadioButtonFieldType40.Text = "时间型";
            this.htRadioButtonFieldType40.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType30
            // 
            this.htRadioButtonFieldType30.AutoSize = true;
            this.htRadioButtonFieldType30.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType30.Location = new System.Drawing.Point(356, 276);
            this.htRadioButtonFieldType30.Name = "htRadioButtonFieldType30";
            this.htRadioButtonFieldType30.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType30.TabIndex = 6;
            this.htRadioButtonFieldType30.TabStop = true;
            this.htRadioButtonFieldType30.Text = "小数型";
            this.htRadioButtonFieldType30.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType20
            // 
            this.htRadioButtonFieldType20.AutoSize = true;
            this.htRadioButtonFieldType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType20.Location = new System.Drawing.Point(262, 276);
            this.htRadioButtonFieldType20.Name = "htRadioButtonFieldType20";
            this.htRadioButtonFieldType20.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType20.TabIndex = 5;
            this.htRadioButtonFieldType20.TabStop = true;
            this.htRadioButtonFieldType20.Text = "数字型";
            this.htRadioButtonFieldType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType10
            // 
            this.htRadioButtonFieldType10.AutoSize = true;
            this.htRadioButtonFieldType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType10.Location = new System.Drawing.Point(168, 276);
            this.htRadioButtonFieldType10.Name = "htRadioButtonFieldType10";
            this.htRadioButtonFieldType10.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType10.TabIndex = 4;
            this.htRadioButtonFieldType10.TabStop = true;
            this.htRadioButtonFieldType10.Text = "字符型";
            this.htRadioButtonFieldType10.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(243, 333);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(348, 90);
            this.htTextBoxRemark.TabIndex = 8;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(181, 339);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 28;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxFieldAlias
            // 
            this.htTextBoxFieldAlias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldAlias.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldAlias.Location = new System.Drawing.Point(243, 208);
            this.htTextBoxFieldAlias.Name = "htTextBoxFieldAlias";
            this.htTextBoxFieldAlias.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxFieldAlias.TabIndex = 3;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(141, 213);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 27;
            this.htLabel2.Text = "字段别名";
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrow.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(604, 100);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 1;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htTextBoxSection
            // 
            this.htTextBoxSection.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSection.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSection.Location = new System.Drawing.Point(243, 96);
            this.htTextBoxSection.Name = "htTextBoxSection";
            this.htTextBoxSection.ReadOnly = true;
            this.htTextBoxSection.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxSection.TabIndex = 0;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(141, 101);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 197;
            this.htLabel10.Text = "单据分区";
            // 
            // htTextBoxFieldName
            // 
            this.htTextBoxFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldName.Location = new System.Drawing.Point(243, 147);
            this.htTextBoxFieldName.Name = "htTextBoxFieldName";
            this.htTextBoxFieldName.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxFieldName.TabIndex = 2;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(141, 152);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 196;
            this.htLabel1.Text = "字段名称";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(225, 154);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(0, 20);
            this.htLabel3.TabIndex = 195;
            // 
            // htRadioButtonFieldType50
            // 
            this.htRadioButtonFieldType50.AutoSize = true;
            this.htRadioButtonFieldType50.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType50.Location = new System.Drawing.Point(544, 276);
            this.htRadioButtonFieldType50.Name = "htRadioButtonFieldType50";
            this.htRadioButtonFieldType50.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType50.TabIndex = 198;
            this.htRadioButtonFieldType50.TabStop = true;
            this.htRadioButtonFieldType50.Text = "是否型";
            this.htRadioButtonFieldType50.UseVisualStyleBackColor = true;
            // 
            // HTFrmRPSectionField01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(756, 512);
            this.Controls.Add(this.htRadioButtonFieldType50);
            this.Controls.Add(this.htButtonNormalBrow);
            this.Controls.Add(this.htTextBoxSection);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxFieldName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htRadioButtonFieldType40);
            this.Controls.Add(this.htRadioButtonFieldType30);
            this.Controls.Add(this.htRadioButtonFieldType20);
            this.Controls.Add(this.htRadioButtonFieldType10);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxFieldAlias);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmRPSectionField01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxFieldAlias, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType10, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType20, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType30, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType40, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxFieldName, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxSection, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrow, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType50, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType40;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType30;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType10;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxFieldAlias;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        private MIROVIA.Controls.HTTextBox htTextBoxSection;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxFieldName;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTRadioButton htRadioButtonFieldType50;
    }
}
