/*
 * Builds the measurement-unit module from up to three sub-forms and shows only the ones the
 * current operator is permitted to use. On construction it logs the module entry and checks the
 * three function codes. Each permitted button is then laid out left to right starting at x = 20,
 * with each step being Width − 5. With 140-wide buttons this gives 20, 155 and 290, and if only
 * the parameter and conversion buttons are allowed they sit at 20 and 155. Each shown button is
 * paired with its sub-form through AddDictValue, and one is opened first, preferring basic units,
 * then conversion, then parameters.
 */
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Windows.Forms;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 计量单位模块界面
    /// </summary>
    public partial class HTFrmMngUnit : HTBaseFrm
    {
        /// <summary>
        /// 初始界面
        /// </summary>
        public HTFrmMngUnit()
        {
            InitializeComponent();

            // InitWin must run after InitializeComponent because it moves and hides the
            // designer-created buttons.
            InitWin();
        }

        /// <summary>
        /// 初始界面
        /// </summary>
        private void InitWin()
        {
            //写权限日志
            PelraRiaData.WriteOprtLog("进入模块 ★计量单位", Convert.ToInt32(HTLogType.进入模块));

            //获取当前操作员的功能权限
            bool bUnitParam = PelraRiaData.CheckOprtFun("HTFrmMngUnit01", false);
            bool bUnitBasic = PelraRiaData.CheckOprtFun("HTFrmMngUnit02", false);
            bool bUnitTrans = PelraRiaData.CheckOprtFun("HTFrmMngUnit03", false);
            #region 加载界面
            HTFrmMngUnit01 frmFunUnitParam = null;
            HTFrmMngUnit02 frmFunUnitBasic = null;
            HTFrmMngUnit03 frmFunUnitTrans = null;

            //按钮初始化
            htButtonGlassWinParam.Visible = false;
            // All buttons start hidden, so a button without permission never appears.
            htButtonGlassWinUnit.Visible = false;
            htButtonGlassWinUnitTrans.Visible = false;

            //动态添加按钮
            int iLeft = 20;
            if (bUnitParam == true)
            {
                htButtonGlassWinParam.Visible = true;
                htButtonGlassWinParam.Left = iLeft;
                // Subtracting 5 makes neighbouring buttons overlap by 5 pixels.
                iLeft += htButtonGlassWinParam.Width - 5;

                // A sub-form is created only when its permission is granted, so unpermitted forms
                // are never built.
                frmFunUnitParam = new HTFrmMngUnit01();
                AddDictValue(htButtonGlassWinParam, frmFunUnitParam);
            }

            if (bUnitBasic == true)
            {
                htButtonGlassWinUnit.Visible = true;
                htButtonGlassWinUnit.Left = iLeft;
                iLeft += htButtonGlassWinUnit.Width - 5;

                frmFunUnitBasic = new HTFrmMngUnit02();
                AddDictValue(htButtonGlassWinUnit, frmFunUnitBasic);
            }

            if (bUnitTrans == true)
            {
                htButtonGlassWinUnitTrans.Visible = true;
                htButtonGlassWinUnitTrans.Left = iLeft;
                iLeft += htButtonGlassWinUnitTrans.Width - 5;

                frmFunUnitTrans = new HTFrmMngUnit03();
                AddDictValue(htButtonGlassWinUnitTrans, frmFunUnitTrans);
            }
            #endregion

            //显示第一个按钮多对应窗体
            if (bUnitBasic == true)
            {
                // The initial page uses a different priority from the button order, so the
                // basic-units page wins even when the parameter button is leftmost. With no
                // permission at all, nothing is selected.
                SetDictValue(htButtonGlassWinUnit);
            }
            else if (bUnitTrans == true)
            {
                SetDictValue(htButtonGlassWinUnitTrans);
            }
            else if (bUnitParam == true)
            {
                SetDictValue(htButtonGlassWinParam);
            }
        }
    }
}
