namespace MIROVIA.GLMng
{
    partial class HTFrmMngUnit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMngUnit));
            this.htButtonGlassWinUnitTrans = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinParam = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinUnit = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinUnitTrans);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinParam);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinUnit);
            // 
            // htButtonGlassWinUnitTrans
            // 
            this.htButtonGlassWinUnitTrans.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinUnitTrans.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinUnitTrans.HTAlphaMouse = 64;
            this.htButtonGlassWinUnitTrans.HTAlphaNormal = 180;
            this.htButtonGlassWinUnitTrans.HTAlphaSelect = 48;
            this.htButtonGlassWinUnitTrans.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinUnitTrans.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinUnitTrans.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinUnitTrans.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinUnitTrans.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinUnitTrans.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinUnitTrans.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinUnitTrans.HTImage")));
            this.htButtonGlassWinUnitTrans.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinUnitTrans.HTShowFrame = true;
            this.htButtonGlassWinUnitTrans.HTShowImage = true;
            this.htButtonGlassWinUnitTrans.HTShowSelect = true;
            this.htButtonGlassWinUnitTrans.HTShowText = true;
            this.htButtonGlassWinUnitTrans.HTSysID = "";
            this.htButtonGlassWinUnitTrans.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinUnitTrans.HTTextDiffImage = 5;
            this.htButtonGlassWinUnitTrans.Location = new System.Drawing.Point(290, 9);
            this.htButtonGlassWinUnitTrans.Name = "htButtonGlassWinUnitTrans";
            this.htButtonGlassWinUnitTrans.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinUnitTrans.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinUnitTrans.TabIndex = 14;
            this.htButtonGlassWinUnitTrans.Text = "单位转化";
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
            this.htButtonGlassWinParam.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinParam.HTTextDiffImage = 5;
            this.htButtonGlassWinParam.Location = new System.Drawing.Point(20, 9);
            this.htButtonGlassWinParam.Name = "htButtonGlassWinParam";
            this.htButtonGlassWinParam.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinParam.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinParam.TabIndex = 13;
            this.htButtonGlassWinParam.Text = "相关参数";
            // 
            // htButtonGlassWinUnit
            // 
            this.htButtonGlassWinUnit.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinUnit.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinUnit.HTAlphaMouse = 64;
            this.htButtonGlassWinUnit.HTAlphaNormal = 180;
            this.htButtonGlassWinUnit.HTAlphaSelect = 48;
            this.htButtonGlassWinUnit.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinUnit.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinUnit.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinUnit.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinUnit.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinUnit.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinUnit.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinUnit.HTImage")));
            this.htButtonGlassWinUnit.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinUnit.HTShowFrame = true;
            this.htButtonGlassWinUnit.HTShowImage = true;
            this.htButtonGlassWinUnit.HTShowSelect = true;
            this.htButtonGlassWinUnit.HTShowText = true;
            this.htButtonGlassWinUnit.HTSysID = "";
            this.htButtonGlassWinUnit.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinUnit.HTTextDiffImage = 5;
            this.htButtonGlassWinUnit.Location = new System.Drawing.Point(155, 9);
            this.htButtonGlassWinUnit.Name = "htButtonGlassWinUnit";
            this.htButtonGlassWinUnit.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinUnit.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinUnit.TabIndex = 12;
            this.htButtonGlassWinUnit.Text = "计量单位";
            // 
            // HTFrmMngUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngUnit";
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinUnitTrans;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinParam;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinUnit;
    }
}
