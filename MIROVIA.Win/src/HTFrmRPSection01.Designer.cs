namespace MIROVIA.Win
{
    partial class HTFrmRPSection01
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

        #region Win 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxSectionAlias = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSectionName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonData = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonSpace = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxSQL = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSQLExt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxSectionAlias
            // 
            this.htTextBoxSectionAlias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSectionAlias.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSectionAlias.Location = new System.Drawing.Point(221, 134);
            this.htTextBoxSectionAlias.Name = "htTextBoxSectionAlias";
            this.htTextBoxSectionAlias.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxSectionAlias.TabIndex = 3;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(114, 139);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 190;
            this.htLabel3.Text = "分区别名";
            // 
            // htTextBoxSectionName
            // 
            this.htTextBoxSectionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSectionName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSectionName.Location = new System.Drawing.Point(221, 81);
            this.htTextBoxSectionName.Name = "htTextBoxSectionName";
            this.htTextBoxSectionName.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxSectionName.TabIndex = 2;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(114, 86);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 189;
            this.htLabel1.Text = "分区名称";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(203, 88);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(0, 20);
            this.htLabel2.TabIndex = 188;
            // 
            // htRadioButtonData
            // 
            this.htRadioButtonData.AutoSize = true;
            this.htRadioButtonData.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.htRadioButtonData.Location = new System.Drawing.Point(241, 184);
            this.htRadioButtonData.Name = "htRadioButtonData";
            this.htRadioButtonData.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonData.TabIndex = 4;
            this.htRadioButtonData.TabStop = true;
            this.htRadioButtonData.Text = "数据分区";
            this.htRadioButtonData.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(221, 398);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(348, 71);
            this.htTextBoxRemark.TabIndex = 6;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(154, 398);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 196;
            this.htLabel6.Text = "备注";
            // 
            // htRadioButtonSpace
            // 
            this.htRadioButtonSpace.AutoSize = true;
            this.htRadioButtonSpace.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.htRadioButtonSpace.Location = new System.Drawing.Point(387, 184);
            this.htRadioButtonSpace.Name = "htRadioButtonSpace";
            this.htRadioButtonSpace.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonSpace.TabIndex = 197;
            this.htRadioButtonSpace.TabStop = true;
            this.htRadioButtonSpace.Text = "空白分区";
            this.htRadioButtonSpace.UseVisualStyleBackColor = true;
            // 
            // htTextBoxSQL
            // 
            this.htTextBoxSQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSQL.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSQL.Location = new System.Drawing.Point(221, 224);
            this.htTextBoxSQL.Multiline = true;
            this.htTextBoxSQL.Name = "htTextBoxSQL";
            this.htTextBoxSQL.Size = new System.Drawing.Size(348, 72);
            this.htTextBoxSQL.TabIndex = 198;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(164, 229);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(39, 20);
            this.htLabel4.TabIndex = 199;
            this.htLabel4.Text = "SQL";
            // 
            // htTextBoxSQLExt
            // 
            this.htTextBoxSQLExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSQLExt.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSQLExt.Location = new System.Drawing.Point(221, 311);
            this.htTextBoxSQLExt.Multiline = true;
            this.htTextBoxSQLExt.Name = "htTextBoxSQLExt";
            this.htTextBoxSQLExt.Size = new System.Drawing.Size(348, 72);
            this.htTextBoxSQLExt.TabIndex = 200;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(124, 316);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(79, 20);
            this.htLabel5.TabIndex = 201;
            this.htLabel5.Text = "护展SQL";
            // 
            // HTFrmRPSection01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(706, 552);
            this.Controls.Add(this.htTextBoxSQLExt);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxSQL);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htRadioButtonSpace);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htRadioButtonData);
            this.Controls.Add(this.htTextBoxSectionAlias);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxSectionName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmRPSection01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxSectionName, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxSectionAlias, 0);
            this.Controls.SetChildIndex(this.htRadioButtonData, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htRadioButtonSpace, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxSQL, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htTextBoxSQLExt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MIROVIA.Controls.HTTextBox htTextBoxSectionAlias;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxSectionName;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTRadioButton htRadioButtonData;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSpace;
        private MIROVIA.Controls.HTTextBox htTextBoxSQL;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxSQLExt;
        private MIROVIA.Controls.HTLabel htLabel5;
    }
}
