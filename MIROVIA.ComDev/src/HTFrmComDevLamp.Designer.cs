namespace MIROVIA.ComDev
{
    partial class HTFrmComDevLamp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmComDevLamp));
            this.htButtonGlassWinDevLampControl = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinDevLamp = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinParam = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinComLog = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinDevLampData = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDevLampData);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinComLog);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDevLampControl);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDevLamp);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinParam);
            this.htPanelWinList.Size = new System.Drawing.Size(821, 51);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Size = new System.Drawing.Size(1080, 409);
            // 
            // htButtonGlassWinDevLampControl
            // 
            this.htButtonGlassWinDevLampControl.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinDevLampControl.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinDevLampControl.HTAlphaMouse = 64;
            this.htButtonGlassWinDevLampControl.HTAlphaNormal = 180;
            this.htButtonGlassWinDevLampControl.HTAlphaSelect = 48;
            this.htButtonGlassWinDevLampControl.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDevLampControl.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinDevLampControl.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinDevLampControl.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinDevLampControl.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinDevLampControl.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinDevLampControl.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinDevLampControl.HTImage")));
            this.htButtonGlassWinDevLampControl.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinDevLampControl.HTShowFrame = true;
            this.htButtonGlassWinDevLampControl.HTShowImage = true;
            this.htButtonGlassWinDevLampControl.HTShowSelect = true;
            this.htButtonGlassWinDevLampControl.HTShowText = true;
            this.htButtonGlassWinDevLampControl.HTSysID = "";
            this.htButtonGlassWinDevLampControl.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinDevLampControl.HTTextDiffImage = 5;
            this.htButtonGlassWinDevLampControl.Location = new System.Drawing.Point(290, 9);
            this.htButtonGlassWinDevLampControl.Name = "htButtonGlassWinDevLampControl";
            this.htButtonGlassWinDevLampControl.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinDevLampControl.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinDevLampControl.TabIndex = 34;
            this.htButtonGlassWinDevLampControl.Text = "灯光控制";
            // 
            // htButtonGlassWinDevLamp
            // 
            this.htButtonGlassWinDevLamp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinDevLamp.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinDevLamp.HTAlphaMouse = 64;
            this.htButtonGlassWinDevLamp.HTAlphaNormal = 180;
            this.htButtonGlassWinDevLamp.HTAlphaSelect = 48;
            this.htButtonGlassWinDevLamp.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDevLamp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinDevLamp.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinDevLamp.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinDevLamp.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinDevLamp.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinDevLamp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinDevLamp.HTImage")));
            this.htButtonGlassWinDevLamp.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinDevLamp.HTShowFrame = true;
            this.htButtonGlassWinDevLamp.HTShowImage = true;
            this.htButtonGlassWinDevLamp.HTShowSelect = true;
            this.htButtonGlassWinDevLamp.HTShowText = true;
            this.htButtonGlassWinDevLamp.HTSysID = "";
            this.htButtonGlassWinDevLamp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinDevLamp.HTTextDiffImage = 5;
            this.htButtonGlassWinDevLamp.Location = new System.Drawing.Point(155, 9);
            this.htButtonGlassWinDevLamp.Name = "htButtonGlassWinDevLamp";
            this.htButtonGlassWinDevLamp.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinDevLamp.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinDevLamp.TabIndex = 33;
            this.htButtonGlassWinDevLamp.Text = "线路管理";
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
            this.htButtonGlassWinParam.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinParam.HTTextDiffImage = 5;
            this.htButtonGlassWinParam.Location = new System.Drawing.Point(20, 9);
            this.htButtonGlassWinParam.Name = "htButtonGlassWinParam";
            this.htButtonGlassWinParam.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinParam.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinParam.TabIndex = 32;
            this.htButtonGlassWinParam.Text = "相关参数";
            // 
            // htButtonGlassWinComLog
            // 
            this.htButtonGlassWinComLog.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinComLog.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinComLog.HTAlphaMouse = 64;
            this.htButtonGlassWinComLog.HTAlphaNormal = 180;
            this.htButtonGlassWinComLog.HTAlphaSelect = 48;
            this.htButtonGlassWinComLog.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinComLog.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinComLog.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinComLog.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinComLog.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinComLog.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinComLog.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinComLog.HTImage")));
            this.htButtonGlassWinComLog.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinComLog.HTShowFrame = true;
            this.htButtonGlassWinComLog.HTShowImage = true;
            this.htButtonGlassWinComLog.HTShowSelect = true;
            this.htButtonGlassWinComLog.HTShowText = true;
            this.htButtonGlassWinComLog.HTSysID = "";
            this.htButtonGlassWinComLog.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinComLog.HTTextDiffImage = 5;
            this.htButtonGlassWinComLog.Location = new System.Drawing.Point(560, 9);
            this.htButtonGlassWinComLog.Name = "htButtonGlassWinComLog";
            this.htButtonGlassWinComLog.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinComLog.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinComLog.TabIndex = 35;
            this.htButtonGlassWinComLog.Text = "通讯日志";
            // 
            // htButtonGlassWinDevLampData
            // 
            this.htButtonGlassWinDevLampData.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinDevLampData.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinDevLampData.HTAlphaMouse = 64;
            this.htButtonGlassWinDevLampData.HTAlphaNormal = 180;
            this.htButtonGlassWinDevLampData.HTAlphaSelect = 48;
            this.htButtonGlassWinDevLampData.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDevLampData.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinDevLampData.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinDevLampData.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinDevLampData.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinDevLampData.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinDevLampData.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinDevLampData.HTImage")));
            this.htButtonGlassWinDevLampData.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinDevLampData.HTShowFrame = true;
            this.htButtonGlassWinDevLampData.HTShowImage = true;
            this.htButtonGlassWinDevLampData.HTShowSelect = true;
            this.htButtonGlassWinDevLampData.HTShowText = true;
            this.htButtonGlassWinDevLampData.HTSysID = "";
            this.htButtonGlassWinDevLampData.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinDevLampData.HTTextDiffImage = 5;
            this.htButtonGlassWinDevLampData.Location = new System.Drawing.Point(425, 9);
            this.htButtonGlassWinDevLampData.Name = "htButtonGlassWinDevLampData";
            this.htButtonGlassWinDevLampData.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinDevLampData.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinDevLampData.TabIndex = 36;
            this.htButtonGlassWinDevLampData.Text = "灯控数据";
            // 
            // HTFrmComDevLamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmComDevLamp";
            this.Size = new System.Drawing.Size(1080, 460);
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinDevLampControl;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinDevLamp;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinParam;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinComLog;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinDevLampData;
    }
}
