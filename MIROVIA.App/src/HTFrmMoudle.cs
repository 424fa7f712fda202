/*
 * Builds a row of glass buttons from the records that _BLLMoudleWin returns for this form's
 * HTSysID, and shows one window per button. InitData lays out the buttons and opens the default
 * window. If no record is marked default, it opens the first one instead. ShowWin marks the
 * matching button as selected, then either brings an already cached window to the front or calls
 * CreateWin. CreateWin loads a class from an assembly by reflection and docks it into htPanelMain.
 * Button clicks go back through ShowWin, so HTDictWin keeps at most one instance per window id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;


namespace MIROVIA.App
{
    /// <summary>
    /// 系统主菜单窗体
    /// </summary>
    public class HTFrmMoudle : MIROVIA.Controls.HTFrmMoudleBase
    {
        #region 变量定义


        BLLNavWin _BLLWin = BLLNavWin.GetInstance();
        BLLNavMoudleWin _BLLMoudleWin = BLLNavMoudleWin.GetInstance();
        /// <summary>
        /// Stays null until InitData runs, and is replaced on each call.
        /// </summary>
        List<NavMoudleWinInfo> _listMoudleWin = null;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion 变量定义

        public HTFrmMoudle()
        {
            InitializeComponent();
            this.InitWin();
        }

        private void InitWin()
        {
        }

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        public void InitData()
        {
            // An empty HTSysID leaves the panel without buttons. Any other value must parse as a
            // Guid, or Guid.Parse throws.
            if (this.HTSysID == "")
            {
                return;
            }

            _listMoudleWin = _BLLMoudleWin.GetModelListByMoudle(Guid.Parse(this.HTSysID));

            MIROVIA.Controls.HTButtonGlassWin htBtnGlassWin1 = null;
            MIROVIA.Controls.HTButtonGlassWin htBtnGlassWin2 = null;
            // This is used as the x coordinate, because the Point below takes (iTop, 9).
            int iTop = 20;
            bool bIsDefault = false;
            foreach (NavMoudleWinInfo modelMoudleWin in _listMoudleWin)
            {
                htBtnGlassWin1 = new MIROVIA.Controls.HTButtonGlassWin();
                htBtnGlassWin1.HTSysID = modelMoudleWin.Win.ToString();
                htBtnGlassWin1.Text = modelMoudleWin.WinName;
                htBtnGlassWin1.Location = new System.Drawing.Point(iTop, 9);

                // Each button starts 5 pixels before the right edge of the one before it, so
                // neighbours overlap. For example, with a width of 100 the buttons start at x =
                // 20, 115 and 210.
                iTop += htBtnGlassWin1.Width - 5;
                htBtnGlassWin1.Click += new System.EventHandler(this.HTButtonWin_Click);
                this.htPanelWinList.Controls.Add(htBtnGlassWin1);

                // If several records are marked default, ShowWin runs for each of them. The last
                // one ends up in front and selected.
                if (modelMoudleWin.IsDefault == true)
                {
                    this.ShowWin(htBtnGlassWin1.HTSysID);
                    htBtnGlassWin1.SetSelect(true);
                    bIsDefault = true;
                }
                // Keeps the first button as the fallback for when no record is marked default.
                if (htBtnGlassWin2 == null)
                {
                    htBtnGlassWin2 = htBtnGlassWin1;
                }

            }

            // The fallback goes through ShowWin, and ShowWin also marks the first button as
            // selected.
            if (bIsDefault == false && htBtnGlassWin2 != null)
            {
                this.ShowWin(htBtnGlassWin2.HTSysID);
            }
        }

        /// <summary>
        /// 创建界面
        /// </summary>
        /// <param name="strSysID"></param>
        public void ShowWin(string strSysID)
        {
            // The id is parsed before any button state changes, so an invalid id throws and leaves
            // the selection as it was.
            Guid sysID = Guid.Parse(strSysID);

            //重置菜单按钮状态
            HTButtonGlassWin htButtonGlassWin1 = null;
            // Selection is matched by comparing strings against each button's HTSysID. Controls
            // that are not HTButtonGlassWin are skipped.
            foreach (Control control1 in this.htPanelWinList.Controls)
            {
                if (control1 is HTButtonGlassWin)
                {
                    htButtonGlassWin1 = (HTButtonGlassWin)control1;
                    if (htButtonGlassWin1.HTSysID == strSysID)
                    {
                        htButtonGlassWin1.SetSelect(true);
                    }
                    else
                    {
                        htButtonGlassWin1.SetSelect(false);
                    }
                }
            }

            // A window that was already created is reused and only raised, so its state is kept
            // between clicks.
            if (base.HTDictWin.ContainsKey(sysID) == true)
            {
                base.HTDictWin[sysID].BringToFront();
                return;
            }

            this.CreateWin(sysID);
        }

        private void CreateWin(Guid sysID)
        {
            // When no record is found, nothing is shown, but the buttons have already been
            // reselected above.
            NavWinInfo modelWin = _BLLWin.GetModel(sysID);
            if (modelWin == null)
            {
                return;
            }

            string strDLL = PelraRiaApp.GetAppPath() + modelWin.WinDLL;
            string strClass = modelWin.WinClass;
            string strWinParam = modelWin.WinParam;
            object objDll = null;
            try
            {
                // An empty WinParam uses the parameterless constructor. Otherwise a constructor
                // taking the one string is used. The class name is matched ignoring case.
                if (modelWin.WinParam == "")
                {
                    objDll = Assembly.LoadFrom(strDLL).CreateInstance(strClass, true);
                }
                else
                {
                    object[] obj = new object[] { strWinParam };
                    objDll = Assembly.LoadFrom(strDLL).CreateInstance(strClass,
                                                                      true,
                                                                      BindingFlags.Default,
                                                                      null,
                                                                      obj,
                                                                      null,
                                                                      null);
                }
            }
            catch (Exception ex)
            {
                // A load or construction error is shown as a warning and nothing is cached, so the
                // next click tries again.
                MessageBox.Show(ex.Message, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An instance that is not an HTBaseWin03 is dropped without being cached, so every
            // ShowWin for that id loads it again.
            if (objDll is HTBaseWin03)
            {
                HTBaseWin03 win03 = (HTBaseWin03)objDll;
                win03.SetParentFrm(this);
                win03.Dock = DockStyle.Fill;
                this.htPanelMain.Controls.Add(win03);
                win03.BringToFront();
                // The window is registered here so that later ShowWin calls take the cached path.
                this.HTDictWin.Add(sysID, win03);
                return;
            }
        }

        /// <summary>
        /// 菜单按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTButtonWin_Click(object sender, EventArgs e)
        {
            // One handler is shared by every button created in InitData.
            if (sender is HTButtonGlassWin)
            {
                HTButtonGlassWin htButtonGlassWin = (HTButtonGlassWin)sender;
                this.ShowWin(htButtonGlassWin.HTSysID);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HTFrmMoudle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmFavorites";
            this.ResumeLayout(false);
        }
    }
}
