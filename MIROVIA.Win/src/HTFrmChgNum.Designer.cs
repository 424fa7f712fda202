namespace MIROVIA.Win
{
    partial class HTFrmChgNum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmChgNum));
            this.htLabelTitle = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDown1 = new MIROVIA.Controls.HTNumericUpDown();
            this.htButtonGlassLeft = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassRight = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum1 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum2 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum4 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum3 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum5 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum9 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum8 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum7 = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNum6 = new MIROVIA.Controls.HTButtonGlass();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // htLabelTitle
            // 
            this.htLabelTitle.AutoSize = true;
            this.htLabelTitle.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelTitle.Location = new System.Drawing.Point(86, 99);
            this.htLabelTitle.Name = "htLabelTitle";
            this.htLabelTitle.Size = new System.Drawing.Size(151, 33);
            this.htLabelTitle.TabIndex = 11;
            this.htLabelTitle.Text = "htLabel1";
            // 
            // htNumericUpDown1
            // 
            this.htNumericUpDown1.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDown1.Location = new System.Drawing.Point(178, 203);
            this.htNumericUpDown1.Name = "htNumericUpDown1";
            this.htNumericUpDown1.Size = new System.Drawing.Size(308, 38);
            this.htNumericUpDown1.TabIndex = 12;
            this.htNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htButtonGlassLeft
            // 
            this.htButtonGlassLeft.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassLeft.HTAlphaMouse = 64;
            this.htButtonGlassLeft.HTAlphaNormal = 0;
            this.htButtonGlassLeft.HTAlphaSelect = 48;
            this.htButtonGlassLeft.HTAlphaSelectMouse = 80;
            this.htButtonGlassLeft.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassLeft.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassLeft.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassLeft.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassLeft.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassLeft.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassLeft.HTImage")));
            this.htButtonGlassLeft.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassLeft.HTShowFrame = false;
            this.htButtonGlassLeft.HTShowImage = true;
            this.htButtonGlassLeft.HTShowSelect = true;
            this.htButtonGlassLeft.HTShowText = true;
            this.htButtonGlassLeft.HTSysID = "";
            this.htButtonGlassLeft.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassLeft.HTTextDiffImage = 0;
            this.htButtonGlassLeft.Location = new System.Drawing.Point(110, 203);
            this.htButtonGlassLeft.Name = "htButtonGlassLeft";
            this.htButtonGlassLeft.Size = new System.Drawing.Size(62, 38);
            this.htButtonGlassLeft.TabIndex = 13;
            // 
            // htButtonGlassRight
            // 
            this.htButtonGlassRight.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassRight.HTAlphaMouse = 64;
            this.htButtonGlassRight.HTAlphaNormal = 0;
            this.htButtonGlassRight.HTAlphaSelect = 48;
            this.htButtonGlassRight.HTAlphaSelectMouse = 80;
            this.htButtonGlassRight.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassRight.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassRight.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassRight.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassRight.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassRight.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassRight.HTImage")));
            this.htButtonGlassRight.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassRight.HTShowFrame = false;
            this.htButtonGlassRight.HTShowImage = true;
            this.htButtonGlassRight.HTShowSelect = true;
            this.htButtonGlassRight.HTShowText = true;
            this.htButtonGlassRight.HTSysID = "";
            this.htButtonGlassRight.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassRight.HTTextDiffImage = 0;
            this.htButtonGlassRight.Location = new System.Drawing.Point(492, 203);
            this.htButtonGlassRight.Name = "htButtonGlassRight";
            this.htButtonGlassRight.Size = new System.Drawing.Size(62, 38);
            this.htButtonGlassRight.TabIndex = 14;
            // 
            // htButtonGlassNum1
            // 
            this.htButtonGlassNum1.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum1.HTAlphaMouse = 64;
            this.htButtonGlassNum1.HTAlphaNormal = 0;
            this.htButtonGlassNum1.HTAlphaSelect = 48;
            this.htButtonGlassNum1.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum1.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum1.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum1.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum1.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum1.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum1.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum1.HTImage")));
            this.htButtonGlassNum1.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum1.HTShowFrame = false;
            this.htButtonGlassNum1.HTShowImage = true;
            this.htButtonGlassNum1.HTShowSelect = true;
            this.htButtonGlassNum1.HTShowText = true;
            this.htButtonGlassNum1.HTSysID = "";
            this.htButtonGlassNum1.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum1.HTTextDiffImage = 0;
            this.htButtonGlassNum1.Location = new System.Drawing.Point(32, 282);
            this.htButtonGlassNum1.Name = "htButtonGlassNum1";
            this.htButtonGlassNum1.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum1.TabIndex = 15;
            // 
            // htButtonGlassNum2
            // 
            this.htButtonGlassNum2.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum2.HTAlphaMouse = 64;
            this.htButtonGlassNum2.HTAlphaNormal = 0;
            this.htButtonGlassNum2.HTAlphaSelect = 48;
            this.htButtonGlassNum2.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum2.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum2.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum2.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum2.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum2.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum2.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum2.HTImage")));
            this.htButtonGlassNum2.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum2.HTShowFrame = false;
            this.htButtonGlassNum2.HTShowImage = true;
            this.htButtonGlassNum2.HTShowSelect = true;
            this.htButtonGlassNum2.HTShowText = true;
            this.htButtonGlassNum2.HTSysID = "";
            this.htButtonGlassNum2.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum2.HTTextDiffImage = 0;
            this.htButtonGlassNum2.Location = new System.Drawing.Point(98, 282);
            this.htButtonGlassNum2.Name = "htButtonGlassNum2";
            this.htButtonGlassNum2.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum2.TabIndex = 16;
            // 
            // htButtonGlassNum4
            // 
            this.htButtonGlassNum4.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum4.HTAlphaMouse = 64;
            this.htButtonGlassNum4.HTAlphaNormal = 0;
            this.htButtonGlassNum4.HTAlphaSelect = 48;
            this.htButtonGlassNum4.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum4.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum4.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum4.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum4.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum4.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum4.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum4.HTImage")));
            this.htButtonGlassNum4.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum4.HTShowFrame = false;
            this.htButtonGlassNum4.HTShowImage = true;
            this.htButtonGlassNum4.HTShowSelect = true;
            this.htButtonGlassNum4.HTShowText = true;
            this.htButtonGlassNum4.HTSysID = "";
            this.htButtonGlassNum4.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum4.HTTextDiffImage = 0;
            this.htButtonGlassNum4.Location = new System.Drawing.Point(230, 282);
            this.htButtonGlassNum4.Name = "htButtonGlassNum4";
            this.htButtonGlassNum4.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum4.TabIndex = 18;
            // 
            // htButtonGlassNum3
            // 
            this.htButtonGlassNum3.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum3.HTAlphaMouse = 64;
            this.htButtonGlassNum3.HTAlphaNormal = 0;
            this.htButtonGlassNum3.HTAlphaSelect = 48;
            this.htButtonGlassNum3.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum3.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum3.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum3.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum3.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum3.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum3.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum3.HTImage")));
            this.htButtonGlassNum3.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum3.HTShowFrame = false;
            this.htButtonGlassNum3.HTShowImage = true;
            this.htButtonGlassNum3.HTShowSelect = true;
            this.htButtonGlassNum3.HTShowText = true;
            this.htButtonGlassNum3.HTSysID = "";
            this.htButtonGlassNum3.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum3.HTTextDiffImage = 0;
            this.htButtonGlassNum3.Location = new System.Drawing.Point(164, 282);
            this.htButtonGlassNum3.Name = "htButtonGlassNum3";
            this.htButtonGlassNum3.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum3.TabIndex = 17;
            // 
            // htButtonGlassNum5
            // 
            this.htButtonGlassNum5.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum5.HTAlphaMouse = 64;
            this.htButtonGlassNum5.HTAlphaNormal = 0;
            this.htButtonGlassNum5.HTAlphaSelect = 48;
            this.htButtonGlassNum5.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum5.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum5.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum5.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum5.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum5.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum5.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum5.HTImage")));
            this.htButtonGlassNum5.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum5.HTShowFrame = false;
            this.htButtonGlassNum5.HTShowImage = true;
            this.htButtonGlassNum5.HTShowSelect = true;
            this.htButtonGlassNum5.HTShowText = true;
            this.htButtonGlassNum5.HTSysID = "";
            this.htButtonGlassNum5.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum5.HTTextDiffImage = 0;
            this.htButtonGlassNum5.Location = new System.Drawing.Point(296, 282);
            this.htButtonGlassNum5.Name = "htButtonGlassNum5";
            this.htButtonGlassNum5.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum5.TabIndex = 19;
            // 
            // htButtonGlassNum9
            // 
            this.htButtonGlassNum9.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum9.HTAlphaMouse = 64;
            this.htButtonGlassNum9.HTAlphaNormal = 0;
            this.htButtonGlassNum9.HTAlphaSelect = 48;
            this.htButtonGlassNum9.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum9.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum9.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum9.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum9.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum9.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum9.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum9.HTImage")));
            this.htButtonGlassNum9.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum9.HTShowFrame = false;
            this.htButtonGlassNum9.HTShowImage = true;
            this.htButtonGlassNum9.HTShowSelect = true;
            this.htButtonGlassNum9.HTShowText = true;
            this.htButtonGlassNum9.HTSysID = "";
            this.htButtonGlassNum9.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum9.HTTextDiffImage = 0;
            this.htButtonGlassNum9.Location = new System.Drawing.Point(560, 282);
            this.htButtonGlassNum9.Name = "htButtonGlassNum9";
            this.htButtonGlassNum9.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum9.TabIndex = 23;
            // 
            // htButtonGlassNum8
            // 
            this.htButtonGlassNum8.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum8.HTAlphaMouse = 64;
            this.htButtonGlassNum8.HTAlphaNormal = 0;
            this.htButtonGlassNum8.HTAlphaSelect = 48;
            this.htButtonGlassNum8.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum8.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum8.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum8.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum8.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum8.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum8.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum8.HTImage")));
            this.htButtonGlassNum8.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum8.HTShowFrame = false;
            this.htButtonGlassNum8.HTShowImage = true;
            this.htButtonGlassNum8.HTShowSelect = true;
            this.htButtonGlassNum8.HTShowText = true;
            this.htButtonGlassNum8.HTSysID = "";
            this.htButtonGlassNum8.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum8.HTTextDiffImage = 0;
            this.htButtonGlassNum8.Location = new System.Drawing.Point(494, 282);
            this.htButtonGlassNum8.Name = "htButtonGlassNum8";
            this.htButtonGlassNum8.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum8.TabIndex = 22;
            // 
            // htButtonGlassNum7
            // 
            this.htButtonGlassNum7.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum7.HTAlphaMouse = 64;
            this.htButtonGlassNum7.HTAlphaNormal = 0;
            this.htButtonGlassNum7.HTAlphaSelect = 48;
            this.htButtonGlassNum7.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum7.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum7.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum7.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum7.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum7.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum7.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum7.HTImage")));
            this.htButtonGlassNum7.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum7.HTShowFrame = false;
            this.htButtonGlassNum7.HTShowImage = true;
            this.htButtonGlassNum7.HTShowSelect = true;
            this.htButtonGlassNum7.HTShowText = true;
            this.htButtonGlassNum7.HTSysID = "";
            this.htButtonGlassNum7.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum7.HTTextDiffImage = 0;
            this.htButtonGlassNum7.Location = new System.Drawing.Point(428, 282);
            this.htButtonGlassNum7.Name = "htButtonGlassNum7";
            this.htButtonGlassNum7.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum7.TabIndex = 21;
            // 
            // htButtonGlassNum6
            // 
            this.htButtonGlassNum6.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNum6.HTAlphaMouse = 64;
            this.htButtonGlassNum6.HTAlphaNormal = 0;
            this.htButtonGlassNum6.HTAlphaSelect = 48;
            this.htButtonGlassNum6.HTAlphaSelectMouse = 80;
            this.htButtonGlassNum6.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNum6.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNum6.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNum6.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNum6.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNum6.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassNum6.HTImage")));
            this.htButtonGlassNum6.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNum6.HTShowFrame = false;
            this.htButtonGlassNum6.HTShowImage = true;
            this.htButtonGlassNum6.HTShowSelect = true;
            this.htButtonGlassNum6.HTShowText = true;
            this.htButtonGlassNum6.HTSysID = "";
            this.htButtonGlassNum6.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonGlassNum6.HTTextDiffImage = 0;
            this.htButtonGlassNum6.Location = new System.Drawing.Point(362, 282);
            this.htButtonGlassNum6.Name = "htButtonGlassNum6";
            this.htButtonGlassNum6.Size = new System.Drawing.Size(60, 60);
            this.htButtonGlassNum6.TabIndex = 20;
            // 
            // HTFrmChgNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(664, 422);
            this.Controls.Add(this.htButtonGlassNum9);
            this.Controls.Add(this.htButtonGlassNum8);
            this.Controls.Add(this.htButtonGlassNum7);
            this.Controls.Add(this.htButtonGlassNum6);
            this.Controls.Add(this.htButtonGlassNum5);
            this.Controls.Add(this.htButtonGlassNum4);
            this.Controls.Add(this.htButtonGlassNum3);
            this.Controls.Add(this.htButtonGlassNum2);
            this.Controls.Add(this.htButtonGlassNum1);
            this.Controls.Add(this.htButtonGlassRight);
            this.Controls.Add(this.htButtonGlassLeft);
            this.Controls.Add(this.htLabelTitle);
            this.Controls.Add(this.htNumericUpDown1);
            this.Name = "HTFrmChgNum";
            this.Controls.SetChildIndex(this.htNumericUpDown1, 0);
            this.Controls.SetChildIndex(this.htLabelTitle, 0);
            this.Controls.SetChildIndex(this.htButtonGlassLeft, 0);
            this.Controls.SetChildIndex(this.htButtonGlassRight, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum1, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum2, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum3, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum4, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum5, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum6, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum7, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum8, 0);
            this.Controls.SetChildIndex(this.htButtonGlassNum9, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private MIROVIA.Controls.HTLabel htLabelTitle;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDown1;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassLeft;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassRight;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum1;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum2;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum4;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum3;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum5;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum9;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum8;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum7;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNum6;
    }
}
