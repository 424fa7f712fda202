/*
 * Panel that shows and saves two member card settings: whether a member may hold several cards,
 * and whether to warn when they do. The constructor wires the save button and then calls OpenWin.
 * OpenWin logs the entry, disables saving when the operator lacks the "HTFrmHREmpCardParam_Save"
 * function, and loads both checkboxes from the BLL. RefreshWin reloads them, and saving writes
 * both checkbox states back through the BLL.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpCardParam : MIROVIA.Controls.HTBaseWin03
    {
        MIROVIA.BLL.BLLHREmpCard _BLLModel = MIROVIA.BLL.BLLHREmpCard.GetInstance();
        MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();


        public HTFrmHREmpCardParam()
        {
            InitializeComponent();

            htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);

            InitWin();
            OpenWin();
        }

        private void InitWin()
        {

        }

        private void OpenWin()
        {
            //日志
            string strMsg = "进入窗口 ★相关参数";
            _BLLLog.Add(strMsg, HTLogType.Info);

            // Without this function right the button is disabled, but the current values still
            // load and show.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCardParam_Save"))
            {
                htButtonNormalSave.Enabled = false;
            }

            QueryData();
        }

        private void QueryData()
        {
            WriteMsg("", false);

            // Reloading replaces any unsaved checkbox changes with the stored values.
            htCheckBoxIsAllowEmpMoreCard.Checked = _BLLModel.IsAllowEmpMoreCard();
            htCheckBoxIsWarnEmpMoreCard.Checked = _BLLModel.IsWarnEmpMoreCard();
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            QueryData();
        }

        private void SaveData()
        {
            WriteMsg("", false);

            string strMsg = "";

            //更新参数
            _BLLModel.SetAllowEmpMoreCard(htCheckBoxIsAllowEmpMoreCard.Checked);
            // The two settings are written by separate calls; the success message is written only
            // after both return.
            _BLLModel.SetWarnEmpMoreCard(htCheckBoxIsWarnEmpMoreCard.Checked);

            strMsg = "保存成功！";
            WriteMsg(strMsg, false);
        }


        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }


    }
}
