namespace MIROVIA.SysMng
{
    partial class HTFrmMngRole31
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxOprtName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxOprtNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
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
            this.htTextBoxRemark.Location = new System.Drawing.Point(234, 287);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(422, 90);
            this.htTextBoxRemark.TabIndex = 5;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(172, 290);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 161;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxOprtName
            // 
            this.htTextBoxOprtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxOprtName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxOprtName.Location = new System.Drawing.Point(234, 169);
            this.htTextBoxOprtName.Name = "htTextBoxOprtName";
            this.htTextBoxOprtName.Size = new System.Drawing.Size(422, 30);
            this.htTextBoxOprtName.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(172, 174);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 157;
            this.htLabel2.Text = "姓名";
            // 
            // htTextBoxOprtNo
            // 
            this.htTextBoxOprtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxOprtNo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxOprtNo.Location = new System.Drawing.Point(234, 111);
            this.htTextBoxOprtNo.Name = "htTextBoxOprtNo";
            this.htTextBoxOprtNo.Size = new System.Drawing.Size(241, 30);
            this.htTextBoxOprtNo.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(152, 116);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 156;
            this.htLabel1.Text = "登录号";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(132, 234);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 162;
            this.htLabel3.Text = "启用日期";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(409, 234);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 163;
            this.htLabel5.Text = "停用日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(234, 229);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(152, 30);
            this.htDateTimePickerStartDay.TabIndex = 3;
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(504, 229);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(152, 30);
            this.htDateTimePickerEndDay.TabIndex = 4;
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsActive.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsActive.Location = new System.Drawing.Point(571, 114);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new System.Drawing.Size(85, 24);
            this.htCheckBoxIsActive.TabIndex = 1;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // HTFrmMngRole31
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxOprtName);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htTextBoxOprtNo);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmMngRole31";
            this.Load += new System.EventHandler(this.HTFrmMngRole31_Load);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxOprtNo, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxOprtName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsActive, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.HTTextBox htTextBoxRemark;
        private Controls.HTLabel htLabel6;
        private Controls.HTTextBox htTextBoxOprtName;
        private Controls.HTLabel htLabel2;
        private Controls.HTTextBox htTextBoxOprtNo;
        private Controls.HTLabel htLabel1;
        private Controls.HTLabel htLabel3;
        private Controls.HTLabel htLabel5;
        private Controls.HTDateTimePicker htDateTimePickerStartDay;
        private Controls.HTDateTimePicker htDateTimePickerEndDay;
        private Controls.HTCheckBox htCheckBoxIsActive;
    }
}
