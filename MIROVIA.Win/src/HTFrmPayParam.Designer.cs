namespace MIROVIA.Win
{
    partial class HTFrmPayParam
    {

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
            this.htRadioButtonZeroAccuracy30 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonZeroType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonZeroAccuracy40 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonZeroType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonZeroType30 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonZeroType40 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonZeroAccuracy20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonZeroAccuracy10 = new MIROVIA.Controls.HTRadioButton();
            this.groupBoxZeroAccuracy = new System.Windows.Forms.GroupBox();
            this.groupBoxZeroType = new System.Windows.Forms.GroupBox();
            this.htPanelMain.SuspendLayout();
            this.groupBoxZeroAccuracy.SuspendLayout();
            this.groupBoxZeroType.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.groupBoxZeroType);
            this.htPanelMain.Controls.Add(this.groupBoxZeroAccuracy);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Size = new System.Drawing.Size(900, 533);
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(621, 415);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htRadioButtonZeroAccuracy30
            // 
            this.htRadioButtonZeroAccuracy30.AutoSize = true;
            this.htRadioButtonZeroAccuracy30.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroAccuracy30.ForeColor = System.Drawing.Color.Black;
            this.htRadioButtonZeroAccuracy30.Location = new System.Drawing.Point(18, 167);
            this.htRadioButtonZeroAccuracy30.Name = "htRadioButtonZeroAccuracy30";
            this.htRadioButtonZeroAccuracy30.Size = new System.Drawing.Size(147, 33);
            this.htRadioButtonZeroAccuracy30.TabIndex = 21;
            this.htRadioButtonZeroAccuracy30.TabStop = true;
            this.htRadioButtonZeroAccuracy30.Text = "抹零到元";
            this.htRadioButtonZeroAccuracy30.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonZeroType10
            // 
            this.htRadioButtonZeroType10.AutoSize = true;
            this.htRadioButtonZeroType10.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroType10.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonZeroType10.Location = new System.Drawing.Point(28, 25);
            this.htRadioButtonZeroType10.Name = "htRadioButtonZeroType10";
            this.htRadioButtonZeroType10.Size = new System.Drawing.Size(118, 33);
            this.htRadioButtonZeroType10.TabIndex = 20;
            this.htRadioButtonZeroType10.TabStop = true;
            this.htRadioButtonZeroType10.Text = "不抹零";
            this.htRadioButtonZeroType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonZeroAccuracy40
            // 
            this.htRadioButtonZeroAccuracy40.AutoSize = true;
            this.htRadioButtonZeroAccuracy40.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroAccuracy40.ForeColor = System.Drawing.Color.Black;
            this.htRadioButtonZeroAccuracy40.Location = new System.Drawing.Point(18, 238);
            this.htRadioButtonZeroAccuracy40.Name = "htRadioButtonZeroAccuracy40";
            this.htRadioButtonZeroAccuracy40.Size = new System.Drawing.Size(147, 33);
            this.htRadioButtonZeroAccuracy40.TabIndex = 22;
            this.htRadioButtonZeroAccuracy40.TabStop = true;
            this.htRadioButtonZeroAccuracy40.Text = "抹零到角";
            this.htRadioButtonZeroAccuracy40.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonZeroType20
            // 
            this.htRadioButtonZeroType20.AutoSize = true;
            this.htRadioButtonZeroType20.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroType20.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonZeroType20.Location = new System.Drawing.Point(28, 96);
            this.htRadioButtonZeroType20.Name = "htRadioButtonZeroType20";
            this.htRadioButtonZeroType20.Size = new System.Drawing.Size(147, 33);
            this.htRadioButtonZeroType20.TabIndex = 23;
            this.htRadioButtonZeroType20.TabStop = true;
            this.htRadioButtonZeroType20.Text = "四舍五入";
            this.htRadioButtonZeroType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonZeroType30
            // 
            this.htRadioButtonZeroType30.AutoSize = true;
            this.htRadioButtonZeroType30.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroType30.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonZeroType30.Location = new System.Drawing.Point(28, 167);
            this.htRadioButtonZeroType30.Name = "htRadioButtonZeroType30";
            this.htRadioButtonZeroType30.Size = new System.Drawing.Size(147, 33);
            this.htRadioButtonZeroType30.TabIndex = 24;
            this.htRadioButtonZeroType30.TabStop = true;
            this.htRadioButtonZeroType30.Text = "直接进位";
            this.htRadioButtonZeroType30.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonZeroType40
            // 
            this.htRadioButtonZeroType40.AutoSize = true;
            this.htRadioButtonZeroType40.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroType40.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonZeroType40.Location = new System.Drawing.Point(28, 238);
            this.htRadioButtonZeroType40.Name = "htRadioButtonZeroType40";
            this.htRadioButtonZeroType40.Size = new System.Drawing.Size(147, 33);
            this.htRadioButtonZeroType40.TabIndex = 25;
            this.htRadioButtonZeroType40.TabStop = true;
            this.htRadioButtonZeroType40.Text = "抹去零头";
            this.htRadioButtonZeroType40.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonZeroAccuracy20
            // 
            this.htRadioButtonZeroAccuracy20.AutoSize = true;
            this.htRadioButtonZeroAccuracy20.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroAccuracy20.ForeColor = System.Drawing.Color.Black;
            this.htRadioButtonZeroAccuracy20.Location = new System.Drawing.Point(18, 96);
            this.htRadioButtonZeroAccuracy20.Name = "htRadioButtonZeroAccuracy20";
            this.htRadioButtonZeroAccuracy20.Size = new System.Drawing.Size(176, 33);
            this.htRadioButtonZeroAccuracy20.TabIndex = 27;
            this.htRadioButtonZeroAccuracy20.TabStop = true;
            this.htRadioButtonZeroAccuracy20.Text = "抹零到十元";
            this.htRadioButtonZeroAccuracy20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonZeroAccuracy10
            // 
            this.htRadioButtonZeroAccuracy10.AutoSize = true;
            this.htRadioButtonZeroAccuracy10.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonZeroAccuracy10.ForeColor = System.Drawing.Color.Black;
            this.htRadioButtonZeroAccuracy10.Location = new System.Drawing.Point(18, 25);
            this.htRadioButtonZeroAccuracy10.Name = "htRadioButtonZeroAccuracy10";
            this.htRadioButtonZeroAccuracy10.Size = new System.Drawing.Size(176, 33);
            this.htRadioButtonZeroAccuracy10.TabIndex = 26;
            this.htRadioButtonZeroAccuracy10.TabStop = true;
            this.htRadioButtonZeroAccuracy10.Text = "抹零到百元";
            this.htRadioButtonZeroAccuracy10.UseVisualStyleBackColor = true;
            // 
            // groupBoxZeroAccuracy
            // 
            this.groupBoxZeroAccuracy.Controls.Add(this.htRadioButtonZeroAccuracy10);
            this.groupBoxZeroAccuracy.Controls.Add(this.htRadioButtonZeroAccuracy20);
            this.groupBoxZeroAccuracy.Controls.Add(this.htRadioButtonZeroAccuracy30);
            this.groupBoxZeroAccuracy.Controls.Add(this.htRadioButtonZeroAccuracy40);
            this.groupBoxZeroAccuracy.Location = new System.Drawing.Point(359, 66);
            this.groupBoxZeroAccuracy.Name = "groupBoxZeroAccuracy";
            this.groupBoxZeroAccuracy.Size = new System.Drawing.Size(226, 305);
            this.groupBoxZeroAccuracy.TabIndex = 28;
            this.groupBoxZeroAccuracy.TabStop = false;
            // 
            // groupBoxZeroType
            // 
            this.groupBoxZeroType.Controls.Add(this.htRadioButtonZeroType10);
            this.groupBoxZeroType.Controls.Add(this.htRadioButtonZeroType20);
            this.groupBoxZeroType.Controls.Add(this.htRadioButtonZeroType40);
            this.groupBoxZeroType.Controls.Add(this.htRadioButtonZeroType30);
            this.groupBoxZeroType.Location = new System.Drawing.Point(104, 66);
            this.groupBoxZeroType.Name = "groupBoxZeroType";
            this.groupBoxZeroType.Size = new System.Drawing.Size(226, 305);
            this.groupBoxZeroType.TabIndex = 29;
            this.groupBoxZeroType.TabStop = false;
            // 
            // HTFrmPayParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmPayParam";
            this.Size = new System.Drawing.Size(900, 571);
            this.htPanelMain.ResumeLayout(false);
            this.groupBoxZeroAccuracy.ResumeLayout(false);
            this.groupBoxZeroAccuracy.PerformLayout();
            this.groupBoxZeroType.ResumeLayout(false);
            this.groupBoxZeroType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroType40;
        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroType30;
        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroAccuracy40;
        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroAccuracy30;
        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroType10;
        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroAccuracy20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonZeroAccuracy10;
        private System.Windows.Forms.GroupBox groupBoxZeroType;
        private System.Windows.Forms.GroupBox groupBoxZeroAccuracy;
    }

}
