namespace MIROVIA.Win
{
    partial class HTFrmSptVenuePrice01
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabelVenueType = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonSpecial = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonEmp = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonCommon = new MIROVIA.Controls.HTRadioButton();
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrowEmpType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrowPricePlan = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxPlanName = new MIROVIA.Controls.HTTextBox();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDiscount = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htPanel4.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabelVenueType);
            this.htPanel4.Controls.Add(this.htRadioButtonSpecial);
            this.htPanel4.Controls.Add(this.htRadioButtonEmp);
            this.htPanel4.Controls.Add(this.htRadioButtonCommon);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(901, 205);
            this.htPanel4.TabIndex = 12;
            // 
            // htLabelVenueType
            // 
            this.htLabelVenueType.AutoSize = true;
            this.htLabelVenueType.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelVenueType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelVenueType.Location = new System.Drawing.Point(91, 36);
            this.htLabelVenueType.Name = "htLabelVenueType";
            this.htLabelVenueType.Size = new System.Drawing.Size(252, 56);
            this.htLabelVenueType.TabIndex = 178;
            this.htLabelVenueType.Text = "场馆类型";
            // 
            // htRadioButtonSpecial
            // 
            this.htRadioButtonSpecial.AutoSize = true;
            this.htRadioButtonSpecial.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSpecial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.htRadioButtonSpecial.Location = new System.Drawing.Point(574, 149);
            this.htRadioButtonSpecial.Name = "htRadioButtonSpecial";
            this.htRadioButtonSpecial.Size = new System.Drawing.Size(72, 25);
            this.htRadioButtonSpecial.TabIndex = 2;
            this.htRadioButtonSpecial.TabStop = true;
            this.htRadioButtonSpecial.Text = "特价";
            this.htRadioButtonSpecial.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonEmp
            // 
            this.htRadioButtonEmp.AutoSize = true;
            this.htRadioButtonEmp.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonEmp.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonEmp.Location = new System.Drawing.Point(400, 149);
            this.htRadioButtonEmp.Name = "htRadioButtonEmp";
            this.htRadioButtonEmp.Size = new System.Drawing.Size(116, 25);
            this.htRadioButtonEmp.TabIndex = 1;
            this.htRadioButtonEmp.TabStop = true;
            this.htRadioButtonEmp.Text = "会员价格";
            this.htRadioButtonEmp.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonCommon
            // 
            this.htRadioButtonCommon.AutoSize = true;
            this.htRadioButtonCommon.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonCommon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htRadioButtonCommon.Location = new System.Drawing.Point(226, 149);
            this.htRadioButtonCommon.Name = "htRadioButtonCommon";
            this.htRadioButtonCommon.Size = new System.Drawing.Size(116, 25);
            this.htRadioButtonCommon.TabIndex = 0;
            this.htRadioButtonCommon.TabStop = true;
            this.htRadioButtonCommon.Text = "普通价格";
            this.htRadioButtonCommon.UseVisualStyleBackColor = true;
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalBrowEmpType);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpTypeName);
            this.htPanelEmp.Controls.Add(this.htLabel15);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(2, 256);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(901, 76);
            this.htPanelEmp.TabIndex = 14;
            // 
            // htButtonNormalBrowEmpType
            // 
            this.htButtonNormalBrowEmpType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowEmpType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTAlphaMouse = 140;
            this.htButtonNormalBrowEmpType.HTAlphaNormal = 180;
            this.htButtonNormalBrowEmpType.HTAlphaSelect = 48;
            this.htButtonNormalBrowEmpType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowEmpType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowEmpType.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowEmpType.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowEmpType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpType.HTImage = null;
            this.htButtonNormalBrowEmpType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowEmpType.HTShowFrame = true;
            this.htButtonNormalBrowEmpType.HTShowImage = true;
            this.htButtonNormalBrowEmpType.HTShowSelect = false;
            this.htButtonNormalBrowEmpType.HTShowText = true;
            this.htButtonNormalBrowEmpType.HTSysID = "";
            this.htButtonNormalBrowEmpType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBrowEmpType.HTTextDiffImage = 5;
            this.htButtonNormalBrowEmpType.Location = new System.Drawing.Point(602, 25);
            this.htButtonNormalBrowEmpType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowEmpType.Name = "htButtonNormalBrowEmpType";
            this.htButtonNormalBrowEmpType.Size = new System.Drawing.Size(112, 30);
            this.htButtonNormalBrowEmpType.TabIndex = 190;
            this.htButtonNormalBrowEmpType.Text = "选择会员类型";
            // 
            // htTextBoxEmpTypeName
            // 
            this.htTextBoxEmpTypeName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxEmpTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpTypeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpTypeName.Location = new System.Drawing.Point(262, 25);
            this.htTextBoxEmpTypeName.Name = "htTextBoxEmpTypeName";
            this.htTextBoxEmpTypeName.ReadOnly = true;
            this.htTextBoxEmpTypeName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxEmpTypeName.TabIndex = 188;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(120, 30);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(129, 20);
            this.htLabel15.TabIndex = 189;
            this.htLabel15.Text = "会员类型名称";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htNumericUpDownDiscount);
            this.htPanel5.Controls.Add(this.htLabel10);
            this.htPanel5.Controls.Add(this.htButtonNormalBrowPricePlan);
            this.htPanel5.Controls.Add(this.htTextBoxPlanName);
            this.htPanel5.Controls.Add(this.htLabel13);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 332);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(901, 149);
            this.htPanel5.TabIndex = 15;
            // 
            // htButtonNormalBrowPricePlan
            // 
            this.htButtonNormalBrowPricePlan.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPricePlan.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTAlphaMouse = 140;
            this.htButtonNormalBrowPricePlan.HTAlphaNormal = 180;
            this.htButtonNormalBrowPricePlan.HTAlphaSelect = 48;
            this.htButtonNormalBrowPricePlan.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPricePlan.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPricePlan.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTImage = null;
            this.htButtonNormalBrowPricePlan.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPricePlan.HTShowFrame = true;
            this.htButtonNormalBrowPricePlan.HTShowImage = true;
            this.htButtonNormalBrowPricePlan.HTShowSelect = false;
            this.htButtonNormalBrowPricePlan.HTShowText = true;
            this.htButtonNormalBrowPricePlan.HTSysID = "";
            this.htButtonNormalBrowPricePlan.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBrowPricePlan.HTTextDiffImage = 5;
            this.htButtonNormalBrowPricePlan.Location = new System.Drawing.Point(602, 23);
            this.htButtonNormalBrowPricePlan.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPricePlan.Name = "htButtonNormalBrowPricePlan";
            this.htButtonNormalBrowPricePlan.Size = new System.Drawing.Size(112, 30);
            this.htButtonNormalBrowPricePlan.TabIndex = 215;
            this.htButtonNormalBrowPricePlan.Text = "选择价格方案";
            // 
            // htTextBoxPlanName
            // 
            this.htTextBoxPlanName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxPlanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPlanName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPlanName.Location = new System.Drawing.Point(262, 23);
            this.htTextBoxPlanName.Name = "htTextBoxPlanName";
            this.htTextBoxPlanName.ReadOnly = true;
            this.htTextBoxPlanName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPlanName.TabIndex = 200;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(119, 28);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(129, 20);
            this.htLabel13.TabIndex = 208;
            this.htLabel13.Text = "价格方案名称";
            // 
            // htNumericUpDownDiscount
            // 
            this.htNumericUpDownDiscount.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDiscount.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownDiscount.Location = new System.Drawing.Point(333, 84);
            this.htNumericUpDownDiscount.Name = "htNumericUpDownDiscount";
            this.htNumericUpDownDiscount.Size = new System.Drawing.Size(152, 35);
            this.htNumericUpDownDiscount.TabIndex = 236;
            this.htNumericUpDownDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownDiscount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(267, 89);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(60, 24);
            this.htLabel10.TabIndex = 237;
            this.htLabel10.Text = "折扣";
            // 
            // HTFrmSptVenuePrice01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 554);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanelEmp);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSptVenuePrice01";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanelEmp, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            this.htPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabelVenueType;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSpecial;
        private MIROVIA.Controls.HTRadioButton htRadioButtonEmp;
        private MIROVIA.Controls.HTRadioButton htRadioButtonCommon;
        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowEmpType;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpTypeName;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPricePlan;
        private MIROVIA.Controls.HTTextBox htTextBoxPlanName;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDiscount;
        private MIROVIA.Controls.HTLabel htLabel10;
    }
}
