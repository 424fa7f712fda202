/*
 * Builds a container page with a row of five glass buttons, each tied to its own sub-form, and
 * shows only the buttons the current operator is permitted to use. The constructor runs the
 * designer layout first. InitWin then logs entry and checks five function codes. It lays the
 * permitted buttons out left to right and pairs each with a newly created sub-form through
 * AddDictValue. Finally it hands one permitted button to SetDictValue.
 */
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 公司分店模块
    /// </summary>
    public class HTFrmMngPart : HTBaseFrm
    {
        /// <summary>
        /// Five buttons, each paired in InitWin with one permission code and one sub-form; their
        /// designer positions are only defaults that InitWin replaces for the visible ones.
        /// </summary>
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinPart;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinShop;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinPartOprt;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinShopComputer;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinShopOprt;

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmMngPart()
        {
            // InitializeComponent must run before InitWin, because InitWin reads and changes the
            // buttons it creates; in the other order these fields would still be null.
            InitializeComponent();

            InitWin();
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Entry is logged before any permission check, so it is recorded even when the
            // operator holds none of the five functions.
            PelraRiaData.WriteOprtLog("进入模块 ★公司分店", (int)HTLogType.进入窗体);
            bool power1 = PelraRiaData.CheckOprtFun("HTFrmMngPart01", false);
            bool power2 = PelraRiaData.CheckOprtFun("HTFrmMngPart02", false);
            bool power3 = PelraRiaData.CheckOprtFun("HTFrmMngPart03", false);
            bool power4 = PelraRiaData.CheckOprtFun("HTFrmMngPart04", false);
            bool power5 = PelraRiaData.CheckOprtFun("HTFrmMngPart05", false);
            HTFrmMngPart01 p301 = null;
            HTFrmMngPart02 p302 = null;
            HTFrmMngPart03 p303 = null;
            HTFrmMngPart04 p304 = null;
            HTFrmMngPart05 p305 = null;
            // Every button starts hidden so that any without permission stays out of the row,
            // whatever the designer set.
            htButtonGlassWinPart.Visible = false;
            htButtonGlassWinPartOprt.Visible = false;
            htButtonGlassWinShop.Visible = false;
            htButtonGlassWinShopOprt.Visible = false;
            htButtonGlassWinShopComputer.Visible = false;
            // left is the running x position, and each shown button advances it by its width minus
            // 5, so neighbours overlap by 5 pixels. With powers 1 and 2, Part sits at 20 and
            // PartOprt at 20+140-5=155; without power1, PartOprt moves to 20.
            int left = 20;

            if (power1)
            {
                htButtonGlassWinPart.Visible = true;
                htButtonGlassWinPart.Left = left;
                left += htButtonGlassWinPart.Width - 5;
                // The sub-form is constructed only when its permission is held, so pages the
                // operator cannot use are never created.
                p301 = new HTFrmMngPart01();
                AddDictValue(htButtonGlassWinPart, p301);
            }
            if (power2)
            {
                htButtonGlassWinPartOprt.Visible = true;
                htButtonGlassWinPartOprt.Left = left;
                left += htButtonGlassWinPartOprt.Width - 5;
                p302 = new HTFrmMngPart02();
                AddDictValue(htButtonGlassWinPartOprt, p302);
            }
            if (power3)
            {
                htButtonGlassWinShop.Visible = true;
                htButtonGlassWinShop.Left = left;
                left += htButtonGlassWinShop.Width - 5;
                p303 = new HTFrmMngPart03();
                AddDictValue(htButtonGlassWinShop, p303);
            }
            if (power4)
            {
                htButtonGlassWinShopOprt.Visible = true;
                htButtonGlassWinShopOprt.Left = left;
                left += htButtonGlassWinShopOprt.Width - 5;
                p304 = new HTFrmMngPart04();
                AddDictValue(htButtonGlassWinShopOprt, p304);
            }
            if (power5)
            {
                htButtonGlassWinShopComputer.Visible = true;
                htButtonGlassWinShopComputer.Left = left;
                left += htButtonGlassWinShopComputer.Width - 5;
                p305 = new HTFrmMngPart05();
                AddDictValue(htButtonGlassWinShopComputer, p305);
            }

            // The checks run from power5 down to power1, so the last permitted button in row order
            // is passed to SetDictValue; with no permissions, nothing is passed and the row stays
            // empty.
            if (power5)
            {
                SetDictValue(htButtonGlassWinShopComputer);
            }
            else if (power4)
            {
                SetDictValue(htButtonGlassWinShopOprt);
            }
            else if (power3)
            {
                SetDictValue(htButtonGlassWinShop);
            }
            else if (power2)
            {
                SetDictValue(htButtonGlassWinPartOprt);
            }
            else if (power1)
            {
                SetDictValue(htButtonGlassWinPart);
            }
        }
        #region 自动生成
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true and it is
        /// non-null, and always calls the base afterwards.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 释放所有正在使用的资源。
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
        #region 窗口设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMngPart));
            this.htButtonGlassWinPart = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinShop = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinPartOprt = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinShopComputer = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinShopOprt = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinShopOprt);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinShopComputer);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinPartOprt);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinPart);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinShop);
            this.htPanelWinList.Size = new System.Drawing.Size(785, 51);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Size = new System.Drawing.Size(1044, 409);
            // 
            // htButtonGlassWinPart
            // 
            this.htButtonGlassWinPart.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinPart.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinPart.HTAlphaMouse = 64;
            this.htButtonGlassWinPart.HTAlphaNormal = 180;
            this.htButtonGlassWinPart.HTAlphaSelect = 48;
            this.htButtonGlassWinPart.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinPart.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinPart.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinPart.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinPart.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinPart.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinPart.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinPart.HTImage")));
            this.htButtonGlassWinPart.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinPart.HTShowFrame = true;
            this.htButtonGlassWinPart.HTShowImage = true;
            this.htButtonGlassWinPart.HTShowSelect = true;
            this.htButtonGlassWinPart.HTShowText = true;
            this.htButtonGlassWinPart.HTSysID = "";
            this.htButtonGlassWinPart.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.左;
            this.htButtonGlassWinPart.HTTextDiffImage = 5;
            this.htButtonGlassWinPart.Location = new System.Drawing.Point(20, 9);
            this.htButtonGlassWinPart.Name = "htButtonGlassWinPart";
            this.htButtonGlassWinPart.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinPart.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinPart.TabIndex = 9;
            this.htButtonGlassWinPart.Text = "公司信息";
            // 
            // htButtonGlassWinShop
            // 
            this.htButtonGlassWinShop.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinShop.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinShop.HTAlphaMouse = 64;
            this.htButtonGlassWinShop.HTAlphaNormal = 180;
            this.htButtonGlassWinShop.HTAlphaSelect = 48;
            this.htButtonGlassWinShop.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinShop.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinShop.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinShop.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinShop.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinShop.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinShop.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinShop.HTImage")));
            this.htButtonGlassWinShop.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinShop.HTShowFrame = true;
            this.htButtonGlassWinShop.HTShowImage = true;
            this.htButtonGlassWinShop.HTShowSelect = true;
            this.htButtonGlassWinShop.HTShowText = true;
            this.htButtonGlassWinShop.HTSysID = "";
            this.htButtonGlassWinShop.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.左;
            this.htButtonGlassWinShop.HTTextDiffImage = 5;
            this.htButtonGlassWinShop.Location = new System.Drawing.Point(310, 9);
            this.htButtonGlassWinShop.Name = "htButtonGlassWinShop";
            this.htButtonGlassWinShop.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinShop.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinShop.TabIndex = 7;
            this.htButtonGlassWinShop.Text = "分店信息";
            // 
            // htButtonGlassWinPartOprt
            // 
            this.htButtonGlassWinPartOprt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinPartOprt.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinPartOprt.HTAlphaMouse = 64;
            this.htButtonGlassWinPartOprt.HTAlphaNormal = 180;
            this.htButtonGlassWinPartOprt.HTAlphaSelect = 48;
            this.htButtonGlassWinPartOprt.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinPartOprt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinPartOprt.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinPartOprt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinPartOprt.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinPartOprt.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinPartOprt.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinPartOprt.HTImage")));
            this.htButtonGlassWinPartOprt.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinPartOprt.HTShowFrame = true;
            this.htButtonGlassWinPartOprt.HTShowImage = true;
            this.htButtonGlassWinPartOprt.HTShowSelect = true;
            this.htButtonGlassWinPartOprt.HTShowText = true;
            this.htButtonGlassWinPartOprt.HTSysID = "";
            this.htButtonGlassWinPartOprt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.左;
            this.htButtonGlassWinPartOprt.HTTextDiffImage = 5;
            this.htButtonGlassWinPartOprt.Location = new System.Drawing.Point(155, 9);
            this.htButtonGlassWinPartOprt.Name = "htButtonGlassWinPartOprt";
            this.htButtonGlassWinPartOprt.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinPartOprt.Size = new System.Drawing.Size(160, 32);
            this.htButtonGlassWinPartOprt.TabIndex = 10;
            this.htButtonGlassWinPartOprt.Text = "授权登录操作员";
            // 
            // htButtonGlassWinShopComputer
            // 
            this.htButtonGlassWinShopComputer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinShopComputer.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinShopComputer.HTAlphaMouse = 64;
            this.htButtonGlassWinShopComputer.HTAlphaNormal = 180;
            this.htButtonGlassWinShopComputer.HTAlphaSelect = 48;
            this.htButtonGlassWinShopComputer.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinShopComputer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinShopComputer.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinShopComputer.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinShopComputer.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinShopComputer.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinShopComputer.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinShopComputer.HTImage")));
            this.htButtonGlassWinShopComputer.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinShopComputer.HTShowFrame = true;
            this.htButtonGlassWinShopComputer.HTShowImage = true;
            this.htButtonGlassWinShopComputer.HTShowSelect = true;
            this.htButtonGlassWinShopComputer.HTShowText = true;
            this.htButtonGlassWinShopComputer.HTSysID = "";
            this.htButtonGlassWinShopComputer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.左;
            this.htButtonGlassWinShopComputer.HTTextDiffImage = 5;
            this.htButtonGlassWinShopComputer.Location = new System.Drawing.Point(600, 9);
            this.htButtonGlassWinShopComputer.Name = "htButtonGlassWinShopComputer";
            this.htButtonGlassWinShopComputer.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinShopComputer.Size = new System.Drawing.Size(150, 32);
            this.htButtonGlassWinShopComputer.TabIndex = 12;
            this.htButtonGlassWinShopComputer.Text = "本机注册分店";
            // 
            // htButtonGlassWinShopOprt
            // 
            this.htButtonGlassWinShopOprt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinShopOprt.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinShopOprt.HTAlphaMouse = 64;
            this.htButtonGlassWinShopOprt.HTAlphaNormal = 180;
            this.htButtonGlassWinShopOprt.HTAlphaSelect = 48;
            this.htButtonGlassWinShopOprt.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinShopOprt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinShopOprt.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinShopOprt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinShopOprt.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinShopOprt.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinShopOprt.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinShopOprt.HTImage")));
            this.htButtonGlassWinShopOprt.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinShopOprt.HTShowFrame = true;
            this.htButtonGlassWinShopOprt.HTShowImage = true;
            this.htButtonGlassWinShopOprt.HTShowSelect = true;
            this.htButtonGlassWinShopOprt.HTShowText = true;
            this.htButtonGlassWinShopOprt.HTSysID = "";
            this.htButtonGlassWinShopOprt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.左;
            this.htButtonGlassWinShopOprt.HTTextDiffImage = 5;
            this.htButtonGlassWinShopOprt.Location = new System.Drawing.Point(445, 9);
            this.htButtonGlassWinShopOprt.Name = "htButtonGlassWinShopOprt";
            this.htButtonGlassWinShopOprt.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinShopOprt.Size = new System.Drawing.Size(160, 32);
            this.htButtonGlassWinShopOprt.TabIndex = 13;
            this.htButtonGlassWinShopOprt.Text = "分店授权操作员";
            // 
            // HTFrmMngPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngPart";
            this.Size = new System.Drawing.Size(1044, 460);
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
