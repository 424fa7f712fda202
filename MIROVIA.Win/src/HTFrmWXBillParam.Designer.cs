namespace MIROVIA.Win
{
    partial class HTFrmWXBillParam
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCompanyTicket = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRegEmpType = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpAppTicket = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSellTicket = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowSellTicket = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowCompanyTicket = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowEmpType = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowApp = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowApp);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowEmpType);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowCompanyTicket);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowSellTicket);
            this.htPanelMain.Controls.Add(this.htTextBoxSellTicket);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htTextBoxEmpAppTicket);
            this.htPanelMain.Controls.Add(this.htLabel4);
            this.htPanelMain.Controls.Add(this.htTextBoxRegEmpType);
            this.htPanelMain.Controls.Add(this.htLabel3);
            this.htPanelMain.Controls.Add(this.htTextBoxCompanyTicket);
            this.htPanelMain.Controls.Add(this.htLabel2);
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(604, 336);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htTextBoxCompanyTicket
            // 
            this.htTextBoxCompanyTicket.BackColor = System.Drawing.Color.White;
            this.htTextBoxCompanyTicket.Enabled = false;
            this.htTextBoxCompanyTicket.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxCompanyTicket.Location = new System.Drawing.Point(232, 114);
            this.htTextBoxCompanyTicket.Name = "htTextBoxCompanyTicket";
            this.htTextBoxCompanyTicket.ReadOnly = true;
            this.htTextBoxCompanyTicket.Size = new System.Drawing.Size(393, 35);
            this.htTextBoxCompanyTicket.TabIndex = 24;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(127, 119);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(85, 24);
            this.htLabel2.TabIndex = 23;
            this.htLabel2.Text = "企业票";
            // 
            // htTextBoxRegEmpType
            // 
            this.htTextBoxRegEmpType.BackColor = System.Drawing.Color.White;
            this.htTextBoxRegEmpType.Enabled = false;
            this.htTextBoxRegEmpType.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxRegEmpType.Location = new System.Drawing.Point(232, 176);
            this.htTextBoxRegEmpType.Name = "htTextBoxRegEmpType";
            this.htTextBoxRegEmpType.ReadOnly = true;
            this.htTextBoxRegEmpType.Size = new System.Drawing.Size(393, 35);
            this.htTextBoxRegEmpType.TabIndex = 26;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(52, 181);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(160, 24);
            this.htLabel3.TabIndex = 25;
            this.htLabel3.Text = "注册会员类型";
            // 
            // htTextBoxEmpAppTicket
            // 
            this.htTextBoxEmpAppTicket.BackColor = System.Drawing.Color.White;
            this.htTextBoxEmpAppTicket.Enabled = false;
            this.htTextBoxEmpAppTicket.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxEmpAppTicket.Location = new System.Drawing.Point(232, 238);
            this.htTextBoxEmpAppTicket.Name = "htTextBoxEmpAppTicket";
            this.htTextBoxEmpAppTicket.ReadOnly = true;
            this.htTextBoxEmpAppTicket.Size = new System.Drawing.Size(393, 35);
            this.htTextBoxEmpAppTicket.TabIndex = 28;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(127, 243);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(85, 24);
            this.htLabel4.TabIndex = 27;
            this.htLabel4.Text = "多次票";
            // 
            // htTextBoxSellTicket
            // 
            this.htTextBoxSellTicket.BackColor = System.Drawing.Color.White;
            this.htTextBoxSellTicket.Enabled = false;
            this.htTextBoxSellTicket.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxSellTicket.Location = new System.Drawing.Point(232, 52);
            this.htTextBoxSellTicket.Name = "htTextBoxSellTicket";
            this.htTextBoxSellTicket.ReadOnly = true;
            this.htTextBoxSellTicket.Size = new System.Drawing.Size(393, 35);
            this.htTextBoxSellTicket.TabIndex = 30;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(127, 57);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(85, 24);
            this.htLabel1.TabIndex = 29;
            this.htLabel1.Text = "游泳票";
            // 
            // htButtonNormalBrowSellTicket
            // 
            this.htButtonNormalBrowSellTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowSellTicket.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowSellTicket.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTAlphaMouse = 64;
            this.htButtonNormalBrowSellTicket.HTAlphaNormal = 180;
            this.htButtonNormalBrowSellTicket.HTAlphaSelect = 48;
            this.htButtonNormalBrowSellTicket.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowSellTicket.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowSellTicket.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowSellTicket.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTImage = null;
            this.htButtonNormalBrowSellTicket.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowSellTicket.HTShowFrame = true;
            this.htButtonNormalBrowSellTicket.HTShowImage = true;
            this.htButtonNormalBrowSellTicket.HTShowSelect = false;
            this.htButtonNormalBrowSellTicket.HTShowText = true;
            this.htButtonNormalBrowSellTicket.HTSysID = "";
            this.htButtonNormalBrowSellTicket.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowSellTicket.HTTextDiffImage = 5;
            this.htButtonNormalBrowSellTicket.Location = new System.Drawing.Point(638, 58);
            this.htButtonNormalBrowSellTicket.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowSellTicket.Name = "htButtonNormalBrowSellTicket";
            this.htButtonNormalBrowSellTicket.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowSellTicket.TabIndex = 213;
            this.htButtonNormalBrowSellTicket.TabStop = false;
            this.htButtonNormalBrowSellTicket.Text = "...";
            // 
            // htButtonNormalBrowCompanyTicket
            // 
            this.htButtonNormalBrowCompanyTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCompanyTicket.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCompanyTicket.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTAlphaMouse = 64;
            this.htButtonNormalBrowCompanyTicket.HTAlphaNormal = 180;
            this.htButtonNormalBrowCompanyTicket.HTAlphaSelect = 48;
            this.htButtonNormalBrowCompanyTicket.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCompanyTicket.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCompanyTicket.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCompanyTicket.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTImage = null;
            this.htButtonNormalBrowCompanyTicket.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCompanyTicket.HTShowFrame = true;
            this.htButtonNormalBrowCompanyTicket.HTShowImage = true;
            this.htButtonNormalBrowCompanyTicket.HTShowSelect = false;
            this.htButtonNormalBrowCompanyTicket.HTShowText = true;
            this.htButtonNormalBrowCompanyTicket.HTSysID = "";
            this.htButtonNormalBrowCompanyTicket.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowCompanyTicket.HTTextDiffImage = 5;
            this.htButtonNormalBrowCompanyTicket.Location = new System.Drawing.Point(638, 120);
            this.htButtonNormalBrowCompanyTicket.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCompanyTicket.Name = "htButtonNormalBrowCompanyTicket";
            this.htButtonNormalBrowCompanyTicket.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCompanyTicket.TabIndex = 214;
            this.htButtonNormalBrowCompanyTicket.TabStop = false;
            this.htButtonNormalBrowCompanyTicket.Text = "...";
            // 
            // htButtonNormalBrowEmpType
            // 
            this.htButtonNormalBrowEmpType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowEmpType.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowEmpType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTAlphaMouse = 64;
            this.htButtonNormalBrowEmpType.HTAlphaNormal = 180;
            this.htButtonNormalBrowEmpType.HTAlphaSelect = 48;
            this.htButtonNormalBrowEmpType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowEmpType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowEmpType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowEmpType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTImage = null;
            this.htButtonNormalBrowEmpType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowEmpType.HTShowFrame = true;
            this.htButtonNormalBrowEmpType.HTShowImage = true;
            this.htButtonNormalBrowEmpType.HTShowSelect = false;
            this.htButtonNormalBrowEmpType.HTShowText = true;
            this.htButtonNormalBrowEmpType.HTSysID = "";
            this.htButtonNormalBrowEmpType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowEmpType.HTTextDiffImage = 5;
            this.htButtonNormalBrowEmpType.Location = new System.Drawing.Point(638, 182);
            this.htButtonNormalBrowEmpType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowEmpType.Name = "htButtonNormalBrowEmpType";
            this.htButtonNormalBrowEmpType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowEmpType.TabIndex = 215;
            this.htButtonNormalBrowEmpType.TabStop = false;
            this.htButtonNormalBrowEmpType.Text = "...";
            // 
            // htButtonNormalBrowApp
            // 
            this.htButtonNormalBrowApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowApp.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowApp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowApp.HTAlphaMouse = 64;
            this.htButtonNormalBrowApp.HTAlphaNormal = 180;
            this.htButtonNormalBrowApp.HTAlphaSelect = 48;
            this.htButtonNormalBrowApp.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowApp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowApp.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowApp.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowApp.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowApp.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowApp.HTImage = null;
            this.htButtonNormalBrowApp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowApp.HTShowFrame = true;
            this.htButtonNormalBrowApp.HTShowImage = true;
            this.htButtonNormalBrowApp.HTShowSelect = false;
            this.htButtonNormalBrowApp.HTShowText = true;
            this.htButtonNormalBrowApp.HTSysID = "";
            this.htButtonNormalBrowApp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowApp.HTTextDiffImage = 5;
            this.htButtonNormalBrowApp.Location = new System.Drawing.Point(638, 244);
            this.htButtonNormalBrowApp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowApp.Name = "htButtonNormalBrowApp";
            this.htButtonNormalBrowApp.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowApp.TabIndex = 216;
            this.htButtonNormalBrowApp.TabStop = false;
            this.htButtonNormalBrowApp.Text = "...";
            // 
            // HTFrmWXBillParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmWXBillParam";
            this.Size = new System.Drawing.Size(900, 489);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTTextBox htTextBoxCompanyTicket;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxSellTicket;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpAppTicket;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxRegEmpType;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowApp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowEmpType;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCompanyTicket;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowSellTicket;
    }
}
