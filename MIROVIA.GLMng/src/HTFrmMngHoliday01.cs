/*
 * Loads three weekday-holiday settings (Friday, Saturday, Sunday) from the Mng_Param table into
 * checkboxes and writes them back when the save button is clicked. The constructor logs entry and
 * checks the save permission, then QueryData fills the checkboxes; RefreshWin repeats the load.
 * SaveData builds one command per day from the checkbox states and hands all three to
 * HTDataInfo.ExecCmdByList in a single call, then reports the outcome through WriteMsg and the
 * operation log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 功能：节假日管理
    /// </summary>
    public partial class HTFrmMngHoliday01 : HTBaseWin03
    {
        public HTFrmMngHoliday01()
        {
            // This must run before OpenWin, because OpenWin and QueryData set properties on the
            // save button and checkboxes that are created here.
            InitializeComponent();

            //界面初始化
            InitWin();
            //打开主窗口
            OpenWin();
        }

        #region 界面初始化&打开主窗口
        
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            //记录操作日志
            PelraRiaData.WriteOprtLog("进入窗口 ★节假日管理-■相关参数",
                Convert.ToInt32(HTLogType.参数管理));
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //窗口权限
            if (!PelraRiaData.CheckOprtFun("HTFrmMngHoliday01_Save", false))
            {
                // Only saving is blocked: the form still loads and shows the stored values, so a
                // user without the permission can view but not change them.
                this.htButtonNormalSave.Enabled = false;
            }

            //查询数据
            QueryData();
        }


        #endregion

        #region 数据查询&刷新

        /// <summary>
        /// 查询主表
        /// </summary>       
        private void QueryData()
        {
            string strError = "";

            // These defaults apply to any day whose key has no row in the result, so an empty
            // table leaves Friday unchecked and Saturday and Sunday checked.
            Boolean isFriday = false;
            Boolean isSaturDay = true;
            Boolean isSunday = true;
            
            DataTable dtbParam;
            dtbParam = HTDataInfo.GetDataBySQL("Select ParamKey ,ParamValue From Mng_Param " +
                                " Where RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString() +
                                " And ParamClass = '" + Convert.ToString(HTParamClass.pcDaoSet) + "' " +
                                " And ParamKey In ( " +
                                 "   '" + Convert.ToString(HTParamKey.周五是否节假日) + "' " +
                                 "  ,'" + Convert.ToString(HTParamKey.周六是否节假日) + "' " +
                                 "  ,'" + Convert.ToString(HTParamKey.周日是否节假日) + "' " +
                                 " ) ",
                             ref strError);

            // A null table means the query failed; returning here leaves the checkboxes in their
            // previous state, which is unchecked on first load.
            if (dtbParam == null)
            {
                this.WriteMsg(strError, true);
                return;
            }

            string strParamKey = "";
            string strParamValue = "";

            foreach (DataRow rowParam in dtbParam.Rows)
            {
                strParamKey = Convert.ToString(rowParam["ParamKey"]);
                strParamValue = Convert.ToString(rowParam["ParamValue"]);

                // Only the exact value "Y" counts as a holiday; "N", "y", an empty string or a
                // null column value all give false. If one key appears in several rows, the last
                // row read wins.
                if (strParamKey == Convert.ToString(HTParamKey.周五是否节假日))
                {
                    isFriday = strParamValue == "Y";
                }
                else if (strParamKey == Convert.ToString(HTParamKey.周六是否节假日))
                {
                    isSaturDay = strParamValue == "Y";
                }
                else if (strParamKey == Convert.ToString(HTParamKey.周日是否节假日))
                {
                    isSunday = strParamValue == "Y";
                }
            }

            //显示界面：
            this.htCheckBoxFriday.Checked = isFriday;
            this.htCheckBoxSaturday.Checked = isSaturDay;
            this.htCheckBoxSunDay.Checked = isSunday ;
        }

       
        /// <summary>
        /// 刷新单窗体
        /// </summary>
        public override void RefreshWin()
        {
            //打开主窗口,包含将信息提取至界面类
            base.RefreshWin();

            //查询数据
            this.QueryData();
        }

        #endregion

        #region 数据保存
         
        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Clears any message left from an earlier attempt before this save starts.
            this.WriteMsg("", false);

            string strCmd = "";
            string strError = "";

            List<string> lstCmds = new List<string>();

            string strParamClass = Convert.ToString(HTParamClass.参数);
            string strParamValue = "";
            string strParamMemo = "";

            //1.周五是否节假日
            string strParamKey = Convert.ToString(HTParamKey.周五是否节假日);
            strParamValue = this.htCheckBoxFriday.Checked ? "Y" : "N";
            strParamMemo = "周五是否节假日";

            // SetParam only returns command text here; nothing reaches the database until the
            // whole list is executed below.
            strCmd = PelraRiaData.SetParam(strParamKey, strParamValue, strParamMemo);

            lstCmds.Add(strCmd);

            //2.周六是否节假日
            strParamKey = Convert.ToString(HTParamKey.周六是否节假日);
            strParamValue = this.htCheckBoxSaturday.Checked ? "Y" : "N";
            strParamMemo = "周六是否节假日";

            strCmd = PelraRiaData.SetParam(strParamKey, strParamValue, strParamMemo);

            lstCmds.Add(strCmd);

            //3.周日是否节假日
            strParamKey = Convert.ToString(HTParamKey.周日是否节假日);
            strParamValue = this.htCheckBoxSunDay.Checked ? "Y" : "N";
            strParamMemo = "周日是否节假日";

            strCmd = PelraRiaData.SetParam(strParamKey, strParamValue, strParamMemo);

            lstCmds.Add(strCmd);


            // All three commands go over in one call; if it fails, the error is shown and the
            // success message and log entry are skipped, and the checkboxes keep the user's
            // unsaved choices.
            if (!HTDataInfo.ExecCmdByList(lstCmds, ref strError))
            {
                this.WriteMsg(strError, true);
                return;
            }

            strError = "保存成功！";
            this.WriteMsg(strError, false);

            //记录操作日志
            PelraRiaData.WriteOprtLog("保存参数成功 ★节假日管理-■相关参数",
                Convert.ToInt32(HTLogType.参数管理));
        }

        #endregion

        /// <summary>
        /// When the permission check in OpenWin failed, the button is disabled and this handler
        /// cannot fire.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            //数据保存
            this.SaveData();
        }

    }
}
