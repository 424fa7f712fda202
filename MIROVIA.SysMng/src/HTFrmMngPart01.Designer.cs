namespace MIROVIA.SysMng
{
    partial class HTFrmMngPart01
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
            this.htTextBoxPartName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxAddress = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinker = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Controls.Add(this.htTextBoxRemark);
            this.htPanelMain.Controls.Add(this.htLabel6);
            this.htPanelMain.Controls.Add(this.htTextBoxPreFix);
            this.htPanelMain.Controls.Add(this.htLabel5);
            this.htPanelMain.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanelMain.Controls.Add(this.htLabel4);
            this.htPanelMain.Controls.Add(this.htTextBoxLinker);
            this.htPanelMain.Controls.Add(this.htLabel3);
            this.htPanelMain.Controls.Add(this.htTextBoxAddress);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htTextBoxPartName);
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Size = new System.Drawing.Size(900, 544);
            // 
            // htTextBoxPartName
            // 
            this.htTextBoxPartName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPartName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPartName.Location = new System.Drawing.Point(218, 45);
            this.htTextBoxPartName.Name = "htTextBoxPartName";
            this.htTextBoxPartName.Size = new System.Drawing.Size(405, 30);
            this.htTextBoxPartName.TabIndex = 0;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(116, 50);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 134;
            this.htLabel2.Text = "公司名称";
            // 
            // htTextBoxAddress
            // 
            this.htTextBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxAddress.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxAddress.Location = new System.Drawing.Point(218, 204);
            this.htTextBoxAddress.Name = "htTextBoxAddress";
            this.htTextBoxAddress.Size = new System.Drawing.Size(556, 30);
            this.htTextBoxAddress.TabIndex = 4;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(156, 209);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 136;
            this.htLabel1.Text = "地址";
            // 
            // htTextBoxLinker
            // 
            this.htTextBoxLinker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinker.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLinker.Location = new System.Drawing.Point(218, 98);
            this.htTextBoxLinker.Name = "htTextBoxLinker";
            this.htTextBoxLinker.Size = new System.Drawing.Size(192, 30);
            this.htTextBoxLinker.TabIndex = 1;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(136, 103);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 138;
            this.htLabel3.Text = "联系人";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(218, 151);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(344, 30);
            this.htTextBoxLinkInfo.TabIndex = 3;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(116, 156);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 140;
            this.htLabel4.Text = "联系方式";
            // 
            // htTextBoxPreFix
            // 
            this.htTextBoxPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPreFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPreFix.Location = new System.Drawing.Point(620, 98);
            this.htTextBoxPreFix.MaxLength = 3;
            this.htTextBoxPreFix.Name = "htTextBoxPreFix";
            this.htTextBoxPreFix.Size = new System.Drawing.Size(78, 30);
            this.htTextBoxPreFix.TabIndex = 2;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(518, 103);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 142;
            this.htLabel5.Text = "单据前缀";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(218, 257);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(556, 106);
            this.htTextBoxRemark.TabIndex = 5;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(156, 259);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 144;
            this.htLabel6.Text = "备注";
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.全部;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(604, 417);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 145;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存信息";
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // HTFrmMngPart01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngPart01";
            this.Size = new System.Drawing.Size(900, 582);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxLinker;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxAddress;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxPartName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxPreFix;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
    }
}
