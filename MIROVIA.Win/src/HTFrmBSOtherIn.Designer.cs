namespace MIROVIA.Win
{
    partial class HTFrmBSOtherIn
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.htNumericUpDownInMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalPutMoney = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxInOutClass = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelInOutClass = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInMoney)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htButtonPanelInOutClass);
            this.htPanelMain.Size = new System.Drawing.Size(900, 576);
            // 
            // htNumericUpDownInMoney
            // 
            this.htNumericUpDownInMoney.DecimalPlaces = 2;
            this.htNumericUpDownInMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownInMoney.Location = new System.Drawing.Point(116, 171);
            this.htNumericUpDownInMoney.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownInMoney.Name = "htNumericUpDownInMoney";
            this.htNumericUpDownInMoney.Size = new System.Drawing.Size(186, 44);
            this.htNumericUpDownInMoney.TabIndex = 16;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(55, 182);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 15;
            this.htLabel2.Text = "收入";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(116, 257);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(438, 126);
            this.htTextBoxRemark.TabIndex = 40;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(55, 256);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 41;
            this.htLabel7.Text = "备注";
            // 
            // htButtonNormalPutMoney
            // 
            this.htButtonNormalPutMoney.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPutMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPutMoney.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPutMoney.HTAlphaMouse = 140;
            this.htButtonNormalPutMoney.HTAlphaNormal = 180;
            this.htButtonNormalPutMoney.HTAlphaSelect = 48;
            this.htButtonNormalPutMoney.HTAlphaSelectMouse = 80;
            this.htButtonNormalPutMoney.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPutMoney.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPutMoney.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPutMoney.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPutMoney.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPutMoney.HTImage = null;
            this.htButtonNormalPutMoney.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPutMoney.HTShowFrame = true;
            this.htButtonNormalPutMoney.HTShowImage = true;
            this.htButtonNormalPutMoney.HTShowSelect = false;
            this.htButtonNormalPutMoney.HTShowText = true;
            this.htButtonNormalPutMoney.HTSysID = "";
            this.htButtonNormalPutMoney.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPutMoney.HTTextDiffImage = 5;
            this.htButtonNormalPutMoney.Location = new System.Drawing.Point(183, 416);
            this.htButtonNormalPutMoney.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPutMoney.Name = "htButtonNormalPutMoney";
            this.htButtonNormalPutMoney.Size = new System.Drawing.Size(193, 60);
            this.htButtonNormalPutMoney.TabIndex = 42;
            this.htButtonNormalPutMoney.Text = "收  入";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htTextBoxInOutClass);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htNumericUpDownInMoney);
            this.htPanel1.Controls.Add(this.htButtonNormalPutMoney);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htTextBoxRemark);
            this.htPanel1.Controls.Add(this.htLabel7);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(300, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(600, 576);
            this.htPanel1.TabIndex = 43;
            // 
            // htTextBoxInOutClass
            // 
            this.htTextBoxInOutClass.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxInOutClass.Location = new System.Drawing.Point(116, 97);
            this.htTextBoxInOutClass.Name = "htTextBoxInOutClass";
            this.htTextBoxInOutClass.Size = new System.Drawing.Size(344, 44);
            this.htTextBoxInOutClass.TabIndex = 45;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(55, 108);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 44;
            this.htLabel3.Text = "类型";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 576);
            this.htLabel1.TabIndex = 43;
            this.htLabel1.Text = "收入";
            // 
            // htButtonPanelInOutClass
            // 
            this.htButtonPanelInOutClass.AutoScroll = true;
            this.htButtonPanelInOutClass.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelInOutClass.CurrButton = null;
            this.htButtonPanelInOutClass.Dock = System.Windows.Forms.DockStyle.Left;
            this.htButtonPanelInOutClass.HTButtonAlphaMouse = 64;
            this.htButtonPanelInOutClass.HTButtonAlphaNormal = 32;
            this.htButtonPanelInOutClass.HTButtonAlphaSelect = 48;
            this.htButtonPanelInOutClass.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelInOutClass.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelInOutClass.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelInOutClass.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelInOutClass.HTButtonColorSelect = System.Drawing.Color.Teal;
            this.htButtonPanelInOutClass.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelInOutClass.HTButtonDiff = 10;
            this.htButtonPanelInOutClass.HTButtonImage = null;
            this.htButtonPanelInOutClass.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelInOutClass.HTButtonShowFrame = true;
            this.htButtonPanelInOutClass.HTButtonShowImage = true;
            this.htButtonPanelInOutClass.HTButtonShowSelect = true;
            this.htButtonPanelInOutClass.HTButtonShowText = true;
            this.htButtonPanelInOutClass.HTButtonSize = new System.Drawing.Size(120, 60);
            this.htButtonPanelInOutClass.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelInOutClass.HTButtonTextDiffImage = 10;
            this.htButtonPanelInOutClass.HTViewArr = true;
            this.htButtonPanelInOutClass.HTViewRow = true;
            this.htButtonPanelInOutClass.HTViewSingle = false;
            this.htButtonPanelInOutClass.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelInOutClass.Name = "htButtonPanelInOutClass";
            this.htButtonPanelInOutClass.Size = new System.Drawing.Size(300, 576);
            this.htButtonPanelInOutClass.TabIndex = 141;
            // 
            // HTFrmBSOtherIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSOtherIn";
            this.Size = new System.Drawing.Size(900, 614);
            this.htPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInMoney)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInMoney;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPutMoney;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelInOutClass;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxInOutClass;
        private MIROVIA.Controls.HTLabel htLabel3;
    }
}
