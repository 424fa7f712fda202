namespace MIROVIA.Win
{
    partial class HTFrmPayNet01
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmPayNet01));
            this.htLabelInfo = new MIROVIA.Controls.HTLabel();
            this.htLabelTransing = new MIROVIA.Controls.HTLabel();
            this.htLabelScaning = new MIROVIA.Controls.HTLabel();
            this.htLabelSecond = new MIROVIA.Controls.HTLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerPay = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // htLabelInfo
            // 
            this.htLabelInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelInfo.Location = new System.Drawing.Point(144, 363);
            this.htLabelInfo.Name = "htLabelInfo";
            this.htLabelInfo.Size = new System.Drawing.Size(298, 33);
            this.htLabelInfo.TabIndex = 59;
            this.htLabelInfo.Text = "请扫码";
            this.htLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelTransing
            // 
            this.htLabelTransing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htLabelTransing.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabelTransing.Image = ((System.Drawing.Image)(resources.GetObject("htLabelTransing.Image")));
            this.htLabelTransing.Location = new System.Drawing.Point(144, 90);
            this.htLabelTransing.Name = "htLabelTransing";
            this.htLabelTransing.Size = new System.Drawing.Size(332, 260);
            this.htLabelTransing.TabIndex = 60;
            // 
            // htLabelScaning
            // 
            this.htLabelScaning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htLabelScaning.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabelScaning.Image = ((System.Drawing.Image)(resources.GetObject("htLabelScaning.Image")));
            this.htLabelScaning.Location = new System.Drawing.Point(187, 90);
            this.htLabelScaning.Name = "htLabelScaning";
            this.htLabelScaning.Size = new System.Drawing.Size(332, 260);
            this.htLabelScaning.TabIndex = 61;
            // 
            // htLabelSecond
            // 
            this.htLabelSecond.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelSecond.Location = new System.Drawing.Point(425, 363);
            this.htLabelSecond.Name = "htLabelSecond";
            this.htLabelSecond.Size = new System.Drawing.Size(51, 33);
            this.htLabelSecond.TabIndex = 62;
            this.htLabelSecond.Text = "0";
            this.htLabelSecond.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // timerPay
            // 
            this.timerPay.Interval = 1000;
            // 
            // HTFrmPayNet01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(638, 493);
            this.Controls.Add(this.htLabelSecond);
            this.Controls.Add(this.htLabelScaning);
            this.Controls.Add(this.htLabelTransing);
            this.Controls.Add(this.htLabelInfo);
            this.KeyPreview = true;
            this.Name = "HTFrmPayNet01";
            this.Controls.SetChildIndex(this.htLabelInfo, 0);
            this.Controls.SetChildIndex(this.htLabelTransing, 0);
            this.Controls.SetChildIndex(this.htLabelScaning, 0);
            this.Controls.SetChildIndex(this.htLabelSecond, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabelInfo;
        private MIROVIA.Controls.HTLabel htLabelTransing;
        private MIROVIA.Controls.HTLabel htLabelScaning;
        private MIROVIA.Controls.HTLabel htLabelSecond;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerPay;
    }
}
