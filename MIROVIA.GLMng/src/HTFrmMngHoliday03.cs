/*
 * Shows and edits one branch's holiday settings: whether branch-level holiday setup is on, and
 * whether Friday, Saturday and Sunday count as default holidays. The constructor runs InitWin to
 * set defaults and lock the weekday boxes, then OpenWin, which logs entry, checks the save
 * permission and calls QueryData to load stored values from Mng_Param for the current branch's
 * system ID. SaveData writes all four keys back in a single ExecCmdByList call and then sends a
 * notice carrying the branch-holiday flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.GLMng
{
    public partial class HTFrmMngHoliday03 : HTBaseWin03
    {
        public HTFrmMngHoliday03()
        {
            // InitializeComponent must run first because InitWin and OpenWin both use the controls
            // it creates.
            InitializeComponent();
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            htLabelShopName.Text = HTGlobalInfo.gsShopName;

            htCheckBoxIsShopHoliday.Checked = false; 
            htCheckBoxFriday.Checked = false;
            // Saturday and Sunday start checked, matching the fallbacks QueryData uses for keys
            // that have no stored row.
            htCheckBoxSaturday.Checked = true;
            htCheckBoxSunDay.Checked = true;

            // The weekday boxes are unlocked only by htCheckBoxIsShopHoliday_CheckedChanged, once
            // the branch box becomes checked.
            htCheckBoxFriday.Enabled = false;
            htCheckBoxSaturday.Enabled = false;
            htCheckBoxSunDay.Enabled = false; 
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★节假日管理-■分店参数", Convert.ToInt32(HTLogType.节假日管理));

            //权限
            if (!PelraRiaData.CheckOprtFun("HTFrmMngHoliday03_Save", false))
            {
                // Without the save permission the button is disabled, but the settings still load
                // for viewing.
                htButtonNormalSave.Enabled = false;
            }

            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strRunMessage = "";

            // These are the results for any key with no row: a branch with no saved settings shows
            // Friday unchecked and Saturday and Sunday checked.
            bool IsShopHoliday = false;
            bool IsFriday = false;
            bool IsSaturday = true;
            bool IsSunDay = true;

            // The filter is normal row status, the holiday-config class and the current branch's
            // system ID, so at most the four listed keys come back.
            string strSQL = "Select ParamKey ,ParamValue From Mng_Param " +
                        " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                        " And ParamClass = '" + Convert.ToString(HTParamClass.HolidayConfig) + "' " +
                        " And ParamItem = '" + HTGlobalInfo.gsShopSysID + "' " +
                        " And ParamKey In ( " +
                        "   '" + Convert.ToString(HTParamKey.IsShopHoliday) + "' " +
                        "  ,'" + Convert.ToString(HTParamKey.IsFriday) + "' " +
                        "  ,'" + Convert.ToString(HTParamKey.IsSaturday) + "' " +
                        "  ,'" + Convert.ToString(HTParamKey.IsSunDay) + "' " +
                        "  ) ";

            DataTable dtData = HTDataInfo.GetDataBySQL(strSQL, ref strRunMessage);
            // A null table means the query failed; the error is shown and the checkboxes keep
            // whatever state they already had.
            if (dtData == null)
            {
                WriteMsg(strRunMessage, true);
                return;
            }
            
            string paramKey = "";
            string paramValue = "";

            foreach (DataRow oDR in dtData.Rows)
            {
                paramKey = Convert.ToString(oDR["ParamKey"]);
                paramValue = Convert.ToString(oDR["ParamValue"]);

                if (paramKey == Convert.ToString(HTParamKey.IsShopHoliday))
                {
                    // Only the exact value "Y" reads as true; "N", an empty value or anything else
                    // reads as false.
                    IsShopHoliday = (paramValue == "Y");
                }
                else if (paramKey == Convert.ToString(HTParamKey.IsFriday))
                {
                    IsFriday = (paramValue == "Y");
                }
                else if (paramKey == Convert.ToString(HTParamKey.IsSaturday))
                {
                    IsSaturday = (paramValue == "Y");
                }
                else if (paramKey == Convert.ToString(HTParamKey.IsSunDay))
                {
                    IsSunDay = (paramValue == "Y");
                }
            }

            // CheckedChanged fires only if the value actually changes, and that handler is what
            // unlocks or locks the weekday boxes after loading.
            htCheckBoxIsShopHoliday.Checked = IsShopHoliday; 
            htCheckBoxFriday.Checked = IsFriday;
            htCheckBoxSaturday.Checked = IsSaturday;
            htCheckBoxSunDay.Checked = IsSunDay; 
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            
            // Reloading from the database discards any checkbox edits that have not been saved.
            QueryData();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Clears the previous message so that a stale error does not stay on screen.
            WriteMsg("", false);
            string strRunMessage = "";

            string SQL = "";
            List<string> lstSQL = new List<string>();

            string ParamClass = Convert.ToString(HTParamClass.HolidayConfig);
            string ParamItem = HTGlobalInfo.gsShopSysID;//参数识别码=分店系统编码
            string ParamKey = "";
            string ParamValue = "";
            string Remark = "";

            ParamKey = Convert.ToString(HTParamKey.IsShopHoliday);
            ParamValue = htCheckBoxIsShopHoliday.Checked ? "Y" : "N";
            Remark = "启用分店节假日设置";
            // SetParam only returns statement text here; nothing reaches the database until
            // ExecCmdByList runs.
            SQL = PelraRiaData.SetParam(ParamClass, ParamItem, ParamKey, ParamValue, Remark);
            lstSQL.Add(SQL);

            ParamKey = Convert.ToString(HTParamKey.IsFriday);
            // The weekday values are written even while their boxes are disabled, so their current
            // checked state is saved whatever the branch flag is.
            ParamValue = htCheckBoxFriday.Checked ? "Y" : "N";
            Remark = "周五是否节假日";
            SQL = PelraRiaData.SetParam(ParamClass, ParamItem, ParamKey, ParamValue, Remark);
            lstSQL.Add(SQL);

            ParamKey = Convert.ToString(HTParamKey.IsSaturday);
            ParamValue = htCheckBoxSaturday.Checked ? "Y" : "N";
            Remark = "周六是否节假日";
            SQL = PelraRiaData.SetParam(ParamClass, ParamItem, ParamKey, ParamValue, Remark);
            lstSQL.Add(SQL);

            ParamKey = Convert.ToString(HTParamKey.IsSunDay);
            ParamValue = htCheckBoxSunDay.Checked ? "Y" : "N";
            Remark = "周日是否节假日";
            SQL = PelraRiaData.SetParam(ParamClass, ParamItem, ParamKey, ParamValue, Remark);
            lstSQL.Add(SQL);

            // All four statements are passed in one call; if it fails, the error is shown and no
            // success log or notice is sent.
            if (!HTDataInfo.ExecCmdByList(lstSQL, ref strRunMessage))
            {
                WriteMsg(strRunMessage, true);
                return;
            }

            strRunMessage = "保存成功！";
            WriteMsg(strRunMessage, false);
            PelraRiaData.WriteOprtLog("保存参数成功 ★节假日管理-■相关参数", Convert.ToInt32(HTLogType.节假日管理));
            // Sends update code IsShopHolidayChange with the saved branch flag as "Y" or "N".
            this.NoticeTo(Convert.ToInt32(HTUpdateCode.IsShopHolidayChange), htCheckBoxIsShopHoliday.Checked ? "Y" : "N", null);
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void htCheckBoxIsShopHoliday_CheckedChanged(object sender, EventArgs e)
        {
            // The weekday boxes stay editable only while branch-level holiday setup is checked.
            bool vIsEnabled = htCheckBoxIsShopHoliday.Checked;
            htCheckBoxFriday.Enabled = vIsEnabled;
            htCheckBoxSaturday.Enabled = vIsEnabled;
            htCheckBoxSunDay.Enabled = vIsEnabled;
        }
    }
}
