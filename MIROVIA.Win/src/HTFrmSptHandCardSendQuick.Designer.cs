namespace MIROVIA.Win
{
    partial class HTFrmSptHandCardSendQuick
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHandCardShowNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHandCardType = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonPayBank = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonPayMoney = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalSend = new MIROVIA.Controls.HTButtonNormal();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHandCard = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Size = new System.Drawing.Size(900, 486);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htTextBoxHandCardShowNo);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htTextBoxHandCardType);
            this.htPanel1.Controls.Add(this.htRadioButtonPayBank);
            this.htPanel1.Controls.Add(this.htRadioButtonPayMoney);
            this.htPanel1.Controls.Add(this.htButtonNormalSend);
            this.htPanel1.Controls.Add(this.htNumericUpDownDeposit);
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htTextBoxRemark);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htTextBoxHandCard);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 139);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(900, 347);
            this.htPanel1.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(436, 117);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(129, 20);
            this.htLabel1.TabIndex = 236;
            this.htLabel1.Text = "手牌显示编号";
            // 
            // htTextBoxHandCardShowNo
            // 
            this.htTextBoxHandCardShowNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxHandCardShowNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxHandCardShowNo.Location = new System.Drawing.Point(571, 112);
            this.htTextBoxHandCardShowNo.Name = "htTextBoxHandCardShowNo";
            this.htTextBoxHandCardShowNo.Size = new System.Drawing.Size(151, 30);
            this.htTextBoxHandCardShowNo.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(144, 117);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 234;
            this.htLabel2.Text = "手牌类型";
            // 
            // htTextBoxHandCardType
            // 
            this.htTextBoxHandCardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxHandCardType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxHandCardType.Location = new System.Drawing.Point(239, 112);
            this.htTextBoxHandCardType.Name = "htTextBoxHandCardType";
            this.htTextBoxHandCardType.Size = new System.Drawing.Size(177, 30);
            this.htTextBoxHandCardType.TabIndex = 1;
            // 
            // htRadioButtonPayBank
            // 
            this.htRadioButtonPayBank.AutoSize = true;
            this.htRadioButtonPayBank.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayBank.Location = new System.Drawing.Point(595, 177);
            this.htRadioButtonPayBank.Name = "htRadioButtonPayBank";
            this.htRadioButtonPayBank.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonPayBank.TabIndex = 5;
            this.htRadioButtonPayBank.TabStop = true;
            this.htRadioButtonPayBank.Text = "银行卡付款";
            this.htRadioButtonPayBank.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonPayMoney
            // 
            this.htRadioButtonPayMoney.AutoSize = true;
            this.htRadioButtonPayMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayMoney.Location = new System.Drawing.Point(472, 177);
            this.htRadioButtonPayMoney.Name = "htRadioButtonPayMoney";
            this.htRadioButtonPayMoney.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonPayMoney.TabIndex = 4;
            this.htRadioButtonPayMoney.TabStop = true;
            this.htRadioButtonPayMoney.Text = "现金付款";
            this.htRadioButtonPayMoney.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalSend
            // 
            this.htButtonNormalSend.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSend.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSend.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSend.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSend.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSend.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSend.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalSend.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSend.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSend.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSend.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSend.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSend.HTImage = null;
            this.htButtonNormalSend.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSend.HTShowFrame = true;
            this.htButtonNormalSend.HTShowImage = true;
            this.htButtonNormalSend.HTShowSelect = false;
            this.htButtonNormalSend.HTShowText = true;
            this.htButtonNormalSend.HTSysID = "";
            this.htButtonNormalSend.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Middle_Center;
            this.htButtonNormalSend.HTTextDiffImage = 5;
            this.htButtonNormalSend.Location = new System.Drawing.Point(604, 41);
            this.htButtonNormalSend.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSend.Name = "htButtonNormalSend";
            this.htButtonNormalSend.Size = new System.Drawing.Size(118, 44);
            this.htButtonNormalSend.TabIndex = 7;
            this.htButtonNormalSend.Text = "发  放";
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(239, 169);
            this.htNumericUpDownDeposit.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownDeposit.Name = "htNumericUpDownDeposit";
            this.htNumericUpDownDeposit.Size = new System.Drawing.Size(177, 41);
            this.htNumericUpDownDeposit.TabIndex = 3;
            this.htNumericUpDownDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel5.Location = new System.Drawing.Point(152, 173);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(81, 33);
            this.htLabel5.TabIndex = 229;
            this.htLabel5.Text = "押金";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(239, 237);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(483, 81);
            this.htTextBoxRemark.TabIndex = 6;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(184, 237);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 228;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxHandCard
            // 
            this.htTextBoxHandCard.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxHandCard.Location = new System.Drawing.Point(239, 41);
            this.htTextBoxHandCard.Name = "htTextBoxHandCard";
            this.htTextBoxHandCard.Size = new System.Drawing.Size(326, 44);
            this.htTextBoxHandCard.TabIndex = 0;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(119, 47);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(114, 33);
            this.htLabel3.TabIndex = 227;
            this.htLabel3.Text = "发手牌";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(900, 139);
            this.htDataGridView1.TabIndex = 17;
            // 
            // HTFrmSptHandCardSendQuick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardSendQuick";
            this.Size = new System.Drawing.Size(900, 524);
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCard;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSend;
        private MIROVIA.Controls.HTRadioButton htRadioButtonPayBank;
        private MIROVIA.Controls.HTRadioButton htRadioButtonPayMoney;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCardShowNo;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCardType;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;


    }
}
