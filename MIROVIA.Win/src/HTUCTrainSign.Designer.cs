namespace MIROVIA.Win
{
    partial class HTUCTrainSign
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTUCTrainSign));
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabelCourseName = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrValue = new MIROVIA.Controls.HTLabel();
            this.htLabelEndDay = new MIROVIA.Controls.HTLabel();
            this.htLabelTrainerName = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxGo = new MIROVIA.Controls.HTPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxGo)).BeginInit();
            this.SuspendLayout();
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Location = new System.Drawing.Point(0, 119);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1325, 1);
            this.htLabel1.TabIndex = 0;
            // 
            // htLabelCourseName
            // 
            this.htLabelCourseName.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelCourseName.Location = new System.Drawing.Point(14, 10);
            this.htLabelCourseName.Name = "htLabelCourseName";
            this.htLabelCourseName.Size = new System.Drawing.Size(417, 100);
            this.htLabelCourseName.TabIndex = 1;
            this.htLabelCourseName.Text = "游泳培训班";
            this.htLabelCourseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelCurrValue
            // 
            this.htLabelCurrValue.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelCurrValue.Location = new System.Drawing.Point(711, 10);
            this.htLabelCurrValue.Name = "htLabelCurrValue";
            this.htLabelCurrValue.Size = new System.Drawing.Size(178, 100);
            this.htLabelCurrValue.TabIndex = 2;
            this.htLabelCurrValue.Text = "16.00";
            this.htLabelCurrValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelEndDay
            // 
            this.htLabelEndDay.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelEndDay.Location = new System.Drawing.Point(895, 10);
            this.htLabelEndDay.Name = "htLabelEndDay";
            this.htLabelEndDay.Size = new System.Drawing.Size(281, 100);
            this.htLabelEndDay.TabIndex = 3;
            this.htLabelEndDay.Text = "2016-06-16";
            this.htLabelEndDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelTrainerName
            // 
            this.htLabelTrainerName.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelTrainerName.Location = new System.Drawing.Point(437, 10);
            this.htLabelTrainerName.Name = "htLabelTrainerName";
            this.htLabelTrainerName.Size = new System.Drawing.Size(219, 100);
            this.htLabelTrainerName.TabIndex = 4;
            this.htLabelTrainerName.Text = "张三教练";
            this.htLabelTrainerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htPictureBoxGo
            // 
            this.htPictureBoxGo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPictureBoxGo.BackgroundImage")));
            this.htPictureBoxGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.htPictureBoxGo.Location = new System.Drawing.Point(1189, 10);
            this.htPictureBoxGo.Name = "htPictureBoxGo";
            this.htPictureBoxGo.Size = new System.Drawing.Size(100, 100);
            this.htPictureBoxGo.TabIndex = 5;
            this.htPictureBoxGo.TabStop = false;
            // 
            // HTUCTrainSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htPictureBoxGo);
            this.Controls.Add(this.htLabelTrainerName);
            this.Controls.Add(this.htLabelEndDay);
            this.Controls.Add(this.htLabelCurrValue);
            this.Controls.Add(this.htLabelCourseName);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTUCTrainSign";
            this.Size = new System.Drawing.Size(1325, 120);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxGo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTLabel htLabel1;
        public Controls.HTLabel htLabelCourseName;
        public Controls.HTLabel htLabelCurrValue;
        public Controls.HTLabel htLabelEndDay;
        public Controls.HTPictureBox htPictureBoxGo;
        public Controls.HTLabel htLabelTrainerName;

    }
}
