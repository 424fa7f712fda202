/*
 * Builds a module page whose tab buttons depend on permissions. The constructor creates the
 * designer buttons, then shows only those whose function code passes CheckOprtFun, lines them up
 * left to right, and hands each to AddDictValue with a new child form. One permitted button is
 * then passed to SetDictValue by a fixed priority. UpdateData forwards every call to the base and
 * also calls ShowWin on the log button for the comm-log update code.
 */
namespace MIROVIA.ComDev
{
    using MIROVIA.Controls;
    using MIROVIA.Fun;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class HTFrmComDev : HTBaseFrm
    {
        private IContainer components;
        private HTButtonGlassWin htButtonGlassWinDevBlackData;
        private HTButtonGlassWin htButtonGlassWinDevParam;
        private HTButtonGlassWin htButtonGlassWinDev;
        private HTButtonGlassWin htButtonGlassWinParam;
        private HTButtonGlassWin htButtonGlassWinComLog;

        public HTFrmComDev()
        {
            // InitializeComponent must run first, because InitWin reads the button fields and
            // their widths; reversing the calls would dereference null fields.
            this.InitializeComponent();
            this.InitWin();
        }

        private void InitWin()
        {
            // The module entry is logged on every construction, before any permission check, so it
            // is written even when no function is permitted.
            PelraRiaData.WriteOprtLog("进入模块 ★设备管理", Convert.ToInt32(HTLogType.DeviceManager));
            bool blZC = PelraRiaData.CheckOprtFun("HTFrmComDev01", false);
            bool blFW = PelraRiaData.CheckOprtFun("HTFrmComDev02", false);
            bool blDH = PelraRiaData.CheckOprtFun("HTFrmComDev03", false);
            bool blBL = PelraRiaData.CheckOprtFun("HTFrmComDev04", false);
            bool blRZ = PelraRiaData.CheckOprtFun("HTFrmComDev05", false);

            HTFrmComDev01 fZC = null;
            HTFrmComDev02 fFW = null;
            HTFrmComDev03 fDH = null;
            HTFrmComDev04 fBL = null;
            HTFrmComDev05 fRZ = null;

            // Every button starts hidden, so a denied function keeps its button hidden and takes
            // no space in the row.
            this.htButtonGlassWinParam.Visible = false;
            this.htButtonGlassWinDev.Visible = false;
            this.htButtonGlassWinDevParam.Visible = false;
            this.htButtonGlassWinDevBlackData.Visible = false;
            this.htButtonGlassWinComLog.Visible = false;

            // The running left edge. Each shown button adds its Width minus 5, so neighbours
            // overlap by 5 pixels: with all five at width 140 they sit at 20, 155, 290, 425 and
            // 560. Positions set in InitializeComponent are overwritten for shown buttons.
            int ll = 20;
            if (blZC)
            {
                this.htButtonGlassWinParam.Visible = true;
                this.htButtonGlassWinParam.Left = ll;
                ll = ll + this.htButtonGlassWinParam.Width - 5;
                fZC = new HTFrmComDev01();
                base.AddDictValue(htButtonGlassWinParam, fZC);
            }

            if (blFW)
            {
                this.htButtonGlassWinDev.Visible = true;
                this.htButtonGlassWinDev.Left = ll;
                ll = ll + this.htButtonGlassWinDev.Width - 5;
                fFW = new HTFrmComDev02();
                base.AddDictValue(htButtonGlassWinDev, fFW);
            }

            if (blDH)
            {
                this.htButtonGlassWinDevParam.Visible = true;
                this.htButtonGlassWinDevParam.Left = ll;
                ll = ll + this.htButtonGlassWinDevParam.Width - 5;
                fDH = new HTFrmComDev03();
                base.AddDictValue(htButtonGlassWinDevParam, fDH);
            }

            if (blBL)
            {
                this.htButtonGlassWinDevBlackData.Visible = true;
                this.htButtonGlassWinDevBlackData.Left = ll;
                ll = ll + this.htButtonGlassWinDevBlackData.Width - 5;
                fBL = new HTFrmComDev04();
                base.AddDictValue(htButtonGlassWinDevBlackData, fBL);
            }

            if (blRZ)
            {
                this.htButtonGlassWinComLog.Visible = true;
                this.htButtonGlassWinComLog.Left = ll;
                ll = ll + this.htButtonGlassWinComLog.Width - 5;
                fRZ = new HTFrmComDev05();
                base.AddDictValue(htButtonGlassWinComLog, fRZ);
            }

            // The priority here (Dev, DevParam, BlackData, Param, ComLog) differs from the layout
            // order; if no function is permitted, SetDictValue is not called.
            if (blFW)
            {
                base.SetDictValue(this.htButtonGlassWinDev);
            }
            else if (blDH)
            {
                base.SetDictValue(this.htButtonGlassWinDevParam);
            }
            else if (blBL)
            {
                base.SetDictValue(this.htButtonGlassWinDevBlackData);
            }
            else if (blZC)
            {
                base.SetDictValue(this.htButtonGlassWinParam);
            }
            else if (blRZ)
            {
                base.SetDictValue(this.htButtonGlassWinComLog);
            }
        }

        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base handling runs for every code before the comm-log check below.
            base.UpdateData(nCode, objValue, sender);

            if (nCode == Convert.ToInt32(HTUpdateCode.DeviceComLogView))
            {
                base.ShowWin(this.htButtonGlassWinComLog);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and disposal is explicit.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the widths set here feed the offset arithmetic in InitWin.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HTFrmComDev));
            this.htButtonGlassWinDevBlackData = new HTButtonGlassWin();
            this.htButtonGlassWinDevParam = new HTButtonGlassWin();
            this.htButtonGlassWinDev = new HTButtonGlassWin();
            this.htButtonGlassWinParam = new HTButtonGlassWin();
            this.htButtonGlassWinComLog = new HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            base.SuspendLayout();
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinComLog);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDevBlackData);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDevParam);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinDev);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinParam);
            this.htPanelWinList.Size = new Size(0x30b, 0x33);
            this.htPanelMain.Size = new Size(0x40a, 0x199);
            this.htButtonGlassWinDevBlackData.BackColor = Color.Transparent;
            this.htButtonGlassWinDevBlackData.ForeColor = Color.White;
            this.htButtonGlassWinDevBlackData.HTAlphaMouse = 0x40;
            this.htButtonGlassWinDevBlackData.HTAlphaNormal = 180;
            this.htButtonGlassWinDevBlackData.HTAlphaSelect = 0x30;
            this.htButtonGlassWinDevBlackData.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDevBlackData.HTColorFrame = SystemColors.Highlight;
            this.htButtonGlassWinDevBlackData.HTColorMouse = Color.Orange;
            this.htButtonGlassWinDevBlackData.HTColorNormal = Color.ForestGreen;
            this.htButtonGlassWinDevBlackData.HTColorSelect = Color.Maroon;
            this.htButtonGlassWinDevBlackData.HTColorSelectMouse = Color.Navy;
            this.htButtonGlassWinDevBlackData.HTImage = (Image)resources.GetObject("htButtonGlassWinDevBlackData.HTImage");
            this.htButtonGlassWinDevBlackData.HTRegionPad = new Padding(15, 3, 3, 3);
            this.htButtonGlassWinDevBlackData.HTShowFrame = true;
            this.htButtonGlassWinDevBlackData.HTShowImage = true;
            this.htButtonGlassWinDevBlackData.HTShowSelect = true;
            this.htButtonGlassWinDevBlackData.HTShowText = true;
            this.htButtonGlassWinDevBlackData.HTSysID = "";
            this.htButtonGlassWinDevBlackData.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinDevBlackData.HTTextDiffImage = 5;
            this.htButtonGlassWinDevBlackData.Location = new Point(0x1a9, 9);
            this.htButtonGlassWinDevBlackData.Name = "htButtonGlassWinDevBlackData";
            this.htButtonGlassWinDevBlackData.Padding = new Padding(5);
            this.htButtonGlassWinDevBlackData.Size = new Size(140, 0x20);
            this.htButtonGlassWinDevBlackData.TabIndex = 0x20;
            this.htButtonGlassWinDevBlackData.Text = "黑名单下载";
            this.htButtonGlassWinDevParam.BackColor = Color.Transparent;
            this.htButtonGlassWinDevParam.ForeColor = Color.White;
            this.htButtonGlassWinDevParam.HTAlphaMouse = 0x40;
            this.htButtonGlassWinDevParam.HTAlphaNormal = 180;
            this.htButtonGlassWinDevParam.HTAlphaSelect = 0x30;
            this.htButtonGlassWinDevParam.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDevParam.HTColorFrame = SystemColors.Highlight;
            this.htButtonGlassWinDevParam.HTColorMouse = Color.Orange;
            this.htButtonGlassWinDevParam.HTColorNormal = Color.ForestGreen;
            this.htButtonGlassWinDevParam.HTColorSelect = Color.Maroon;
            this.htButtonGlassWinDevParam.HTColorSelectMouse = Color.Navy;
            this.htButtonGlassWinDevParam.HTImage = (Image)resources.GetObject("htButtonGlassWinDevParam.HTImage");
            this.htButtonGlassWinDevParam.HTRegionPad = new Padding(15, 3, 3, 3);
            this.htButtonGlassWinDevParam.HTShowFrame = true;
            this.htButtonGlassWinDevParam.HTShowImage = true;
            this.htButtonGlassWinDevParam.HTShowSelect = true;
            this.htButtonGlassWinDevParam.HTShowText = true;
            this.htButtonGlassWinDevParam.HTSysID = "";
            this.htButtonGlassWinDevParam.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinDevParam.HTTextDiffImage = 5;
            this.htButtonGlassWinDevParam.Location = new Point(0x122, 9);
            this.htButtonGlassWinDevParam.Name = "htButtonGlassWinDevParam";
            this.htButtonGlassWinDevParam.Padding = new Padding(5);
            this.htButtonGlassWinDevParam.Size = new Size(140, 0x20);
            this.htButtonGlassWinDevParam.TabIndex = 0x1f;
            this.htButtonGlassWinDevParam.Text = "设备参数";
            this.htButtonGlassWinDev.BackColor = Color.Transparent;
            this.htButtonGlassWinDev.ForeColor = Color.White;
            this.htButtonGlassWinDev.HTAlphaMouse = 0x40;
            this.htButtonGlassWinDev.HTAlphaNormal = 180;
            this.htButtonGlassWinDev.HTAlphaSelect = 0x30;
            this.htButtonGlassWinDev.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinDev.HTColorFrame = SystemColors.Highlight;
            this.htButtonGlassWinDev.HTColorMouse = Color.Orange;
            this.htButtonGlassWinDev.HTColorNormal = Color.ForestGreen;
            this.htButtonGlassWinDev.HTColorSelect = Color.Maroon;
            this.htButtonGlassWinDev.HTColorSelectMouse = Color.Navy;
            this.htButtonGlassWinDev.HTImage = (Image)resources.GetObject("htButtonGlassWinDev.HTImage");
            this.htButtonGlassWinDev.HTRegionPad = new Padding(15, 3, 3, 3);
            this.htButtonGlassWinDev.HTShowFrame = true;
            this.htButtonGlassWinDev.HTShowImage = true;
            this.htButtonGlassWinDev.HTShowSelect = true;
            this.htButtonGlassWinDev.HTShowText = true;
            this.htButtonGlassWinDev.HTSysID = "";
            this.htButtonGlassWinDev.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinDev.HTTextDiffImage = 5;
            this.htButtonGlassWinDev.Location = new Point(0x9b, 9);
            this.htButtonGlassWinDev.Name = "htButtonGlassWinDev";
            this.htButtonGlassWinDev.Padding = new Padding(5);
            this.htButtonGlassWinDev.Size = new Size(140, 0x20);
            this.htButtonGlassWinDev.TabIndex = 30;
            this.htButtonGlassWinDev.Text = "设备管理";
            this.htButtonGlassWinParam.BackColor = Color.Transparent;
            this.htButtonGlassWinParam.ForeColor = Color.White;
            this.htButtonGlassWinParam.HTAlphaMouse = 0x40;
            this.htButtonGlassWinParam.HTAlphaNormal = 180;
            this.htButtonGlassWinParam.HTAlphaSelect = 0x30;
            this.htButtonGlassWinParam.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinParam.HTColorFrame = SystemColors.Highlight;
            this.htButtonGlassWinParam.HTColorMouse = Color.Orange;
            this.htButtonGlassWinParam.HTColorNormal = Color.ForestGreen;
            this.htButtonGlassWinParam.HTColorSelect = Color.Maroon;
            this.htButtonGlassWinParam.HTColorSelectMouse = Color.Navy;
            this.htButtonGlassWinParam.HTImage = (Image)resources.GetObject("htButtonGlassWinParam.HTImage");
            this.htButtonGlassWinParam.HTRegionPad = new Padding(15, 3, 3, 3);
            this.htButtonGlassWinParam.HTShowFrame = true;
            this.htButtonGlassWinParam.HTShowImage = true;
            this.htButtonGlassWinParam.HTShowSelect = true;
            this.htButtonGlassWinParam.HTShowText = true;
            this.htButtonGlassWinParam.HTSysID = "";
            this.htButtonGlassWinParam.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinParam.HTTextDiffImage = 5;
            this.htButtonGlassWinParam.Location = new Point(20, 9);
            this.htButtonGlassWinParam.Name = "htButtonGlassWinParam";
            this.htButtonGlassWinParam.Padding = new Padding(5);
            this.htButtonGlassWinParam.Size = new Size(140, 0x20);
            this.htButtonGlassWinParam.TabIndex = 0x1d;
            this.htButtonGlassWinParam.Text = "相关参数";
            this.htButtonGlassWinComLog.BackColor = Color.Transparent;
            this.htButtonGlassWinComLog.ForeColor = Color.White;
            this.htButtonGlassWinComLog.HTAlphaMouse = 0x40;
            this.htButtonGlassWinComLog.HTAlphaNormal = 180;
            this.htButtonGlassWinComLog.HTAlphaSelect = 0x30;
            this.htButtonGlassWinComLog.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinComLog.HTColorFrame = SystemColors.Highlight;
            this.htButtonGlassWinComLog.HTColorMouse = Color.Orange;
            this.htButtonGlassWinComLog.HTColorNormal = Color.ForestGreen;
            this.htButtonGlassWinComLog.HTColorSelect = Color.Maroon;
            this.htButtonGlassWinComLog.HTColorSelectMouse = Color.Navy;
            this.htButtonGlassWinComLog.HTImage = (Image)resources.GetObject("htButtonGlassWinComLog.HTImage");
            this.htButtonGlassWinComLog.HTRegionPad = new Padding(15, 3, 3, 3);
            this.htButtonGlassWinComLog.HTShowFrame = true;
            this.htButtonGlassWinComLog.HTShowImage = true;
            this.htButtonGlassWinComLog.HTShowSelect = true;
            this.htButtonGlassWinComLog.HTShowText = true;
            this.htButtonGlassWinComLog.HTSysID = "";
            this.htButtonGlassWinComLog.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassWinComLog.HTTextDiffImage = 5;
            this.htButtonGlassWinComLog.Location = new Point(560, 9);
            this.htButtonGlassWinComLog.Name = "htButtonGlassWinComLog";
            this.htButtonGlassWinComLog.Padding = new Padding(5);
            this.htButtonGlassWinComLog.Size = new Size(140, 0x20);
            this.htButtonGlassWinComLog.TabIndex = 0x21;
            this.htButtonGlassWinComLog.Text = "通讯日志";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.Name = "HTFrmComDev";
            base.Size = new Size(0x40a, 0x1cc);
            this.htPanelWinList.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
