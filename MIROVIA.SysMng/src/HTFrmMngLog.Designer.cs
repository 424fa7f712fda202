namespace MIROVIA.SysMng
{
    partial class HTFrmMngLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMngLog));
            this.htButtonGlassWinParam = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinOprtLog = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinOprt = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinParam);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinOprtLog);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinOprt);
            // 
            // htButtonGlassWinParam
            // 
            this.htButtonGlassWinParam.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinParam.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinParam.HTAlphaMouse = 64;
            this.htButtonGlassWinParam.HTAlphaNormal = 180;
            this.htButtonGlassWinParam.HTAlphaSelect = 48;
            this.htButtonGlassWinParam.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinParam.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinParam.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinParam.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinParam.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinParam.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinParam.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinParam.HTImage")));
            this.htButtonGlassWinParam.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinParam.HTShowFrame = true;
            this.htButtonGlassWinParam.HTShowImage = true;
            this.htButtonGlassWinParam.HTShowSelect = true;
            this.htButtonGlassWinParam.HTShowText = true;
            this.htButtonGlassWinParam.HTSysID = "";
            this.htButtonGlassWinParam.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinParam.HTTextDiffImage = 5;
            this.htButtonGlassWinParam.Location = new System.Drawing.Point(20, 9);
            this.htButtonGlassWinParam.Name = "htButtonGlassWinParam";
            this.htButtonGlassWinParam.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinParam.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinParam.TabIndex = 6;
            this.htButtonGlassWinParam.Text = "相关参数";
            // 
            // htButtonGlassWinOprtLog
            // 
            this.htButtonGlassWinOprtLog.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinOprtLog.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinOprtLog.HTAlphaMouse = 64;
            this.htButtonGlassWinOprtLog.HTAlphaNormal = 180;
            this.htButtonGlassWinOprtLog.HTAlphaSelect = 48;
            this.htButtonGlassWinOprtLog.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinOprtLog.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinOprtLog.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinOprtLog.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinOprtLog.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinOprtLog.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinOprtLog.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinOprtLog.HTImage")));
            this.htButtonGlassWinOprtLog.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinOprtLog.HTShowFrame = true;
            this.htButtonGlassWinOprtLog.HTShowImage = true;
            this.htButtonGlassWinOprtLog.HTShowSelect = true;
            this.htButtonGlassWinOprtLog.HTShowText = true;
            this.htButtonGlassWinOprtLog.HTSysID = "";
            this.htButtonGlassWinOprtLog.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinOprtLog.HTTextDiffImage = 5;
            this.htButtonGlassWinOprtLog.Location = new System.Drawing.Point(290, 9);
            this.htButtonGlassWinOprtLog.Name = "htButtonGlassWinOprtLog";
            this.htButtonGlassWinOprtLog.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinOprtLog.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinOprtLog.TabIndex = 5;
            this.htButtonGlassWinOprtLog.Text = "操作员日志";
            // 
            // htButtonGlassWinOprt
            // 
            this.htButtonGlassWinOprt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinOprt.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinOprt.HTAlphaMouse = 64;
            this.htButtonGlassWinOprt.HTAlphaNormal = 180;
            this.htButtonGlassWinOprt.HTAlphaSelect = 48;
            this.htButtonGlassWinOprt.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinOprt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinOprt.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinOprt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinOprt.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinOprt.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinOprt.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinOprt.HTImage")));
            this.htButtonGlassWinOprt.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinOprt.HTShowFrame = true;
            this.htButtonGlassWinOprt.HTShowImage = true;
            this.htButtonGlassWinOprt.HTShowSelect = true;
            this.htButtonGlassWinOprt.HTShowText = true;
            this.htButtonGlassWinOprt.HTSysID = "";
            this.htButtonGlassWinOprt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinOprt.HTTextDiffImage = 5;
            this.htButtonGlassWinOprt.Location = new System.Drawing.Point(155, 9);
            this.htButtonGlassWinOprt.Name = "htButtonGlassWinOprt";
            this.htButtonGlassWinOprt.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinOprt.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinOprt.TabIndex = 4;
            this.htButtonGlassWinOprt.Text = "查询授权";
            // 
            // HTFrmMngLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngLog";
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinParam;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinOprtLog;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinOprt;
    }
}
