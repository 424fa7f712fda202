/*
 * Builds the lamp module's tab strip from the current user's rights. After logging entry, it
 * checks five permission codes and hides all five buttons. For each granted code it then shows
 * that button at the next left offset, creates the matching sub-page and passes the pair to
 * AddDictValue. Finally SetDictValue is called once with a default button chosen in a fixed
 * priority order, which differs from the left-to-right order.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.ComDev
{
    public partial class HTFrmComDevLamp : HTBaseFrm
    {
        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmComDevLamp()
        {
            // InitWin reads and repositions the buttons built by InitializeComponent, so it must
            // run after it.
            InitializeComponent();
            InitWin();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            PelraRiaData.WriteOprtLog("进入模块 ★灯光控制", Convert.ToInt32(HTLogType.灯光控制));
            // Each code maps to one button and sub-page: 01 parameters, 02 line management, 03
            // lamp control, 04 lamp data, 05 communication log.
            bool blComConfig = PelraRiaData.CheckOprtFun("HTFrmComDevLamp01", false);
            bool blComStation = PelraRiaData.CheckOprtFun("HTFrmComDevLamp02", false);
            bool blComServer = PelraRiaData.CheckOprtFun("HTFrmComDevLamp03", false);
            bool blCmdData = PelraRiaData.CheckOprtFun("HTFrmComDevLamp04", false);
            bool blComLog = PelraRiaData.CheckOprtFun("HTFrmComDevLamp05", false);

            HTFrmComDevLamp01 htFrmComDevLamp01 = null;
            HTFrmComDevLamp02 htFrmComDevLamp02 = null;
            HTFrmComDevLamp03 htFrmComDevLamp03 = null;
            HTFrmComDevLamp04 htFrmComDevLamp04 = null;
            HTFrmComDevLamp05 htFrmComDevLamp05 = null;

            // The designer leaves every button visible, so all are hidden first and only granted
            // ones are shown again below.
            htButtonGlassWinParam.Visible = false;
            htButtonGlassWinDevLamp.Visible = false;
            htButtonGlassWinDevLampControl.Visible = false;
            htButtonGlassWinDevLampData.Visible = false;
            htButtonGlassWinComLog.Visible = false;
            // Running x offset; each shown button advances it by its width minus 5, so neighbours
            // overlap by 5 pixels. With the designer width of 140 and all five granted, the lefts
            // are 20, 155, 290, 425 and 560; if only 02 and 05 are granted they sit at 20 and 155,
            // closing the gap.
            int intLeft = 20;

            if (blComConfig)
            {
                htButtonGlassWinParam.Visible = true;
                htButtonGlassWinParam.Left = intLeft;
                intLeft += htButtonGlassWinParam.Width - 5;
                htFrmComDevLamp01 = new HTFrmComDevLamp01();
                AddDictValue(htButtonGlassWinParam, htFrmComDevLamp01);
            }

            if (blComStation)
            {
                htButtonGlassWinDevLamp.Visible = true;
                htButtonGlassWinDevLamp.Left = intLeft;
                intLeft += htButtonGlassWinDevLamp.Width - 5;
                htFrmComDevLamp02 = new HTFrmComDevLamp02();
                AddDictValue(htButtonGlassWinDevLamp, htFrmComDevLamp02);
            }

            if (blComServer)
            {
                htButtonGlassWinDevLampControl.Visible = true;
                htButtonGlassWinDevLampControl.Left = intLeft;
                intLeft += htButtonGlassWinDevLampControl.Width - 5;
                htFrmComDevLamp03 = new HTFrmComDevLamp03();
                AddDictValue(htButtonGlassWinDevLampControl, htFrmComDevLamp03);
            }

            if (blCmdData)
            {
                htButtonGlassWinDevLampData.Visible = true;
                htButtonGlassWinDevLampData.Left = intLeft;
                intLeft += htButtonGlassWinDevLampData.Width - 5;
                htFrmComDevLamp04 = new HTFrmComDevLamp04();
                AddDictValue(htButtonGlassWinDevLampData, htFrmComDevLamp04);
            }

            if (blComLog)
            {
                htButtonGlassWinComLog.Visible = true;
                htButtonGlassWinComLog.Left = intLeft;
                intLeft += htButtonGlassWinComLog.Width - 5;
                htFrmComDevLamp05 = new HTFrmComDevLamp05();
                AddDictValue(htButtonGlassWinComLog, htFrmComDevLamp05);
            }

            // The default page priority is lamp control, line management, lamp data, log, then
            // parameters; with no code granted no button is visible and SetDictValue is not
            // called.
            if (blComServer)
            {
                SetDictValue(htButtonGlassWinDevLampControl);
            }
            else if (blComStation)
            {
                SetDictValue(htButtonGlassWinDevLamp);
            }
            else if (blCmdData)
            {
                SetDictValue(htButtonGlassWinDevLampData);
            }
            else if (blComLog)
            {
                SetDictValue(htButtonGlassWinComLog);
            }
            else if (blComConfig)
            {
                SetDictValue(htButtonGlassWinParam);
            }
        }

    }
}
