namespace MIROVIA.App
{
    partial class HTFrmNavigate01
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
            this.htButtonPanel1 = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.htPanelMain.Controls.Add(this.htButtonPanel1);
            this.htPanelMain.Padding = new System.Windows.Forms.Padding(20);
            // 
            // htButtonPanel1
            // 
            this.htButtonPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanel1.CurrButton = null;
            this.htButtonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanel1.HTButtonAlphaMouse = 64;
            this.htButtonPanel1.HTButtonAlphaNormal = 0;
            this.htButtonPanel1.HTButtonAlphaSelect = 48;
            this.htButtonPanel1.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanel1.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanel1.HTButtonColorMouse = System.Drawing.Color.LightSalmon;
            this.htButtonPanel1.HTButtonColorNormal = System.Drawing.Color.LightSalmon;
            this.htButtonPanel1.HTButtonColorSelect = System.Drawing.Color.LightSalmon;
            this.htButtonPanel1.HTButtonColorSelectMouse = System.Drawing.Color.LightSalmon;
            this.htButtonPanel1.HTButtonDiff = 10;
            this.htButtonPanel1.HTButtonImage = null;
            this.htButtonPanel1.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanel1.HTButtonShowFrame = false;
            this.htButtonPanel1.HTButtonShowImage = true;
            this.htButtonPanel1.HTButtonShowSelect = true;
            this.htButtonPanel1.HTButtonShowText = true;
            this.htButtonPanel1.HTButtonSize = new System.Drawing.Size(80, 80);
            this.htButtonPanel1.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonPanel1.HTButtonTextDiffImage = 10;
            this.htButtonPanel1.HTViewArr = false;
            this.htButtonPanel1.HTViewRow = true;
            this.htButtonPanel1.HTViewSingle = false;
            this.htButtonPanel1.Location = new System.Drawing.Point(20, 20);
            this.htButtonPanel1.Name = "htButtonPanel1";
            this.htButtonPanel1.Size = new System.Drawing.Size(860, 331);
            this.htButtonPanel1.TabIndex = 138;
            // 
            // HTFrmNavigate01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmNavigate01";
            this.htPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonPanel htButtonPanel1;
    }
}
