/*
 * Builds a navigation screen: it loads the locally chosen navigation, shows its pages as buttons
 * in the left panel, and for each clicked page creates one HTFrmNavigate01 view inside
 * htPanelMain, kept in HTDictWin by page id so a repeat click only brings it to front. Switching
 * navigation or resizing calls RefreshData, which clears the buttons, removes and disposes every
 * cached view, empties the cache and reruns OpenWin. OpenWin writes the navigation id and name
 * into HTGlobalInfo, which HTFrmNavigate01.InitData reads, so it must run before any page view is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Win;

namespace MIROVIA.App
{
    public partial class HTFrmNavigate : MIROVIA.Controls.HTFrmMoudleBase
    {
        private MIROVIA.BLL.BLLNavNavigate _BLLNavigate = MIROVIA.BLL.BLLNavNavigate.GetInstance();
        private MIROVIA.BLL.BLLNavPage _BLLPage = MIROVIA.BLL.BLLNavPage.GetInstance();
        private MIROVIA.BLL.BLLNavNavigatePage _BLLNavigatePage = MIROVIA.BLL.BLLNavNavigatePage.GetInstance();
        private MIROVIA.BLL.BLLNavPageMoudle _BLLPageMoudle = MIROVIA.BLL.BLLNavPageMoudle.GetInstance();

        /// <summary>
        /// InitializeComponent runs first because the handlers and OpenWin use the controls it
        /// creates.
        /// </summary>
        public HTFrmNavigate()
        {
            InitializeComponent();

            this.SizeChanged += new EventHandler(HTFrmNavigate_SizeChanged);
            htButtonPanelNavigatePage.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(htButtonPanel1_ItemClick);
            htButtonGlassSwitch.Click += new EventHandler(htButtonGlassSwitch_Click);

            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            HideCloseButton();
        }

        /// <summary>
        /// 加载默认导航
        /// </summary>
        private void OpenWin()
        {
            MIROVIA.Model.NavNavigateInfo model = _BLLNavigate.GetLocalNavigate();
            // With no local navigation the page panel stays empty; after a RefreshData the old
            // views are already gone.
            if (model == null)
            {
                MessageBox.Show("没有默认导航");
                return;
            }

            // The id is stored as a string and passed to GetLocalPage here and to
            // GetLocalPageMoudle in HTFrmNavigate01.InitData.
            MIROVIA.Global.HTGlobalInfo.gsNavigateSysID = model.SysID.ToString();
            MIROVIA.Global.HTGlobalInfo.gsNavigateName = model.NavigateName;
            List<MIROVIA.Model.NavPageInfo> pageList = _BLLNavigate.GetLocalPage(MIROVIA.Global.HTGlobalInfo.gsNavigateSysID,MIROVIA.Global.HTGlobalInfo.gsOprtSysID, MIROVIA.Global.HTGlobalInfo.gnRegType);
            int recordCount = pageList.Count;
            // rowCount is the ceiling of recordCount / 2, the rows needed at two buttons per row:
            // 7 pages gives 3, then the remainder of 1 makes 4.
            int rowCount = recordCount/2;
            if (recordCount%2>0 )
            {
                rowCount=rowCount+1;
            }

            // Fewer than 5 pages use one column of larger 120x100 buttons in a 150-wide panel.
            if (recordCount <5)
            {
                htButtonPanelNavigatePage.HTViewSingle = true;
                htButtonPanelNavigatePage.HTViewRow = false;
                htButtonPanelNavigatePage.HTButtonSize = new System.Drawing.Size(120, 100);
                htPanelPage.Width = 150;
            }
            else
            {
                htButtonPanelNavigatePage.HTViewSingle = false;
                htButtonPanelNavigatePage.HTViewRow = true;
                htButtonPanelNavigatePage.HTButtonSize = new System.Drawing.Size(80, 80);

                // Checks whether the rows fit the panel height with 10 px to spare: 9 pages gives
                // 5 rows needing 80*5 + 10*4 = 440, and at the designer height of 369 the check
                // 359 > 440 fails, so the width is 200.
                if (htButtonPanelNavigatePage.Height - 10 > htButtonPanelNavigatePage.HTButtonSize.Height * rowCount + htButtonPanelNavigatePage.HTButtonDiff * (rowCount - 1))
                {
                    htPanelPage.Width = 180;
                }
                else
                {
                    htPanelPage.Width = 200;
                }
            }

            string strSysID = "";
            // Cleared first so a rerun through RefreshData does not add the pages twice.
            htButtonPanelNavigatePage.ClearButton();
            foreach (MIROVIA.Model.NavPageInfo model1 in pageList)
            {
                strSysID = model1.SysID.ToString();
                // The page SysID string becomes the button id, which ShowWin later parses back
                // into a Guid.
                htButtonPanelNavigatePage.AddButton(strSysID,model1.PageName, _BLLPage.GetShowImage(model1.SysID), 0, 0);
            }

            htPanelPage.Visible = true;
            // A single page needs no page list, so the panel is hidden.
            if (pageList.Count == 1)
            {
                htPanelPage.Visible = false;
            }

            if (pageList.Count > 0)
            {
                htButtonPanelNavigatePage.SelectButton(0);
            }
        }

        private void htButtonPanel1_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            ShowWin(e.ClickedItem.HTSysID);
        }

        /// <summary>
        /// 显示功能窗体
        /// </summary>
        public void ShowWin(string strSysID)
        {
            // Guid.Parse throws FormatException for a string that is not a GUID; ids from OpenWin
            // come from Guid.ToString().
            Guid sysID = Guid.Parse(strSysID);

            if (HTDictWin.ContainsKey(sysID))
            {
                HTDictWin[sysID].BringToFront();
                return;
            }

            CreateWin(sysID);
        }

        /// <summary>
        /// InitData runs before the view is added, and the view is registered in HTDictWin so
        /// RefreshData can remove and dispose it later.
        /// </summary>
        private void CreateWin(Guid sysID)
        {
            HTFrmNavigate01 frm = new HTFrmNavigate01();
            frm.InitData(sysID.ToString());
            frm.SetParentFrm(this);
            frm.Dock = DockStyle.Fill;
            htPanelMain.Controls.Add(frm);
            frm.BringToFront();
            HTDictWin.Add(sysID, frm);
        }

        /// <summary>
        /// 切换导航
        /// </summary>
        private void SwitchNavigate()
        {
            HTFrmBrowNavNavigate frm = new HTFrmBrowNavNavigate();
            // The dialog lists every navigation; on OK the chosen one becomes local and the whole
            // screen is rebuilt for it.
            frm._listModel = _BLLNavigate.GetModelAll();
            if (frm.ShowDialog()==DialogResult.OK)
            {
                _BLLNavigate.SetLocalNavigate(frm._model);
                RefreshData();
            }
        }

        protected override void RefreshData()
        {
            htButtonPanelNavigatePage.ClearButton();
            foreach (UserControl mUserControl in HTDictWin.Values)
            {
                htPanelMain.Controls.Remove(mUserControl);
                mUserControl.Dispose();
            }
            // The dictionary is cleared after the loop, since changing it while enumerating Values
            // would throw.
            HTDictWin.Clear();
            OpenWin();
        }

        private void htButtonGlassSwitch_Click(object sender, EventArgs e)
        {
            SwitchNavigate();
        }

        private void HTFrmNavigate_SizeChanged(object sender, EventArgs e)
        {
            // A resize rebuilds everything and discards the open views, because OpenWin picks the
            // page panel width from the current panel height.
            RefreshData();
        }
    }
}
