namespace MIROVIA.SysMng
{
    partial class HTFrmMngPart05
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
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabelShop = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalChgShop = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htButtonNormalChgShop);
            this.htPanelMain.Controls.Add(this.htLabelShop);
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Size = new System.Drawing.Size(900, 445);
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(142, 50);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(231, 35);
            this.htLabel2.TabIndex = 1;
            this.htLabel2.Text = "本机注册分店";
            // 
            // htLabelShop
            // 
            this.htLabelShop.AutoSize = true;
            this.htLabelShop.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelShop.ForeColor = System.Drawing.Color.Blue;
            this.htLabelShop.Location = new System.Drawing.Point(240, 143);
            this.htLabelShop.Name = "htLabelShop";
            this.htLabelShop.Size = new System.Drawing.Size(252, 56);
            this.htLabelShop.TabIndex = 2;
            this.htLabelShop.Text = "当前分店";
            // 
            // htButtonNormalChgShop
            // 
            this.htButtonNormalChgShop.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalChgShop.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalChgShop.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalChgShop.HTAlphaMouse = 140;
            this.htButtonNormalChgShop.HTAlphaNormal = 180;
            this.htButtonNormalChgShop.HTAlphaSelect = 48;
            this.htButtonNormalChgShop.HTAlphaSelectMouse = 80;
            this.htButtonNormalChgShop.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalChgShop.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgShop.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgShop.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalChgShop.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalChgShop.HTImage = null;
            this.htButtonNormalChgShop.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalChgShop.HTShowFrame = true;
            this.htButtonNormalChgShop.HTShowImage = true;
            this.htButtonNormalChgShop.HTShowSelect = false;
            this.htButtonNormalChgShop.HTShowText = true;
            this.htButtonNormalChgShop.HTSysID = "";
            this.htButtonNormalChgShop.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalChgShop.HTTextDiffImage = 5;
            this.htButtonNormalChgShop.Location = new System.Drawing.Point(525, 268);
            this.htButtonNormalChgShop.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalChgShop.Name = "htButtonNormalChgShop";
            this.htButtonNormalChgShop.Size = new System.Drawing.Size(215, 58);
            this.htButtonNormalChgShop.TabIndex = 10;
            this.htButtonNormalChgShop.TabStop = false;
            this.htButtonNormalChgShop.Text = "改变注册分店";
            this.htButtonNormalChgShop.Click += new System.EventHandler(this.htButtonNormalChgShop_Click);
            // 
            // HTFrmMngPart04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngPart04";
            this.Size = new System.Drawing.Size(900, 483);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabelShop;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalChgShop;
    }
}
