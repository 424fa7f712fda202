/*
 * Container screen that logs entry and checks four permission codes. It shows only the buttons the
 * user is allowed, placing them left to right and pairing each with a newly created sub-page
 * through AddDictValue. Finally it opens one permitted page via SetDictValue in a fixed order of
 * preference.
 */
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 数据服务
    /// </summary>
    public partial class HTFrmComDevData : HTBaseFrm
    {
        public HTFrmComDevData()
        {
            InitializeComponent();
            InitWin();
        }

        private void InitWin()
        {
            //记录日志
            PelraRiaData.WriteOprtLog("进入模块 ★数据服务", (int) (HTLogType.ENTER));

            //判断用户权限
            bool bvParam = PelraRiaData.CheckOprtFun("HTFrmComDevData01", false);
            // Each permission key matches the class name of the sub-page it gates.
            bool bvDev = PelraRiaData.CheckOprtFun("HTFrmComDevData02", false);
            bool bvDevDataGet = PelraRiaData.CheckOprtFun("HTFrmComDevData03", false);
            bool bvDevData = PelraRiaData.CheckOprtFun("HTFrmComDevData04", false);

            HTFrmComDevData01 win01 = null;
            HTFrmComDevData02 win02 = null;
            HTFrmComDevData03 win03 = null;
            HTFrmComDevData04 win04 = null;

            //是否可见
            htButtonGlassWinParam.Visible = false;
            // All four buttons are hidden first so that only permitted ones appear.
            htButtonGlassWinDev.Visible = false;
            htButtonGlassWinDevDataGet.Visible = false;
            htButtonGlassWinDevData.Visible = false;

            //起始横坐标
            int iLeft = 20;

            //按钮增加关联外观
            if (bvParam)
            {
                htButtonGlassWinParam.Visible = true;
                htButtonGlassWinParam.Left = iLeft;
                // Each visible button moves the next start by its width minus 5, so neighbours
                // overlap by 5 px; with width 140 this gives 20, 155, 290, 425.
                iLeft += htButtonGlassWinParam.Width - 5;

                win01 = new HTFrmComDevData01();
                AddDictValue(htButtonGlassWinParam, win01);
            }
            if (bvDev)
            {
                htButtonGlassWinDev.Visible = true;
                htButtonGlassWinDev.Left = iLeft;
                iLeft += htButtonGlassWinDev.Width - 5;

                win02 = new HTFrmComDevData02();
                AddDictValue(htButtonGlassWinDev, win02);
            }
            if (bvDevDataGet)
            {
                htButtonGlassWinDevDataGet.Visible = true;
                htButtonGlassWinDevDataGet.Left = iLeft;
                iLeft += htButtonGlassWinDevDataGet.Width - 5;

                win03 = new HTFrmComDevData03();
                AddDictValue(htButtonGlassWinDevDataGet, win03);
            }
            if (bvDevData)
            {
                htButtonGlassWinDevData.Visible = true;
                htButtonGlassWinDevData.Left = iLeft;
                iLeft += htButtonGlassWinDevData.Width - 5;

                win04 = new HTFrmComDevData04();
                AddDictValue(htButtonGlassWinDevData, win04);
            }

            //默认选中一个显示
            if (bvDev)
            {
                // Preference is Dev, DevDataGet, DevData, then Param, even though Param is laid
                // out first; with no permission nothing is selected.
                SetDictValue(htButtonGlassWinDev);
            }
            else if (bvDevDataGet)
            {
                SetDictValue(htButtonGlassWinDevDataGet);
            }
            else if (bvDevData)
            {
                SetDictValue(htButtonGlassWinDevData);
            }
            else if (bvParam)
            {
                SetDictValue(htButtonGlassWinParam);
            }
        }
    }
}
