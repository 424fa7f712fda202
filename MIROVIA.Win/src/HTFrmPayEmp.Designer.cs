namespace MIROVIA.Win
{
    partial class HTFrmPayEmp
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmPayEmp));
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htTextBoxEmpPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalSaveEmpRemark = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelBillBottom = new MIROVIA.Controls.HTPanel();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrSysApp = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelApp = new MIROVIA.Controls.HTButtonPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htPanelEmp.SuspendLayout();
            this.htPanelBillBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpPWD);
            this.htPanelEmp.Controls.Add(this.htLabel1);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearCard);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanelEmp.Controls.Add(this.htButtonNormalSaveEmpRemark);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpRemark);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Controls.Add(this.htTextBoxCardInfo);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelEmp.Controls.Add(this.htLabel3);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(2, 51);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(350, 389);
            this.htPanelEmp.TabIndex = 12;
            // 
            // htTextBoxEmpPWD
            // 
            this.htTextBoxEmpPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpPWD.Location = new System.Drawing.Point(25, 335);
            this.htTextBoxEmpPWD.Name = "htTextBoxEmpPWD";
            this.htTextBoxEmpPWD.PasswordChar = '*';
            this.htTextBoxEmpPWD.Size = new System.Drawing.Size(281, 30);
            this.htTextBoxEmpPWD.TabIndex = 89;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(20, 300);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 88;
            this.htLabel1.Text = "消费密码";
            // 
            // htButtonNormalClearCard
            // 
            this.htButtonNormalClearCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearCard.HTAlphaMouse = 100;
            this.htButtonNormalClearCard.HTAlphaNormal = 0;
            this.htButtonNormalClearCard.HTAlphaSelect = 0;
            this.htButtonNormalClearCard.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearCard.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearCard.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearCard.HTImage")));
            this.htButtonNormalClearCard.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearCard.HTShowFrame = true;
            this.htButtonNormalClearCard.HTShowImage = true;
            this.htButtonNormalClearCard.HTShowSelect = false;
            this.htButtonNormalClearCard.HTShowText = false;
            this.htButtonNormalClearCard.HTSysID = "";
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalClearCard.HTTextDiffImage = 5;
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(299, 61);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 90;
            this.htButtonNormalClearCard.Text = "保存备注";
            // 
            // htButtonNormalClearEmp
            // 
            this.htButtonNormalClearEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearEmp.HTAlphaMouse = 100;
            this.htButtonNormalClearEmp.HTAlphaNormal = 0;
            this.htButtonNormalClearEmp.HTAlphaSelect = 0;
            this.htButtonNormalClearEmp.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearEmp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearEmp.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearEmp.HTImage")));
            this.htButtonNormalClearEmp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearEmp.HTShowFrame = true;
            this.htButtonNormalClearEmp.HTShowImage = true;
            this.htButtonNormalClearEmp.HTShowSelect = false;
            this.htButtonNormalClearEmp.HTShowText = false;
            this.htButtonNormalClearEmp.HTSysID = "";
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(299, 16);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 89;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htButtonNormalSaveEmpRemark
            // 
            this.htButtonNormalSaveEmpRemark.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSaveEmpRemark.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTAlphaMouse = 140;
            this.htButtonNormalSaveEmpRemark.HTAlphaNormal = 180;
            this.htButtonNormalSaveEmpRemark.HTAlphaSelect = 48;
            this.htButtonNormalSaveEmpRemark.HTAlphaSelectMouse = 80;
            this.htButtonNormalSaveEmpRemark.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSaveEmpRemark.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTImage = null;
            this.htButtonNormalSaveEmpRemark.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSaveEmpRemark.HTShowFrame = true;
            this.htButtonNormalSaveEmpRemark.HTShowImage = true;
            this.htButtonNormalSaveEmpRemark.HTShowSelect = false;
            this.htButtonNormalSaveEmpRemark.HTShowText = true;
            this.htButtonNormalSaveEmpRemark.HTSysID = "";
            this.htButtonNormalSaveEmpRemark.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSaveEmpRemark.HTTextDiffImage = 5;
            this.htButtonNormalSaveEmpRemark.Location = new System.Drawing.Point(212, 112);
            this.htButtonNormalSaveEmpRemark.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSaveEmpRemark.Name = "htButtonNormalSaveEmpRemark";
            this.htButtonNormalSaveEmpRemark.Size = new System.Drawing.Size(94, 27);
            this.htButtonNormalSaveEmpRemark.TabIndex = 83;
            this.htButtonNormalSaveEmpRemark.Text = "保存备注";
            // 
            // htTextBoxEmpRemark
            // 
            this.htTextBoxEmpRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpRemark.Location = new System.Drawing.Point(25, 155);
            this.htTextBoxEmpRemark.Multiline = true;
            this.htTextBoxEmpRemark.Name = "htTextBoxEmpRemark";
            this.htTextBoxEmpRemark.Size = new System.Drawing.Size(281, 105);
            this.htTextBoxEmpRemark.TabIndex = 80;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 115);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 81;
            this.htLabel5.Text = "会员备注";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(349, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 389);
            this.htLabel9.TabIndex = 77;
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(75, 59);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxCardInfo.TabIndex = 18;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(19, 64);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 19;
            this.htLabel4.Text = "卡片";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(75, 14);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxEmpInfo.TabIndex = 16;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(19, 19);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 17;
            this.htLabel3.Text = "会员";
            // 
            // htPanelBillBottom
            // 
            this.htPanelBillBottom.AutoScroll = true;
            this.htPanelBillBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBillBottom.Controls.Add(this.htTextBoxRemark);
            this.htPanelBillBottom.Controls.Add(this.htLabel7);
            this.htPanelBillBottom.Controls.Add(this.htLabel14);
            this.htPanelBillBottom.Controls.Add(this.htLabel13);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownOutValue);
            this.htPanelBillBottom.Controls.Add(this.htLabel2);
            this.htPanelBillBottom.Controls.Add(this.htLabelCurrSysApp);
            this.htPanelBillBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBillBottom.HTBGAlpha = ((byte)(0));
            this.htPanelBillBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTFrameWidth = 3;
            this.htPanelBillBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBillBottom.HTShowFrame = false;
            this.htPanelBillBottom.Location = new System.Drawing.Point(352, 228);
            this.htPanelBillBottom.Name = "htPanelBillBottom";
            this.htPanelBillBottom.Size = new System.Drawing.Size(484, 212);
            this.htPanelBillBottom.TabIndex = 13;
            // 
            // htLabel14
            // 
            this.htLabel14.BackColor = System.Drawing.Color.Black;
            this.htLabel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(0, 211);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(484, 1);
            this.htLabel14.TabIndex = 19;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(0, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(484, 1);
            this.htLabel13.TabIndex = 18;
            // 
            // htNumericUpDownOutValue
            // 
            this.htNumericUpDownOutValue.DecimalPlaces = 2;
            this.htNumericUpDownOutValue.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownOutValue.Location = new System.Drawing.Point(172, 75);
            this.htNumericUpDownOutValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownOutValue.Name = "htNumericUpDownOutValue";
            this.htNumericUpDownOutValue.Size = new System.Drawing.Size(186, 44);
            this.htNumericUpDownOutValue.TabIndex = 14;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(103, 87);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 13;
            this.htLabel2.Text = "扣值";
            // 
            // htLabelCurrSysApp
            // 
            this.htLabelCurrSysApp.AutoSize = true;
            this.htLabelCurrSysApp.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurrSysApp.Location = new System.Drawing.Point(27, 26);
            this.htLabelCurrSysApp.Name = "htLabelCurrSysApp";
            this.htLabelCurrSysApp.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurrSysApp.TabIndex = 20;
            this.htLabelCurrSysApp.Text = "系统应用";
            // 
            // htButtonPanelApp
            // 
            this.htButtonPanelApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelApp.CurrButton = null;
            this.htButtonPanelApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelApp.HTButtonAlphaMouse = 64;
            this.htButtonPanelApp.HTButtonAlphaNormal = 32;
            this.htButtonPanelApp.HTButtonAlphaSelect = 100;
            this.htButtonPanelApp.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelApp.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelApp.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorSelect = System.Drawing.Color.Plum;
            this.htButtonPanelApp.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonDiff = 10;
            this.htButtonPanelApp.HTButtonImage = null;
            this.htButtonPanelApp.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelApp.HTButtonShowFrame = true;
            this.htButtonPanelApp.HTButtonShowImage = true;
            this.htButtonPanelApp.HTButtonShowSelect = true;
            this.htButtonPanelApp.HTButtonShowText = true;
            this.htButtonPanelApp.HTButtonSize = new System.Drawing.Size(120, 60);
            this.htButtonPanelApp.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonPanelApp.HTButtonTextDiffImage = 10;
            this.htButtonPanelApp.HTViewArr = true;
            this.htButtonPanelApp.HTViewRow = true;
            this.htButtonPanelApp.HTViewSingle = false;
            this.htButtonPanelApp.Location = new System.Drawing.Point(352, 51);
            this.htButtonPanelApp.Name = "htButtonPanelApp";
            this.htButtonPanelApp.Size = new System.Drawing.Size(484, 177);
            this.htButtonPanelApp.TabIndex = 141;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(172, 140);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(281, 57);
            this.htTextBoxRemark.TabIndex = 152;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(103, 140);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 153;
            this.htLabel7.Text = "备注";
            // 
            // HTFrmPayEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(838, 496);
            this.Controls.Add(this.htButtonPanelApp);
            this.Controls.Add(this.htPanelBillBottom);
            this.Controls.Add(this.htPanelEmp);
            this.Name = "HTFrmPayEmp";
            this.Controls.SetChildIndex(this.htPanelEmp, 0);
            this.Controls.SetChildIndex(this.htPanelBillBottom, 0);
            this.Controls.SetChildIndex(this.htButtonPanelApp, 0);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelBillBottom.ResumeLayout(false);
            this.htPanelBillBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpPWD;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearCard;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearEmp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSaveEmpRemark;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanelBillBottom;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutValue;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabelCurrSysApp;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelApp;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
    }
}
