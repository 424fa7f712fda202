/*
 * Lets an operator pick a member, either by typing member info or by reading a card, and then
 * shows a financial report for one of that member's apps over a date range. A card lookup fills
 * the member box and hands off to the member lookup, which stores the member in _modelEmp and
 * fills the app combo box. Every query button ends in QueryData, which needs that stored member
 * and a listed app. It runs a stored procedure, keeps the result in m_dsData and has ResetRpt bind
 * its first two tables and five parameters to a local RDLC report.
 */
#region 命名空间

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.BLL;

using Senparc.Weixin.Entities;

using MIROVIA.Global;
using MIROVIA.Fun;
using System.Data;
using Microsoft.Reporting.WinForms;

#endregion

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpVenueFinRpt01 : MIROVIA.Controls.HTBaseWin03
    {
        #region 创建 销毁 初始化

        /// <summary>
        /// Handlers are wired before InitWin and OpenWin run, so the date defaults and initial
        /// focus are set on fully connected controls.
        /// </summary>
        public HTFrmHREmpVenueFinRpt01()
        {
            InitializeComponent();
            htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);
            htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            InitWin();
            OpenWin();
        }

        void InitWin()
        {
            ResetData(false);
        }

        void OpenWin()
        {
            // Entering the window writes one log entry with an unknown log type, then puts the
            // caret in the card box, the usual starting point.
            string sMemo = "进入窗口 ★" + "会员场馆对账";
            _BLLLog.Add(sMemo, HTLogType.未知, "");
            htTextBoxCardInfo.Focus();

        }

        /// <summary>
        /// Clears both input boxes and sets the range to today, from 00:00:00 to 23:59:59; the bAll
        /// argument is not read.
        /// </summary>
        void ResetData(bool bAll = false)
        {
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        #endregion

        #region  变量

        /// <summary>
        /// Business objects are taken from their GetInstance accessors instead of being built per
        /// form.
        /// </summary>
        BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// The member chosen by the last successful lookup; QueryData refuses to run while it is
        /// null, and ResetRpt reads its EmpNoName for the report header.
        /// </summary>
        HREmpInfo _modelEmp;
        List<HREmpAppInfo> _listEmpApp = new List<HREmpAppInfo>();

        /// <summary>
        /// Holds the last dataset returned by the stored procedure, so ResetRpt can rebuild the
        /// report from it.
        /// </summary>
        DataSet m_dsData = null;
        #endregion

        #region 逻辑

        #region 编辑

        /// <summary>
        /// Reads the typed text before calling ResetData, because ResetData blanks both boxes and
        /// resets the date range to today. Choosing a member therefore always restarts the range at
        /// today.
        /// </summary>
        void ChgEmp()
        {
            WriteMsg("");
            string sEmpInfo = htTextBoxEmpInfo.Text.Trim();
            ResetData(false);
            string sMsg = "";
            HREmpInfo modelEmp = _BLLEmp.GetModelByEmpInfo(sEmpInfo);
            try
            {
                // A status check that throws stops the lookup; its message is shown as an error
                // and the combo box and _modelEmp are left as they were.
                _BLLEmp.CheckEmpStatus(modelEmp);
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }
            ChgEmp(modelEmp);
        }
        /// <summary>
        /// Stores the member, shows its EmpNoName and binds its apps to the combo box as key/value
        /// pairs: the AppName is displayed and the HREmpAppInfo is the value, so SelectedValue
        /// returns the model.
        /// </summary>
        void ChgEmp(HREmpInfo modelEmp)
        {
            _modelEmp = modelEmp;
            htTextBoxEmpInfo.Text = _modelEmp.EmpNoName;

            _listEmpApp = _BLLEmpApp.GetModelListByEmp(modelEmp.SysID);
            List<DictionaryEntry> listItemSource = new List<DictionaryEntry>();
            foreach (HREmpAppInfo model in _listEmpApp)
            {
                listItemSource.Add(new DictionaryEntry(model.AppName, model));
            }
            htComboBoxEmpApp.DisplayMember = "Key";
            htComboBoxEmpApp.ValueMember = "Value";
            htComboBoxEmpApp.DataSource = listItemSource;
            // DropDownList allows only listed apps to be chosen, so SelectedValue is always one of
            // the bound models or nothing.
            htComboBoxEmpApp.DropDownStyle = ComboBoxStyle.DropDownList;
            // With no apps the combo box stays empty and QueryData later reports that the member
            // has no app.
            if (htComboBoxEmpApp.Items.Count > 0)
            {
                htComboBoxEmpApp.SelectedIndex = 0;
            }
        }

        void ChgCard()
        {
            WriteMsg("");
            string sCardInfo = htTextBoxCardInfo.Text.Trim();
            ResetData(false);
            string sMsg = "";
            // The card is resolved first; only after its status check passes are the card number
            // and the owning member number written back, so ChgEmp can look the member up from the
            // member box.
            HREmpCardInfo modelEmpCard = _BLLEmpCard.GetModelByCardInfo(sCardInfo, false);
            try
            {
                _BLLEmpCard.CheckCardStatus(modelEmpCard); 
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }
            htTextBoxCardInfo.Text = modelEmpCard.CardShowNo;
            htTextBoxEmpInfo.Text = modelEmpCard.EmpNo;
            ChgEmp();
        }

        void QueryData()
        {
            WriteMsg("");

            if (_modelEmp == null)
            {
                WriteMsg("请输入会员！", true);
                return;
            }
            // Checked after the member, so a member without apps gets its own message instead of a
            // cast on a null SelectedValue.
            if (htComboBoxEmpApp.Items.Count ==0) 
            {
                WriteMsg("会员无应用！", true);
                return;
            }
            HREmpAppInfo modelEmpApp = (HREmpAppInfo)htComboBoxEmpApp.SelectedValue;

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            // Only the calendar date is sent, so an end picker set to 23:59:59 of a day is passed
            // as that day's yyyy-MM-dd.
            DateTime dtStartDay = htDateTimePickerStartDay.Value.Date;
            DateTime dtEndDay = htDateTimePickerEndDay.Value.Date;

            WriteMsg("");
            string sError = "";

            string sSQL = "";
            // Builds a call with three quoted arguments in a fixed order: start date, end date and
            // the selected app's SysID.
            sSQL += "Exec up_HTHREmpVenueRpt01"
                + "  '" + dtStartDay.ToString("yyyy-MM-dd") + "'"
                + "  ,'" + dtEndDay.ToString("yyyy-MM-dd") + "'"
                + "  ,'" + modelEmpApp.SysID.ToString() + "' "

                + "";

            DataSet ds = HTDataInfo.GetDataSetBySQL(sSQL, ref sError);
            // A null dataset means the call failed; the error is shown in a message box, and
            // m_dsData and the report already on screen are kept.
            if (ds == null)
            {
                MessageBox.Show(sError, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m_dsData = ds;
            ResetRpt();
        }

        /// <summary>
        /// Binds a report file given by a relative path and rebuilds its data sources each time, so
        /// an earlier query's data never stays attached.
        /// </summary>
        void ResetRpt()
        {
            if (m_dsData == null)
            {
                return;
            }
            reportViewer1.LocalReport.ReportPath = "HTFrmHREmpVenueFinRpt01.rdlc";
            reportViewer1.LocalReport.DataSources.Clear();

            //设置数据源:
            Microsoft.Reporting.WinForms.ReportDataSource newReportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource newReportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();

            System.Data.DataView newDataView = null;
            // DS01 and DS02 take tables 0 and 1 of the result, so the procedure must return at
            // least two tables and the report must use these dataset names.
            newReportDataSource.Name = "DS01";
            newDataView = m_dsData.Tables[0].DefaultView;
            newReportDataSource.Value = newDataView;

            newReportDataSource1.Name = "DS02";
            newDataView = m_dsData.Tables[1].DefaultView;
            newReportDataSource1.Value = newDataView;

            reportViewer1.LocalReport.DataSources.Add(newReportDataSource);
            reportViewer1.LocalReport.DataSources.Add(newReportDataSource1);


            //设置参数：
            Microsoft.Reporting.WinForms.ReportParameter paramStartDay =
                new Microsoft.Reporting.WinForms.ReportParameter("HTParamStartDay", this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"));
            Microsoft.Reporting.WinForms.ReportParameter paramEndDay =
                new Microsoft.Reporting.WinForms.ReportParameter("HTParamEndDay", this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"));
            Microsoft.Reporting.WinForms.ReportParameter paramOprt =
                new Microsoft.Reporting.WinForms.ReportParameter("HTParamOprt", MIROVIA.Global.HTGlobalInfo.gsOprtNoName);
            Microsoft.Reporting.WinForms.ReportParameter paramEmp =
                new Microsoft.Reporting.WinForms.ReportParameter("HTParamEmpNoName", this._modelEmp.EmpNoName);
            Microsoft.Reporting.WinForms.ReportParameter paramShop =
                new Microsoft.Reporting.WinForms.ReportParameter("HTParamShopName", MIROVIA.Global.HTGlobalInfo.gsShopName);

            // The five parameter names must match those declared in the report; the dates come
            // from the pickers, formatted as yyyy-MM-dd like the query.
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { paramStartDay, paramEndDay, paramOprt, paramEmp, paramShop });

            reportViewer1.RefreshReport();
        }


        #endregion

        #endregion


        #region 控件事件

        void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the lookup; other keys only edit the text.
            if (e.KeyCode == Keys.Return)
            {
                ChgEmp();
            }
        }
        void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChgCard();
            }
        }

        /// <summary>
        /// Only blanks the box and refocuses it; the stored member and the app list are not
        /// cleared.
        /// </summary>
        void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }
        void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }


        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // DoEvents lets the pickers repaint with the new range before the query blocks the UI
            // thread.
            Application.DoEvents();
            QueryData();
        }

        void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Runs from yesterday 00:00:00 to today 00:00:00 minus one second, which is 23:59:59
            // yesterday, so both dates sent are yesterday's.
            htDateTimePickerStartDay.Value = System.DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // The month range starts on day 1 of the current month and ends at the last second of
            // today.
            htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // The year range starts on January 1 of the current year and ends at the last second
            // of today.
            htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }
        #endregion

    }
}
