/*
 * Shows the modules of one navigation page as buttons and forwards a clicked module through
 * NoticeTo with the HTUpdateCode.功能菜单图标 code. InitData loads the page, takes the button size from
 * it, filters the local page-module list to that page and adds one button per module at its
 * ShowIndex and RowIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.App
{
    public partial class HTFrmNavigate01 : HTBaseWin03
    {
        public HTFrmNavigate01()
        {
            InitializeComponent();
            InitWin();
        }

        #region 初始化
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            HideTopPanel();
            htButtonPanel1.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonGlassListFunOpen_ItemClick);

        }

        private void htButtonGlassListFunOpen_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // The clicked button item itself is passed on as the notice payload.
            NoticeTo(Convert.ToInt32(HTUpdateCode.功能菜单图标), e.ClickedItem, null);
        }
        #endregion

        public void InitData(string strPageSysID)
        {
            MIROVIA.BLL.BLLNavNavigate _BLLNavigate = MIROVIA.BLL.BLLNavNavigate.GetInstance();
            MIROVIA.BLL.BLLNavPage _BLLPage = MIROVIA.BLL.BLLNavPage.GetInstance();
            MIROVIA.BLL.BLLNavMoudle _BLLNavMoudle = MIROVIA.BLL.BLLNavMoudle.GetInstance();
            
            NavPageInfo pageModel = _BLLPage.GetModel(Guid.Parse(strPageSysID));
            // An unknown page id leaves the button panel empty.
            if (pageModel==null)
            {
                return;
            }
            htButtonPanel1.HTButtonSize = new System.Drawing.Size(pageModel.ButtonWidth, pageModel.ButtonHeight);
            
            List<NavPageMoudleInfo> moudleList = _BLLNavigate.GetLocalPageMoudle(MIROVIA.Global.HTGlobalInfo.gsNavigateSysID, MIROVIA.Global.HTGlobalInfo.gsOprtSysID, MIROVIA.Global.HTGlobalInfo.gnRegType);
            // Matching is by string, so strPageSysID must be in Guid.ToString() form; CreateWin
            // passes sysID.ToString(), which matches.
            List<NavPageMoudleInfo> subList = moudleList.Where(item => item.Page.ToString() == strPageSysID).ToList();
            foreach (NavPageMoudleInfo model1 in subList)
            {
                htButtonPanel1.AddButton(model1.Moudle.ToString(), model1.MoudleName, _BLLNavMoudle.GetShowImage(model1.Moudle), model1.ShowIndex, model1.RowIndex);
            }
            // Redraws the panel after all buttons are added.
            htButtonPanel1.Refresh();
        }
    }
}
