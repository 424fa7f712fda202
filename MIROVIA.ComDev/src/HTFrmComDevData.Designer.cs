using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.ComDev
{
    public partial class HTFrmComDevData
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmComDevData));
            this.htButtonGlassWinDevData = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinDevDataGet = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinDev = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinParam = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDevData);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDevDataGet);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDev);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinParam);
            this.htPanelWinList.Size = new System.Drawing.Size(807, 51);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Size = new System.Drawing.Size(1066, 409);
            // 
            // htButtonGlassWinDevData
            // 
            this.htButtonGlassWinDevData.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinDevData.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinDevData.HTAlphaMouse = 64;
            this.htButtonGlassWinDevData.HTAlphaNormal = 180;
            this.htButtonGlassWinDevData.HTAlphaSelect = 48;
            this.htButtonGlassWinDevData.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDevData.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinDevData.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinDevData.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinDevData.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinDevData.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinDevData.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinDevData.HTImage")));
            this.htButtonGlassWinDevData.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinDevData.HTShowFrame = true;
            this.htButtonGlassWinDevData.HTShowImage = true;
            this.htButtonGlassWinDevData.HTShowSelect = true;
            this.htButtonGlassWinDevData.HTShowText = true;
            this.htButtonGlassWinDevData.HTSysID = "";
            this.htButtonGlassWinDevData.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinDevData.HTTextDiffImage = 5;
            this.htButtonGlassWinDevData.Location = new System.Drawing.Point(425, 9);
            this.htButtonGlassWinDevData.Name = "htButtonGlassWinDevData";
            this.htButtonGlassWinDevData.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinDevData.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinDevData.TabIndex = 32;
            this.htButtonGlassWinDevData.Text = "平衡检测";
            // 
            // htButtonGlassWinDevDataGet
            // 
            this.htButtonGlassWinDevDataGet.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinDevDataGet.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinDevDataGet.HTAlphaMouse = 64;
            this.htButtonGlassWinDevDataGet.HTAlphaNormal = 180;
            this.htButtonGlassWinDevDataGet.HTAlphaSelect = 48;
            this.htButtonGlassWinDevDataGet.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDevDataGet.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinDevDataGet.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinDevDataGet.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinDevDataGet.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinDevDataGet.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinDevDataGet.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinDevDataGet.HTImage")));
            this.htButtonGlassWinDevDataGet.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinDevDataGet.HTShowFrame = true;
            this.htButtonGlassWinDevDataGet.HTShowImage = true;
            this.htButtonGlassWinDevDataGet.HTShowSelect = true;
            this.htButtonGlassWinDevDataGet.HTShowText = true;
            this.htButtonGlassWinDevDataGet.HTSysID = "";
            this.htButtonGlassWinDevDataGet.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinDevDataGet.HTTextDiffImage = 5;
            this.htButtonGlassWinDevDataGet.Location = new System.Drawing.Point(290, 9);
            this.htButtonGlassWinDevDataGet.Name = "htButtonGlassWinDevDataGet";
            this.htButtonGlassWinDevDataGet.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinDevDataGet.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinDevDataGet.TabIndex = 31;
            this.htButtonGlassWinDevDataGet.Text = "数据明细";
            // 
            // htButtonGlassWinDev
            // 
            this.htButtonGlassWinDev.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinDev.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinDev.HTAlphaMouse = 64;
            this.htButtonGlassWinDev.HTAlphaNormal = 180;
            this.htButtonGlassWinDev.HTAlphaSelect = 48;
            this.htButtonGlassWinDev.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDev.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinDev.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinDev.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinDev.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinDev.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinDev.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinDev.HTImage")));
            this.htButtonGlassWinDev.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinDev.HTShowFrame = true;
            this.htButtonGlassWinDev.HTShowImage = true;
            this.htButtonGlassWinDev.HTShowSelect = true;
            this.htButtonGlassWinDev.HTShowText = true;
            this.htButtonGlassWinDev.HTSysID = "";
            this.htButtonGlassWinDev.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonGlassWinDev.HTTextDiffImage = 5;
            this.htButtonGlassWinDev.Location = new System.Drawing.Point(155, 9);
            this.htButtonGlassWinDev.Name = "htButtonGlassWinDev";
            this.htButtonGlassWinDev.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinDev.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinDev.TabIndex = 30;
            this.htButtonGlassWinDev.Text = "数据统计";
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
            this.htButtonGlassWinParam.TabIndex = 29;
            this.htButtonGlassWinParam.Text = "相关参数";
            // 
            // HTFrmComDevData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmComDevData";
            this.Size = new System.Drawing.Size(1066, 460);
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinDev;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinParam;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinDevData;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinDevDataGet;
    }
}
