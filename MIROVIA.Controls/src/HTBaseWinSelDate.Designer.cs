namespace MIROVIA.Controls
{
    partial class HTBaseWinSelDate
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
            this.htMonthCalendar1 = new MIROVIA.Controls.HTMonthCalendar();
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htMonthCalendar1
            // 
            this.htMonthCalendar1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htMonthCalendar1.Location = new System.Drawing.Point(60, 54);
            this.htMonthCalendar1.MaxSelectionCount = 1;
            this.htMonthCalendar1.Name = "htMonthCalendar1";
            this.htMonthCalendar1.TabIndex = 14;
            this.htMonthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.htMonthCalendar1_DateSelected);
            // 
            // HTBaseWinSelDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(528, 330);
            this.Controls.Add(this.htMonthCalendar1);
            this.Name = "HTBaseWinSelDate";
            this.Load += new System.EventHandler(this.HTBaseWinSelDate_Load);
            this.Controls.SetChildIndex(this.htMonthCalendar1, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private HTMonthCalendar htMonthCalendar1;
    }
}
