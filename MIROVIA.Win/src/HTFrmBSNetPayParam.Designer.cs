namespace MIROVIA.Win
{
    partial class HTFrmBSNetPayParam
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSSPayID = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxSSPayKey = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonSSPay = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSSApiPay = new MIROVIA.Controls.HTRadioButton();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htRadioButtonSSApiPay);
            this.htPanelMain.Controls.Add(this.htRadioButtonSSPay);
            this.htPanelMain.Controls.Add(this.htTextBoxSSPayKey);
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Controls.Add(this.htTextBoxSSPayID);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Size = new System.Drawing.Size(900, 451);
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.WC;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(604, 336);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(129, 161);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(86, 24);
            this.htLabel1.TabIndex = 21;
            this.htLabel1.Text = "商户ID";
            // 
            // htTextBoxSSPayID
            // 
            this.htTextBoxSSPayID.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxSSPayID.Location = new System.Drawing.Point(221, 156);
            this.htTextBoxSSPayID.Name = "htTextBoxSSPayID";
            this.htTextBoxSSPayID.Size = new System.Drawing.Size(338, 35);
            this.htTextBoxSSPayID.TabIndex = 22;
            // 
            // htTextBoxSSPayKey
            // 
            this.htTextBoxSSPayKey.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxSSPayKey.Location = new System.Drawing.Point(221, 228);
            this.htTextBoxSSPayKey.Name = "htTextBoxSSPayKey";
            this.htTextBoxSSPayKey.Size = new System.Drawing.Size(553, 35);
            this.htTextBoxSSPayKey.TabIndex = 24;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(116, 233);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(99, 24);
            this.htLabel2.TabIndex = 23;
            this.htLabel2.Text = "商户Key";
            // 
            // htRadioButtonSSPay
            // 
            this.htRadioButtonSSPay.AutoSize = true;
            this.htRadioButtonSSPay.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htRadioButtonSSPay.Location = new System.Drawing.Point(223, 67);
            this.htRadioButtonSSPay.Name = "htRadioButtonSSPay";
            this.htRadioButtonSSPay.Size = new System.Drawing.Size(93, 28);
            this.htRadioButtonSSPay.TabIndex = 25;
            this.htRadioButtonSSPay.TabStop = true;
            this.htRadioButtonSSPay.Text = "SSPay";
            this.htRadioButtonSSPay.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSSApiPay
            // 
            this.htRadioButtonSSApiPay.AutoSize = true;
            this.htRadioButtonSSApiPay.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htRadioButtonSSApiPay.Location = new System.Drawing.Point(383, 67);
            this.htRadioButtonSSApiPay.Name = "htRadioButtonSSApiPay";
            this.htRadioButtonSSApiPay.Size = new System.Drawing.Size(132, 28);
            this.htRadioButtonSSApiPay.TabIndex = 26;
            this.htRadioButtonSSApiPay.TabStop = true;
            this.htRadioButtonSSApiPay.Text = "SSApiPay";
            this.htRadioButtonSSApiPay.UseVisualStyleBackColor = true;
            // 
            // HTFrmBSNetPayParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSNetPayParam";
            this.Size = new System.Drawing.Size(900, 489);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.BLL.BLLBSNetPay _BLLNetPay = MIROVIA.BLL.BLLBSNetPay.GetInstance();
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSSApiPay;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSSPay;
        private MIROVIA.Controls.HTTextBox htTextBoxSSPayKey;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxSSPayID;
    }
}
