/*
 * Builds the holiday management window as a row of tab buttons, each paired with a sub-form, with
 * a button shown only when the operator's permission check for it passes. The constructor runs
 * InitializeComponent and then InitWin, which logs entry, reads five permission flags and the shop
 * IsHoliday parameter, creates and registers the five sub-forms, and lays out the buttons through
 * ResetWin. The shop-holiday button also needs the shop parameter to be "Y". UpdateData re-reads
 * that flag from an UpdateShopParam notification and reruns ResetWin, so the button appears or
 * disappears while the window stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 节假日管理的主窗口
    /// </summary>
    public class HTFrmMngHoliday : HTBaseFrm
    {
        /// <summary>
        /// Permission flags are read once in InitWin and are not refreshed afterwards; ResetWin
        /// reads them on every layout pass.
        /// </summary>
        private bool m_bWin01Fun = false;
        private bool m_bWin02Fun = false;
        private bool m_bWin03Fun = false;
        private bool m_bWin04Fun = false;
        private bool m_bWin05Fun = false;

        /// <summary>
        /// Second condition for the shop-holiday button, on top of m_bWin04Fun; set at start-up and
        /// by UpdateData.
        /// </summary>
        private bool m_bShopHoliday = false;

        public HTFrmMngHoliday()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because InitWin and ResetWin use the button fields
            // that InitializeComponent creates.
            InitWin();
        }

        private void InitWin()
        {
            //写操作日志：
            PelraRiaData.WriteOprtLog("进入模块 ★节假日管理",
                Convert.ToInt32(HTLogType.SysMonitor));

            m_bWin01Fun = PelraRiaData.CheckOprtFun("HTFrmMngHoliday01", false);
            m_bWin02Fun = PelraRiaData.CheckOprtFun("HTFrmMngHoliday02", false);
            m_bWin03Fun = PelraRiaData.CheckOprtFun("HTFrmMngHoliday03", false);
            m_bWin04Fun = PelraRiaData.CheckOprtFun("HTFrmMngHoliday04", false);
            m_bWin05Fun = PelraRiaData.CheckOprtFun("HTFrmMngHoliday05", false);

            // Defaults to false, so a failed GetParam or any value other than exactly "Y" (for
            // example "y" or "N") keeps the shop-holiday button hidden.
            m_bShopHoliday = false;
            string lsErr = "";
            string lsValue = "";
            if (PelraRiaData.GetParam(Convert.ToString(HTParamClass.Shop),
                HTGlobalInfo.gsShopSysID, Convert.ToString(HTParamKey.IsHoliday), ref lsValue, ref lsErr))
            {
                if (lsValue == "Y")
                    m_bShopHoliday = true;
            }

            //加载窗口
            HTFrmMngHoliday01 lForm = null;
            HTFrmMngHoliday02 lForm2 = null;
            HTFrmMngHoliday03 lForm3 = null;
            HTFrmMngHoliday04 lForm4 = null;
            HTFrmMngHoliday05 lForm5 = null;

            // All five sub-forms are created and passed to AddDictValue with their buttons
            // whatever the permissions; permissions only decide which buttons are visible.
            lForm = new HTFrmMngHoliday01();
            AddDictValue(htButtonGlassWinParam, lForm);

            lForm2 = new HTFrmMngHoliday02();
            AddDictValue(htButtonGlassWinHoliday, lForm2);

            lForm3 = new HTFrmMngHoliday03();
            AddDictValue(htButtonGlassWinShopParam, lForm3);

            lForm4 = new HTFrmMngHoliday04();
            AddDictValue(htButtonGlassWinShopHoliday, lForm4);

            lForm5 = new HTFrmMngHoliday05();
            AddDictValue(htButtonGlassWinData, lForm5);

            ResetWin();
            // Initial selection prefers the holiday tab and falls back to the parameter tab; if
            // neither is permitted, SetDictValue is not called, even when tabs 03 to 05 are
            // visible.
            if (m_bWin02Fun == true)
                SetDictValue(htButtonGlassWinHoliday);
            else if (m_bWin01Fun == true)
                SetDictValue(htButtonGlassWinParam);
        }

        private void ResetWin()
        {
            // Every button is hidden first, so a button that loses its condition on a later call,
            // such as the shop-holiday one, disappears.
            htButtonGlassWinParam.Visible = false;
            htButtonGlassWinHoliday.Visible = false;
            htButtonGlassWinShopHoliday.Visible = false;
            htButtonGlassWinShopParam.Visible = false;
            htButtonGlassWinData.Visible = false;

            // Visible buttons are packed left to right, each 5 px over its neighbour. With 140 px
            // buttons all shown, Left values are 20, 155, 290, 425, 560; if the shop-parameter
            // button is hidden, the shop-holiday button moves to 290.
            int lnLeft = 20;

            if (m_bWin01Fun == true)
            {
                htButtonGlassWinParam.Visible = true;
                htButtonGlassWinParam.Left = lnLeft;
                lnLeft += htButtonGlassWinParam.Width - 5;
            }

            if (m_bWin02Fun == true)
            {
                htButtonGlassWinHoliday.Visible = true;
                htButtonGlassWinHoliday.Left = lnLeft;
                lnLeft += htButtonGlassWinHoliday.Width - 5;
            }

            if (m_bWin03Fun == true)
            {
                htButtonGlassWinShopParam.Visible = true;
                htButtonGlassWinShopParam.Left = lnLeft;
                lnLeft += htButtonGlassWinShopParam.Width - 5;
            }

            // Placed after the shop-parameter button, so the on-screen order comes from this
            // method, not from the designer Locations or the field order.
            if (m_bWin04Fun == true && m_bShopHoliday == true)
            {
                htButtonGlassWinShopHoliday.Visible = true;
                htButtonGlassWinShopHoliday.Left = lnLeft;
                lnLeft += htButtonGlassWinShopHoliday.Width - 5;
            }

            if (m_bWin05Fun == true)
            {
                htButtonGlassWinData.Visible = true;
                htButtonGlassWinData.Left = lnLeft;
                lnLeft += htButtonGlassWinData.Width - 5;
            }
        }

        /// <summary>
        /// 数据变动更新
        /// </summary>
        /// <param name="nCode">更新代码</param>
        /// <param name="objValue">更新的值</param>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Other codes are handled by the base call only.
            if (nCode == Convert.ToInt32(HTUpdateCode.UpdateShopParam))
            {
                // A null objValue converts to an empty string, so it hides the shop-holiday button
                // just as "N" would.
                m_bShopHoliday = Convert.ToString(objValue) == "Y";
                ResetWin();
            }
        }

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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMngHoliday));
            this.htButtonGlassWinParam = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinHoliday = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinShopParam = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinShopHoliday = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinData = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinData);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinShopParam);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinShopHoliday);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinParam);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinHoliday);
            this.htPanelWinList.Size = new System.Drawing.Size(743, 51);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Size = new System.Drawing.Size(1002, 409);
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
            this.htButtonGlassWinParam.TabIndex = 8;
            this.htButtonGlassWinParam.Text = "相关参数";
            // 
            // htButtonGlassWinHoliday
            // 
            this.htButtonGlassWinHoliday.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinHoliday.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinHoliday.HTAlphaMouse = 64;
            this.htButtonGlassWinHoliday.HTAlphaNormal = 180;
            this.htButtonGlassWinHoliday.HTAlphaSelect = 48;
            this.htButtonGlassWinHoliday.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinHoliday.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinHoliday.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinHoliday.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinHoliday.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinHoliday.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinHoliday.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinHoliday.HTImage")));
            this.htButtonGlassWinHoliday.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinHoliday.HTShowFrame = true;
            this.htButtonGlassWinHoliday.HTShowImage = true;
            this.htButtonGlassWinHoliday.HTShowSelect = true;
            this.htButtonGlassWinHoliday.HTShowText = true;
            this.htButtonGlassWinHoliday.HTSysID = "";
            this.htButtonGlassWinHoliday.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinHoliday.HTTextDiffImage = 5;
            this.htButtonGlassWinHoliday.Location = new System.Drawing.Point(155, 9);
            this.htButtonGlassWinHoliday.Name = "htButtonGlassWinHoliday";
            this.htButtonGlassWinHoliday.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinHoliday.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinHoliday.TabIndex = 7;
            this.htButtonGlassWinHoliday.Text = "节假日设置";
            // 
            // htButtonGlassWinShopParam
            // 
            this.htButtonGlassWinShopParam.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinShopParam.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinShopParam.HTAlphaMouse = 64;
            this.htButtonGlassWinShopParam.HTAlphaNormal = 180;
            this.htButtonGlassWinShopParam.HTAlphaSelect = 48;
            this.htButtonGlassWinShopParam.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinShopParam.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinShopParam.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinShopParam.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinShopParam.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinShopParam.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinShopParam.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinShopParam.HTImage")));
            this.htButtonGlassWinShopParam.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinShopParam.HTShowFrame = true;
            this.htButtonGlassWinShopParam.HTShowImage = true;
            this.htButtonGlassWinShopParam.HTShowSelect = true;
            this.htButtonGlassWinShopParam.HTShowText = true;
            this.htButtonGlassWinShopParam.HTSysID = "";
            this.htButtonGlassWinShopParam.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinShopParam.HTTextDiffImage = 5;
            this.htButtonGlassWinShopParam.Location = new System.Drawing.Point(290, 9);
            this.htButtonGlassWinShopParam.Name = "htButtonGlassWinShopParam";
            this.htButtonGlassWinShopParam.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinShopParam.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinShopParam.TabIndex = 10;
            this.htButtonGlassWinShopParam.Text = "分店参数";
            // 
            // htButtonGlassWinShopHoliday
            // 
            this.htButtonGlassWinShopHoliday.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinShopHoliday.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinShopHoliday.HTAlphaMouse = 64;
            this.htButtonGlassWinShopHoliday.HTAlphaNormal = 180;
            this.htButtonGlassWinShopHoliday.HTAlphaSelect = 48;
            this.htButtonGlassWinShopHoliday.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinShopHoliday.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinShopHoliday.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinShopHoliday.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinShopHoliday.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinShopHoliday.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinShopHoliday.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinShopHoliday.HTImage")));
            this.htButtonGlassWinShopHoliday.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinShopHoliday.HTShowFrame = true;
            this.htButtonGlassWinShopHoliday.HTShowImage = true;
            this.htButtonGlassWinShopHoliday.HTShowSelect = true;
            this.htButtonGlassWinShopHoliday.HTShowText = true;
            this.htButtonGlassWinShopHoliday.HTSysID = "";
            this.htButtonGlassWinShopHoliday.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinShopHoliday.HTTextDiffImage = 5;
            this.htButtonGlassWinShopHoliday.Location = new System.Drawing.Point(425, 9);
            this.htButtonGlassWinShopHoliday.Name = "htButtonGlassWinShopHoliday";
            this.htButtonGlassWinShopHoliday.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinShopHoliday.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinShopHoliday.TabIndex = 9;
            this.htButtonGlassWinShopHoliday.Text = "分店节假日";
            // 
            // htButtonGlassWinData
            // 
            this.htButtonGlassWinData.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinData.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinData.HTAlphaMouse = 64;
            this.htButtonGlassWinData.HTAlphaNormal = 180;
            this.htButtonGlassWinData.HTAlphaSelect = 48;
            this.htButtonGlassWinData.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinData.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinData.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinData.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinData.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinData.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinData.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinData.HTImage")));
            this.htButtonGlassWinData.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinData.HTShowFrame = true;
            this.htButtonGlassWinData.HTShowImage = true;
            this.htButtonGlassWinData.HTShowSelect = true;
            this.htButtonGlassWinData.HTShowText = true;
            this.htButtonGlassWinData.HTSysID = "";
            this.htButtonGlassWinData.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonGlassWinData.HTTextDiffImage = 5;
            this.htButtonGlassWinData.Location = new System.Drawing.Point(560, 9);
            this.htButtonGlassWinData.Name = "htButtonGlassWinData";
            this.htButtonGlassWinData.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinData.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinData.TabIndex = 11;
            this.htButtonGlassWinData.Text = "数据浏览";
            // 
            // HTFrmMngHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngHoliday";
            this.Size = new System.Drawing.Size(1002, 460);
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinParam;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinHoliday;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinData;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinShopParam;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinShopHoliday;
    }
}
