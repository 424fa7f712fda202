namespace MIROVIA.Win
{
    partial class HTFrmBrowColor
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
            this.htNumericUpDownColorR = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownColorG = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownColorB = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownColorA = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htButtonGlassBrowColor = new MIROVIA.Controls.HTButtonGlass();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorA)).BeginInit();
            this.SuspendLayout();
            // 
            // htNumericUpDownColorR
            // 
            this.htNumericUpDownColorR.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownColorR.Location = new System.Drawing.Point(135, 99);
            this.htNumericUpDownColorR.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.htNumericUpDownColorR.Name = "htNumericUpDownColorR";
            this.htNumericUpDownColorR.Size = new System.Drawing.Size(104, 30);
            this.htNumericUpDownColorR.TabIndex = 219;
            this.htNumericUpDownColorR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownColorR.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(100, 104);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(29, 20);
            this.htLabel3.TabIndex = 220;
            this.htLabel3.Text = "红";
            // 
            // htNumericUpDownColorG
            // 
            this.htNumericUpDownColorG.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownColorG.Location = new System.Drawing.Point(135, 151);
            this.htNumericUpDownColorG.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.htNumericUpDownColorG.Name = "htNumericUpDownColorG";
            this.htNumericUpDownColorG.Size = new System.Drawing.Size(104, 30);
            this.htNumericUpDownColorG.TabIndex = 221;
            this.htNumericUpDownColorG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownColorG.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(100, 156);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(29, 20);
            this.htLabel1.TabIndex = 222;
            this.htLabel1.Text = "绿";
            // 
            // htNumericUpDownColorB
            // 
            this.htNumericUpDownColorB.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownColorB.Location = new System.Drawing.Point(135, 203);
            this.htNumericUpDownColorB.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.htNumericUpDownColorB.Name = "htNumericUpDownColorB";
            this.htNumericUpDownColorB.Size = new System.Drawing.Size(104, 30);
            this.htNumericUpDownColorB.TabIndex = 223;
            this.htNumericUpDownColorB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownColorB.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(100, 208);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(29, 20);
            this.htLabel2.TabIndex = 224;
            this.htLabel2.Text = "蓝";
            // 
            // htNumericUpDownColorA
            // 
            this.htNumericUpDownColorA.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownColorA.Location = new System.Drawing.Point(135, 255);
            this.htNumericUpDownColorA.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.htNumericUpDownColorA.Name = "htNumericUpDownColorA";
            this.htNumericUpDownColorA.Size = new System.Drawing.Size(104, 30);
            this.htNumericUpDownColorA.TabIndex = 225;
            this.htNumericUpDownColorA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownColorA.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(105, 260);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(19, 20);
            this.htLabel4.TabIndex = 226;
            this.htLabel4.Text = "A";
            // 
            // htButtonGlassBrowColor
            // 
            this.htButtonGlassBrowColor.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBrowColor.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassBrowColor.HTAlphaMouse = 64;
            this.htButtonGlassBrowColor.HTAlphaNormal = 64;
            this.htButtonGlassBrowColor.HTAlphaSelect = 48;
            this.htButtonGlassBrowColor.HTAlphaSelectMouse = 80;
            this.htButtonGlassBrowColor.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBrowColor.HTColorMouse = System.Drawing.Color.Green;
            this.htButtonGlassBrowColor.HTColorNormal = System.Drawing.Color.Green;
            this.htButtonGlassBrowColor.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBrowColor.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBrowColor.HTImage = null;
            this.htButtonGlassBrowColor.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBrowColor.HTShowFrame = true;
            this.htButtonGlassBrowColor.HTShowImage = true;
            this.htButtonGlassBrowColor.HTShowSelect = false;
            this.htButtonGlassBrowColor.HTShowText = true;
            this.htButtonGlassBrowColor.HTSysID = "";
            this.htButtonGlassBrowColor.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassBrowColor.HTTextDiffImage = 0;
            this.htButtonGlassBrowColor.Location = new System.Drawing.Point(268, 99);
            this.htButtonGlassBrowColor.Name = "htButtonGlassBrowColor";
            this.htButtonGlassBrowColor.Size = new System.Drawing.Size(160, 186);
            this.htButtonGlassBrowColor.TabIndex = 227;
            this.htButtonGlassBrowColor.Text = "颜  色";
            // 
            // HTFrmBrowColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(522, 397);
            this.Controls.Add(this.htButtonGlassBrowColor);
            this.Controls.Add(this.htNumericUpDownColorA);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownColorB);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htNumericUpDownColorG);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htNumericUpDownColorR);
            this.Controls.Add(this.htLabel3);
            this.Name = "HTFrmBrowColor";
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownColorR, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownColorG, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownColorB, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownColorA, 0);
            this.Controls.SetChildIndex(this.htButtonGlassBrowColor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColorA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownColorR;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownColorG;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownColorB;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownColorA;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassBrowColor;
    }
}
