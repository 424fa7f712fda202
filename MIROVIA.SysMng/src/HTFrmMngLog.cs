/*
 * Builds the log-management window from the current operator's rights. The constructor calls
 * InitWin right after InitializeComponent. InitWin records entry into the module and checks three
 * function rights. For each granted right it shows the matching tab button and pairs it with a new
 * sub-form through AddDictValue, then opens one granted tab by default.
 */
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;

// using HTAppGlobal.OprtCtrl; -- no such namespace in the product and nothing from it is used here

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 日志管理
    /// </summary>
    public partial class HTFrmMngLog : HTBaseFrm
    {
        public HTFrmMngLog()
        {
            InitializeComponent();

            InitWin();
        }

        #region 数据相关方法

            //初始化窗口
            private void InitWin()
            {

                //写日志
                PelraRiaData.WriteOprtLog("进入模块 ★操作日志", (int)HTLogType.OprtLog);

                //权限检查
                bool b01 = PelraRiaData.CheckOprtFun("HTFrmMngLog01", false);
                bool b02 = PelraRiaData.CheckOprtFun("HTFrmMngLog02", false);
                bool b03 = PelraRiaData.CheckOprtFun("HTFrmMngLog03", false);


                //窗口对应
                HTFrmMngLog01 Frm01 = null;
                HTFrmMngLog02 Frm02 = null;
                HTFrmMngLog03 Frm03 = null;


                //页面排版
                htButtonGlassWinParam.Visible = false;
                htButtonGlassWinOprt.Visible = false;
                htButtonGlassWinOprtLog.Visible = false;

                // Granted buttons are packed left to right from x = 20, each overlapping the
                // previous one by 5 pixels: three 140-wide buttons land at 20, 155 and 290.
                int iLeft = 20;
                if (b01)
                {
                    htButtonGlassWinParam.Visible = true;
                    htButtonGlassWinParam.Left = iLeft;
                    iLeft += htButtonGlassWinParam.Width - 5;

                    // Sub-forms are created only for granted rights, so a form the operator may
                    // not open is never built.
                    Frm01 = new HTFrmMngLog01();
                    AddDictValue(htButtonGlassWinParam, Frm01);
                }
                if (b02)
                {
                    htButtonGlassWinOprt.Visible = true;
                    htButtonGlassWinOprt.Left = iLeft;
                    iLeft += htButtonGlassWinOprt.Width - 5;

                    Frm02 = new HTFrmMngLog02();
                    AddDictValue(htButtonGlassWinOprt, Frm02);
                }
                if (b03)
                {
                    htButtonGlassWinOprtLog.Visible = true;
                    htButtonGlassWinOprtLog.Left = iLeft;
                    iLeft += htButtonGlassWinOprtLog.Width - 5;

                    Frm03 = new HTFrmMngLog03();
                    AddDictValue(htButtonGlassWinOprtLog, Frm03);
                }


                //默认显示窗口
                if (b03)
                {
                    // The OprtLog tab is opened first when granted; otherwise Param, then Oprt;
                    // with no right granted no tab is selected.
                    SetDictValue(htButtonGlassWinOprtLog);
                    return;
                }
                if (b01)
                {
                    SetDictValue(htButtonGlassWinParam);
                    return;
                }
                if (b02)
                {
                    SetDictValue(htButtonGlassWinOprt);
                    return;
                }
            }
        #endregion
    }
}
