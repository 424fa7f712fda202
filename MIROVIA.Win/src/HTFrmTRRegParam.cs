/*
 * Edits one registration setting, the number of minutes after class starts during which entry is
 * still allowed. Opening the form writes a log entry and disables the save button when the current
 * operator lacks the "HTFrmTRRegParam_Save" function. It then loads the stored value into the
 * numeric box. RefreshWin reloads that value, and the save button writes it back as an integer.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmTRRegParam : HTBaseWin03
    {
        BLLTRTrainReg _BLLTrainReg = BLLTRTrainReg.GetInstance();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        public HTFrmTRRegParam()
        {
            InitializeComponent();
            htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
            // OpenWin runs after the click handler is wired, and it immediately loads the stored
            // value.
            InitWin();
            OpenWin();
        }

        /// <summary>
        ///初始化窗口
        /// </summary>
        private void InitWin()
        {
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //记录日志
            string strLog = "进入窗口 ★相关参数";
            _BLLLog.Add(strLog, HTLogType.TRReg, "");

            //检查权限-保存
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegParam_Save"))
            {
                this.htButtonNormalSave.Enabled = false;
            }
            //查询
            QueryData();
        }


        #region 事件

        private void QueryData()
        {
            WriteMsg();
            // The designer gives the box a Maximum of 10000, so a stored value outside the box's
            // range makes this assignment throw.
            this.htNumericUpDownRegInVenueTime.Value = _BLLTrainReg.GetTrainRegInVenueTime();


        }

        public override void RefreshWin()
        {
            base.RefreshWin();

            QueryData();
        }

        private void SaveData()
        {
            WriteMsg();
            string strLog = "";
            // The box has no decimal places set, so converting to Int32 keeps the whole number of
            // minutes.
            _BLLTrainReg.SetTrainRegInVenueTime(Convert.ToInt32(this.htNumericUpDownRegInVenueTime.Value));

            strLog = "保存成功！";
            WriteMsg(strLog);
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        #endregion
    }
}
