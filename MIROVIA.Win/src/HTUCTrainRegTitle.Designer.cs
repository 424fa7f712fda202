namespace MIROVIA.Win
{
    partial class HTUCTrainRegTitle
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
            this.htLabelCashMoney = new MIROVIA.Controls.HTLabel();
            this.htLabelValueAfter = new MIROVIA.Controls.HTLabel();
            this.htLabelInOutValue = new MIROVIA.Controls.HTLabel();
            this.htLabelInOutTypeName = new MIROVIA.Controls.HTLabel();
            this.htLabelInOutTime = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelCashMoney
            // 
            this.htLabelCashMoney.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelCashMoney.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCashMoney.Location = new System.Drawing.Point(1063, 3);
            this.htLabelCashMoney.Name = "htLabelCashMoney";
            this.htLabelCashMoney.Size = new System.Drawing.Size(188, 40);
            this.htLabelCashMoney.TabIndex = 13;
            this.htLabelCashMoney.Text = "已上课数";
            this.htLabelCashMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelValueAfter
            // 
            this.htLabelValueAfter.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelValueAfter.ForeColor = System.Drawing.Color.Blue;
            this.htLabelValueAfter.Location = new System.Drawing.Point(920, 3);
            this.htLabelValueAfter.Name = "htLabelValueAfter";
            this.htLabelValueAfter.Size = new System.Drawing.Size(137, 40);
            this.htLabelValueAfter.TabIndex = 12;
            this.htLabelValueAfter.Text = "上课数";
            this.htLabelValueAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelInOutValue
            // 
            this.htLabelInOutValue.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelInOutValue.ForeColor = System.Drawing.Color.Blue;
            this.htLabelInOutValue.Location = new System.Drawing.Point(621, 3);
            this.htLabelInOutValue.Name = "htLabelInOutValue";
            this.htLabelInOutValue.Size = new System.Drawing.Size(268, 40);
            this.htLabelInOutValue.TabIndex = 11;
            this.htLabelInOutValue.Text = "教练";
            this.htLabelInOutValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelInOutTypeName
            // 
            this.htLabelInOutTypeName.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelInOutTypeName.ForeColor = System.Drawing.Color.Blue;
            this.htLabelInOutTypeName.Location = new System.Drawing.Point(414, 3);
            this.htLabelInOutTypeName.Name = "htLabelInOutTypeName";
            this.htLabelInOutTypeName.Size = new System.Drawing.Size(201, 40);
            this.htLabelInOutTypeName.TabIndex = 10;
            this.htLabelInOutTypeName.Text = "上课/补课";
            this.htLabelInOutTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelInOutTime
            // 
            this.htLabelInOutTime.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelInOutTime.ForeColor = System.Drawing.Color.Blue;
            this.htLabelInOutTime.Location = new System.Drawing.Point(26, 3);
            this.htLabelInOutTime.Name = "htLabelInOutTime";
            this.htLabelInOutTime.Size = new System.Drawing.Size(325, 40);
            this.htLabelInOutTime.TabIndex = 9;
            this.htLabelInOutTime.Text = "上课时间";
            this.htLabelInOutTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Location = new System.Drawing.Point(0, 54);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1325, 1);
            this.htLabel1.TabIndex = 8;
            // 
            // HTUCTrainRegTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htLabelCashMoney);
            this.Controls.Add(this.htLabelValueAfter);
            this.Controls.Add(this.htLabelInOutValue);
            this.Controls.Add(this.htLabelInOutTypeName);
            this.Controls.Add(this.htLabelInOutTime);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTUCTrainRegTitle";
            this.Size = new System.Drawing.Size(1325, 55);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTLabel htLabel1;
        private Controls.HTLabel htLabelCashMoney;
        private Controls.HTLabel htLabelValueAfter;
        private Controls.HTLabel htLabelInOutValue;
        private Controls.HTLabel htLabelInOutTypeName;
        private Controls.HTLabel htLabelInOutTime;
    }
}
