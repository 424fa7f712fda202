namespace MIROVIA.Win
{
    partial class HTFrmTRSign03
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
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDiscount = new MIROVIA.Controls.HTNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 18F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(224, 185);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(227, 35);
            this.htDateTimePickerEndDay.TabIndex = 274;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabel8.Location = new System.Drawing.Point(112, 192);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(106, 24);
            this.htLabel8.TabIndex = 275;
            this.htLabel8.Text = "结束时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 18F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(224, 111);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(227, 35);
            this.htDateTimePickerStartDay.TabIndex = 278;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabel1.Location = new System.Drawing.Point(112, 118);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(106, 24);
            this.htLabel1.TabIndex = 279;
            this.htLabel1.Text = "开始时间";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabel3.Location = new System.Drawing.Point(160, 268);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(58, 24);
            this.htLabel3.TabIndex = 297;
            this.htLabel3.Text = "折扣";
            // 
            // htNumericUpDownDiscount
            // 
            this.htNumericUpDownDiscount.Font = new System.Drawing.Font("宋体", 18F);
            this.htNumericUpDownDiscount.Location = new System.Drawing.Point(224, 261);
            this.htNumericUpDownDiscount.Name = "htNumericUpDownDiscount";
            this.htNumericUpDownDiscount.Size = new System.Drawing.Size(127, 35);
            this.htNumericUpDownDiscount.TabIndex = 296;
            this.htNumericUpDownDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownDiscount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // HTFrmTRSign03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(588, 393);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htNumericUpDownDiscount);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel8);
            this.Name = "HTFrmTRSign03";
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDiscount, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDiscount;
    }
}
