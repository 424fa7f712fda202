namespace MIROVIA.Win
{
    partial class HTUCEmpInOutTitle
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
            this.htLabelUseNum = new MIROVIA.Controls.HTLabel();
            this.htLabelInOutTime = new MIROVIA.Controls.HTLabel();
            this.htLabelInOutTypeName = new MIROVIA.Controls.HTLabel();
            this.htLabelInOutValue = new MIROVIA.Controls.HTLabel();
            this.htLabelValueAfter = new MIROVIA.Controls.HTLabel();
            this.htLabelCashMoney = new MIROVIA.Controls.HTLabel();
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
            // htLabelUseNum
            // 
            this.htLabelUseNum.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelUseNum.ForeColor = System.Drawing.Color.Blue;
            this.htLabelUseNum.Location = new System.Drawing.Point(20, 7);
            this.htLabelUseNum.Name = "htLabelUseNum";
            this.htLabelUseNum.Size = new System.Drawing.Size(90, 40);
            this.htLabelUseNum.TabIndex = 2;
            this.htLabelUseNum.Text = "序号";
            this.htLabelUseNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelInOutTime
            // 
            this.htLabelInOutTime.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelInOutTime.ForeColor = System.Drawing.Color.Blue;
            this.htLabelInOutTime.Location = new System.Drawing.Point(116, 7);
            this.htLabelInOutTime.Name = "htLabelInOutTime";
            this.htLabelInOutTime.Size = new System.Drawing.Size(325, 40);
            this.htLabelInOutTime.TabIndex = 3;
            this.htLabelInOutTime.Text = "操作时间";
            this.htLabelInOutTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelInOutTypeName
            // 
            this.htLabelInOutTypeName.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelInOutTypeName.ForeColor = System.Drawing.Color.Blue;
            this.htLabelInOutTypeName.Location = new System.Drawing.Point(447, 7);
            this.htLabelInOutTypeName.Name = "htLabelInOutTypeName";
            this.htLabelInOutTypeName.Size = new System.Drawing.Size(286, 40);
            this.htLabelInOutTypeName.TabIndex = 4;
            this.htLabelInOutTypeName.Text = "操作类型";
            this.htLabelInOutTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htLabelInOutValue
            // 
            this.htLabelInOutValue.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelInOutValue.ForeColor = System.Drawing.Color.Blue;
            this.htLabelInOutValue.Location = new System.Drawing.Point(739, 7);
            this.htLabelInOutValue.Name = "htLabelInOutValue";
            this.htLabelInOutValue.Size = new System.Drawing.Size(186, 40);
            this.htLabelInOutValue.TabIndex = 5;
            this.htLabelInOutValue.Text = "操作值";
            this.htLabelInOutValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelValueAfter
            // 
            this.htLabelValueAfter.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelValueAfter.ForeColor = System.Drawing.Color.Blue;
            this.htLabelValueAfter.Location = new System.Drawing.Point(931, 7);
            this.htLabelValueAfter.Name = "htLabelValueAfter";
            this.htLabelValueAfter.Size = new System.Drawing.Size(172, 40);
            this.htLabelValueAfter.TabIndex = 6;
            this.htLabelValueAfter.Text = "余额";
            this.htLabelValueAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelCashMoney
            // 
            this.htLabelCashMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCashMoney.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCashMoney.Location = new System.Drawing.Point(1109, 7);
            this.htLabelCashMoney.Name = "htLabelCashMoney";
            this.htLabelCashMoney.Size = new System.Drawing.Size(188, 40);
            this.htLabelCashMoney.TabIndex = 7;
            this.htLabelCashMoney.Text = "现金价值";
            this.htLabelCashMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HTUCEmpInOutTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htLabelCashMoney);
            this.Controls.Add(this.htLabelValueAfter);
            this.Controls.Add(this.htLabelInOutValue);
            this.Controls.Add(this.htLabelInOutTypeName);
            this.Controls.Add(this.htLabelInOutTime);
            this.Controls.Add(this.htLabelUseNum);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTUCEmpInOutTitle";
            this.Size = new System.Drawing.Size(1325, 55);
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTLabel htLabel1;
        public MIROVIA.Controls.HTLabel htLabelUseNum;
        public MIROVIA.Controls.HTLabel htLabelInOutTime;
        public MIROVIA.Controls.HTLabel htLabelInOutTypeName;
        public MIROVIA.Controls.HTLabel htLabelInOutValue;
        public MIROVIA.Controls.HTLabel htLabelValueAfter;
        public MIROVIA.Controls.HTLabel htLabelCashMoney;
    }
}
