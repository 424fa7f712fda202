using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.App
{
    partial class HTFrmMain_SELRALOR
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMain_SELRALOR));
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassBuyTicket = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassEmpQuery = new MIROVIA.Controls.HTButtonGlass();
            this.SuspendLayout();
            // 
            // htButtonGlassClose
            // 
            this.htButtonGlassClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.htButtonGlassClose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassClose.HTAlphaMouse = 0;
            this.htButtonGlassClose.HTAlphaNormal = 0;
            this.htButtonGlassClose.HTAlphaSelect = 0;
            this.htButtonGlassClose.HTAlphaSelectMouse = 0;
            this.htButtonGlassClose.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassClose.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTImage = null;
            this.htButtonGlassClose.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassClose.HTShowFrame = false;
            this.htButtonGlassClose.HTShowImage = true;
            this.htButtonGlassClose.HTShowSelect = true;
            this.htButtonGlassClose.HTShowText = true;
            this.htButtonGlassClose.HTSysID = "";
            this.htButtonGlassClose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BottomCenter;
            this.htButtonGlassClose.HTTextDiffImage = 0;
            this.htButtonGlassClose.Location = new System.Drawing.Point(1374, 0);
            this.htButtonGlassClose.Name = "htButtonGlassClose";
            this.htButtonGlassClose.Size = new System.Drawing.Size(50, 25);
            this.htButtonGlassClose.TabIndex = 0;
            // 
            // htButtonGlassBuyTicket
            // 
            this.htButtonGlassBuyTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBuyTicket.Font = new System.Drawing.Font("宋体", 36F);
            this.htButtonGlassBuyTicket.HTAlphaMouse = 64;
            this.htButtonGlassBuyTicket.HTAlphaNormal = 0;
            this.htButtonGlassBuyTicket.HTAlphaSelect = 48;
            this.htButtonGlassBuyTicket.HTAlphaSelectMouse = 80;
            this.htButtonGlassBuyTicket.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBuyTicket.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassBuyTicket.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassBuyTicket.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBuyTicket.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBuyTicket.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassBuyTicket.HTImage")));
            this.htButtonGlassBuyTicket.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBuyTicket.HTShowFrame = false;
            this.htButtonGlassBuyTicket.HTShowImage = true;
            this.htButtonGlassBuyTicket.HTShowSelect = false;
            this.htButtonGlassBuyTicket.HTShowText = true;
            this.htButtonGlassBuyTicket.HTSysID = "";
            this.htButtonGlassBuyTicket.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BottomCenter;
            this.htButtonGlassBuyTicket.HTTextDiffImage = 0;
            this.htButtonGlassBuyTicket.Location = new System.Drawing.Point(377, 265);
            this.htButtonGlassBuyTicket.Name = "htButtonGlassBuyTicket";
            this.htButtonGlassBuyTicket.Size = new System.Drawing.Size(246, 331);
            this.htButtonGlassBuyTicket.TabIndex = 3;
            this.htButtonGlassBuyTicket.Text = "手机购票";
            // 
            // htButtonGlassEmpQuery
            // 
            this.htButtonGlassEmpQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassEmpQuery.Font = new System.Drawing.Font("宋体", 36F);
            this.htButtonGlassEmpQuery.HTAlphaMouse = 64;
            this.htButtonGlassEmpQuery.HTAlphaNormal = 0;
            this.htButtonGlassEmpQuery.HTAlphaSelect = 48;
            this.htButtonGlassEmpQuery.HTAlphaSelectMouse = 80;
            this.htButtonGlassEmpQuery.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassEmpQuery.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassEmpQuery.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassEmpQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassEmpQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassEmpQuery.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassEmpQuery.HTImage")));
            this.htButtonGlassEmpQuery.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassEmpQuery.HTShowFrame = false;
            this.htButtonGlassEmpQuery.HTShowImage = true;
            this.htButtonGlassEmpQuery.HTShowSelect = false;
            this.htButtonGlassEmpQuery.HTShowText = true;
            this.htButtonGlassEmpQuery.HTSysID = "";
            this.htButtonGlassEmpQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BottomCenter;
            this.htButtonGlassEmpQuery.HTTextDiffImage = 0;
            this.htButtonGlassEmpQuery.Location = new System.Drawing.Point(790, 265);
            this.htButtonGlassEmpQuery.Name = "htButtonGlassEmpQuery";
            this.htButtonGlassEmpQuery.Size = new System.Drawing.Size(246, 331);
            this.htButtonGlassEmpQuery.TabIndex = 4;
            this.htButtonGlassEmpQuery.Text = "会员查询";
            // 
            // HTFrmMain_SELRALOR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1424, 862);
            this.Controls.Add(this.htButtonGlassEmpQuery);
            this.Controls.Add(this.htButtonGlassBuyTicket);
            this.Controls.Add(this.htButtonGlassClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HTFrmMain_SELRALOR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMain";
            this.ResumeLayout(false);

        }

        #endregion

        private HTButtonGlass htButtonGlassClose;
        private HTButtonGlass htButtonGlassBuyTicket;
        private HTButtonGlass htButtonGlassEmpQuery;
    }
}
