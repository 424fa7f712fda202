namespace MIROVIA.Win
{
    partial class HTUCTrainReg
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
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabelRegTime = new MIROVIA.Controls.HTLabel();
            this.htLabelRegTypeName = new MIROVIA.Controls.HTLabel();
            this.htLabelTrainerName = new MIROVIA.Controls.HTLabel();
            this.htLabelRegNum = new MIROVIA.Controls.HTLabel();
            this.htLabelTotalRegNum = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Location = new System.Drawing.Point(0, 54);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1325, 1);
            this.htLabel1.TabIndex = 1;
            // 
            // htLabelRegTime
            // 
            this.htLabelRegTime.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelRegTime.Location = new System.Drawing.Point(26, 7);
            this.htLabelRegTime.Name = "htLabelRegTime";
            this.htLabelRegTime.Size = new System.Drawing.Size(325, 40);
            this.htLabelRegTime.TabIndex = 3;
            this.htLabelRegTime.Text = "2016-06-25 12:54:26";
            this.htLabelRegTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelRegTypeName
            // 
            this.htLabelRegTypeName.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelRegTypeName.Location = new System.Drawing.Point(414, 7);
            this.htLabelRegTypeName.Name = "htLabelRegTypeName";
            this.htLabelRegTypeName.Size = new System.Drawing.Size(201, 40);
            this.htLabelRegTypeName.TabIndex = 4;
            this.htLabelRegTypeName.Text = "上课";
            this.htLabelRegTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelTrainerName
            // 
            this.htLabelTrainerName.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelTrainerName.Location = new System.Drawing.Point(621, 7);
            this.htLabelTrainerName.Name = "htLabelTrainerName";
            this.htLabelTrainerName.Size = new System.Drawing.Size(268, 40);
            this.htLabelTrainerName.TabIndex = 5;
            this.htLabelTrainerName.Text = "张三教练";
            this.htLabelTrainerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelRegNum
            // 
            this.htLabelRegNum.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelRegNum.Location = new System.Drawing.Point(920, 7);
            this.htLabelRegNum.Name = "htLabelRegNum";
            this.htLabelRegNum.Size = new System.Drawing.Size(137, 40);
            this.htLabelRegNum.TabIndex = 6;
            this.htLabelRegNum.Text = "16.00";
            this.htLabelRegNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelTotalRegNum
            // 
            this.htLabelTotalRegNum.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelTotalRegNum.Location = new System.Drawing.Point(1063, 7);
            this.htLabelTotalRegNum.Name = "htLabelTotalRegNum";
            this.htLabelTotalRegNum.Size = new System.Drawing.Size(188, 40);
            this.htLabelTotalRegNum.TabIndex = 7;
            this.htLabelTotalRegNum.Text = "500.00";
            this.htLabelTotalRegNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HTUCTrainReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htLabelTotalRegNum);
            this.Controls.Add(this.htLabelRegNum);
            this.Controls.Add(this.htLabelTrainerName);
            this.Controls.Add(this.htLabelRegTypeName);
            this.Controls.Add(this.htLabelRegTime);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTUCTrainReg";
            this.Size = new System.Drawing.Size(1325, 55);
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTLabel htLabel1;
        public MIROVIA.Controls.HTLabel htLabelRegTime;
        public MIROVIA.Controls.HTLabel htLabelRegTypeName;
        public MIROVIA.Controls.HTLabel htLabelTrainerName;
        public MIROVIA.Controls.HTLabel htLabelRegNum;
        public MIROVIA.Controls.HTLabel htLabelTotalRegNum;
    }
}
