namespace MIROVIA.Win
{
    partial class HTFrmInvStorage01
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxStorageName = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(189, 165);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(348, 90);
            this.htTextBoxRemark.TabIndex = 211;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(127, 170);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 213;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxStorageName
            // 
            this.htTextBoxStorageName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxStorageName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxStorageName.Location = new System.Drawing.Point(189, 106);
            this.htTextBoxStorageName.Name = "htTextBoxStorageName";
            this.htTextBoxStorageName.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxStorageName.TabIndex = 210;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(87, 111);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 212;
            this.htLabel3.Text = "仓库名称";
            // 
            // HTFrmInvStorage01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(661, 383);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxStorageName);
            this.Controls.Add(this.htLabel3);
            this.Name = "HTFrmInvStorage01";
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxStorageName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxStorageName;
        private MIROVIA.Controls.HTLabel htLabel3;
    }
}
