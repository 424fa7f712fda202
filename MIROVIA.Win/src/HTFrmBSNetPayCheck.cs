/*
 * Reconciles payment records from the database against a statement imported from an Excel file,
 * for one of two payment kinds chosen by radio button. A query loads database rows for the chosen
 * day range into _listDataSrc, and an import reads worksheet rows into _listDataTar; both sides
 * become NetPayCheckData items. Each side then passes through its filter, which builds the shown
 * list from the checkbox states and, for matching, from the other side's full list. Its fill
 * method then rebinds that side's grid. Each load also writes a total of the completed amounts to
 * the label under its grid, and changing either checkbox reruns both filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;
using System.IO;

namespace MIROVIA.Win
{
    public partial class HTFrmBSNetPayCheck : HTBaseWin03
    {
        /// <summary>
        /// Every row read by the last database query. It is replaced on each query and read by
        /// FilterDataTar when matching target rows.
        /// </summary>
        private List<NetPayCheckData> _listDataSrc = new List<NetPayCheckData>();
        /// <summary>
        /// What the source grid shows. With no checkbox set this is the same list object as
        /// _listDataSrc; otherwise it is a new filtered list.
        /// </summary>
        private List<NetPayCheckData> _listDataSrcShow = new List<NetPayCheckData>();
        /// <summary>
        /// Every row read from the last imported worksheet, including rows read before a format
        /// error stopped the import.
        /// </summary>
        private List<NetPayCheckData> _listDataTar = new List<NetPayCheckData>();
        /// <summary>
        /// What the target grid shows. It is built from _listDataTar the same way _listDataSrcShow
        /// is built from _listDataSrc.
        /// </summary>
        private List<NetPayCheckData> _listDataTarShow = new List<NetPayCheckData>();
        /// <summary>
        /// Shared instances: _BLLDB runs the query SQL and _BLLLog records the window opening.
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        public HTFrmBSNetPayCheck()
        {
            // The controls must exist before the handlers below are attached and before InitWin
            // sets their values.
            InitializeComponent();
            //绑定事件
            htButtonNormalBrowFile.Click += HtButtonNormalBrowFile_Click;
            htButtonNormalQuery.Click += HtButtonNormalQuery_Click;
            // Both checkboxes share one handler, so toggling either one refilters both grids.
            htCheckBoxPayErr.CheckedChanged += HtCheckBoxPay_CheckedChanged;
            htCheckBoxPayOK.CheckedChanged += HtCheckBoxPay_CheckedChanged;

            InitWin();
            //记录日志
            OpenWin();
        }
        /// <summary>
        /// 初始窗口
        /// </summary>
        private void InitWin()
        {
            // The start is today at midnight.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end is the last second of today: midnight plus one day minus one second gives
            // 23:59:59. The queries use only the date part of each picker.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxImportPath.Text = @"";
            // The two radio buttons share htPanel1, so checking this one leaves the other
            // unchecked. QueryData and ImportData choose their branch from whichever one is
            // checked.
            htRadioButtonSSPay.Checked = true;
            htCheckBoxPayOK.Checked = false;
            htCheckBoxPayErr.Checked = false;
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        private void OpenWin()
        {
            string logText = "进入窗口 ★移动支付对账";
            _BLLLog.Add(logText, HTLogType.打开窗口, "");
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        public void QueryData()
        {
            // Dispatches on the checked radio button. If neither is checked, nothing is queried
            // and no message is written.
            if(htRadioButtonSSPay.Checked)
            {
                QueryDataSSPay();
                return;
            }
            if(htRadioButtonTenPay.Checked)
            {
                QueryDataTenPay();
                return;
            }
        }
        /// <summary>
        /// 导入数据
        /// </summary>
        public void ImportData()
        {
            // Uses the same dispatch as QueryData. It is also called straight after a file is
            // picked in BrowImportFile.
            if(htRadioButtonSSPay.Checked)
            {
                ImportDataSSPay();
                return;
            }
            if(htRadioButtonTenPay.Checked)
            {
                ImportDataTenPay();
                return;
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryDataSSPay()
        {
            //清除原有消息
            WriteMsg("", false);
            string strSQL = "";
            string strMsg = "";
            //查询数据
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            //获取控件值
            DateTime dateBegin = htDateTimePickerStartDay.Value;
            // The range compares Convert(varchar(10), PayTime, 121), which is the 'yyyy-mm-dd'
            // prefix of PayTime, as strings against these dates. Zero padding keeps string order
            // equal to date order and both end days are included. For example, start and end both
            // set to today return all of today's rows.
            DateTime dateEnd = htDateTimePickerEndDay.Value;

            // Rows with TransType 10 keep their PayValue, and rows with TransType 20 are negated.
            // For a TransType 20 row, the left join finds the row whose RecordNo equals its
            // LinkRecordNo and reports that row's OrderCode and RecordNo. If no such row is found,
            // isnull falls back to the row's own values; TransType 10 rows never join.
            strSQL =
                " Select "
                + " isnull(BS_NetPayLink.OrderCode , BS_NetPay.OrderCode) As OrderCode "
                + " , isnull(BS_NetPayLink.RecordNo , BS_NetPay.RecordNo) As RecordNo "
                + " , Case When BS_NetPay.TransType = 10 Then BS_NetPay.PayValue Else -BS_NetPay.PayValue End As PayValue "
                + " ,BS_NetPay.PayStatus "
                + " ,BS_NetPay.Channel "
                + " ,BS_NetPay.PayTime "
                + " ,BS_NetPay.RegisterID As Computer "
                + " ,BS_NetPay.CasherNo As OprtNo "
                + " From BS_NetPay "
                + " Left Join BS_NetPay As BS_NetPayLink On BS_NetPay.TransType = 20"
                + " And BS_NetPayLink.RecordNo = BS_NetPay.LinkRecordNo "
                + " Where "
                + " BS_NetPay.PayModeType in (60"
                + " ,61)"
                + " And BS_NetPay.TransType in (10 , "
                + "20)"
                + " And Convert(varchar(10) , BS_NetPay.PayTime, 121) "
                + " >= '" + dateBegin.ToString("yyyy-MM-dd") + "'"
                + " And Convert(varchar(10) , BS_NetPay.PayTime, 121) "
                + " <= '" + dateEnd.ToString("yyyy-MM-dd") + "'"
                + " Order by BS_NetPay.PayTime Desc ";
            try
            {
                // If the query throws, the catch below writes the message and returns before
                // _listDataSrc is cleared, so the previous rows and grid stay. A row that Convert
                // cannot handle, such as a null PayValue, also lands in the catch. In that case
                // the list keeps only the rows added so far, and neither the filter nor the total
                // runs.
                DataSet ds = _BLLDB.GetDataBySQL(strSQL, 0);
                NetPayCheckData data = null;
                _listDataSrc.Clear();
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    data = new NetPayCheckData();
                    data.OrderCode = Convert.ToString(dr["OrderCode"]);
                    data.RecordNo = Convert.ToString(dr["RecordNo"]);
                    data.PayValue = Convert.ToDecimal(dr["PayValue"]);
                    // Status and channel are stored as integers and turned into text through
                    // FunEnum with their enum types. The filters and totals later match on that
                    // text.
                    data.PayStatus = FunEnum.GetEnumFieldDescription(
                        typeof(HTNetPayStatus),
                        Convert.ToInt32(dr["PayStatus"]));
                    data.Channel = FunEnum.GetEnumFieldDescription(
                        typeof(HTNetPayChannel),
                        Convert.ToInt32(dr["Channel"]));
                    data.PayTime = Convert.ToDateTime(dr["PayTime"]);
                    data.Computer = Convert.ToString(dr["Computer"]);
                    data.OprtNo = Convert.ToString(dr["OprtNo"]);
                    _listDataSrc.Add(data);
                }
                //过滤数据
                FilterDataSrc();
            }
            catch(Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // The total is taken over all queried rows, not the shown list, so the checkboxes
            // never change it. Rows with status '执行中' or any status containing '失败' are left out.
            // For example, rows of 10.00 and -3.00 plus a failed 5.00 give 7.00.
            var t = _listDataSrc;
            //已经完成的钱
            t = t.Where(a => a.PayStatus != "执行中").ToList();
            t = t.Where(a => !a.PayStatus.Contains("失败")).ToList();
            htLabelMoneySrc.Text = t.Sum(a => a.PayValue).ToString("0.00");
            strMsg = "查询完成！";
            //输出提示
            WriteMsg(strMsg, false);
        }
        /// <summary>
        /// 导入数据
        /// </summary>
        private void ImportDataSSPay()
        {
            //清除原有消息
            WriteMsg("", false);
            string strMsg = "";
            //检查导入文件
            string pathImportFile = htTextBoxImportPath.Text;
            // An empty path stops here before Excel is started; a non-empty path to a missing file
            // stops at the next check.
            if(pathImportFile == "")
            {
                strMsg = "请输入导入文件！";
                WriteMsg(strMsg, true);
                return;
            }
            if(!File.Exists(pathImportFile))
            {
                strMsg = "导入文件不存在！";
                WriteMsg(strMsg, true);
                return;
            }
            //打开EXCEL
            Microsoft.Office.Interop.Excel.Application xls = new Microsoft.Office.Interop.Excel.Application();
            //将标志位设为False 使计算机不出现覆盖确认提示
            xls.DisplayAlerts = false;
            xls.AlertBeforeOverwriting = false;
            // The third argument opens the workbook read-only, and the alert flags set above keep
            // Excel from raising prompts during the read.
            xls.Workbooks.Open(pathImportFile, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing
                , Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            //如果EXCEL工作过没有可见表，返回
            if(xls.Workbooks.Count == 0)
            {
                strMsg = "EXCEL文件格式错误！";
                //输出提示
                WriteMsg(strMsg, true);
                return;
            }
            //打开工作簿
            Microsoft.Office.Interop.Excel.Workbook wkb = xls.Workbooks[1];
            // Rows are read from whichever sheet is active when the file opens, not from a sheet
            // chosen by name.
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wkb.ActiveSheet;

            //设置默认数据
            bool isError = false;
            // Data starts at row 3; the rows above it are never read. The loop bound is the row
            // count of UsedRange, read anew on each pass.
            int iRowStart = 3;
            int iColumn = 1;

            string strOrderCode = "";
            string strOrderCodeTen = "";
            string strRecordNo = "";
            string strPayStatus = "";
            string strOprtNo = "";
            DateTime dateValue = DateTime.Now;
            decimal decValue = 0;
            string strChannel = "";
            string strComputer = "";

            NetPayCheckData data = null;
            _listDataTar.Clear();
            // Record numbers longer than this are cut to their last 10 characters before being
            // stored.
            int iRecordNoLength = 10;
            //逐行获取数据
            for(int i = iRowStart; i <= ws.UsedRange.Cells.Rows.Count; i++)
            {
                // Columns are read left to right by stepping iColumn: 1 order code, 2 alternative
                // order code, 3 record number, 5 amount, 6 operator, 11 computer, 12 time, 13
                // status, 14 channel. Columns 4 and 7 to 10 are skipped. Moving a column in the
                // sheet means changing these increments.
                iColumn = 1;
                try
                {
                    // Text cells are assigned straight from Value2. A numeric cell in one of these
                    // columns throws at the assignment, and an empty record number cell leaves
                    // null, so the Length check throws. Both cases end in the catch.
                    strOrderCode = ws.Cells[i, iColumn++].Value2;
                    strOrderCodeTen = ws.Cells[i, iColumn++].Value2;
                    strRecordNo = ws.Cells[i, iColumn++].Value2;
                    if (strRecordNo.Length > iRecordNoLength)
                    {
                        // For example, a 14-character value becomes Substring(4, 10), keeping
                        // characters 5 to 14.
                        strRecordNo = strRecordNo.Substring(strRecordNo.Length - iRecordNoLength, iRecordNoLength);
                    }
                    iColumn++;
                    // Text that Convert.ToDecimal cannot parse throws and ends the import in the
                    // catch.
                    decValue = Convert.ToDecimal(ws.Cells[i, iColumn++].Value2);
                    strOprtNo = ws.Cells[i, iColumn++].Value2;
                    iColumn++;
                    iColumn++;
                    iColumn++;
                    iColumn++;
                    strComputer = ws.Cells[i, iColumn++].Value2;
                    // Value2 returns a formatted Excel date as a double, which is converted from
                    // its serial; date text is still converted with Convert.ToDateTime.
                    object objTime = ws.Cells[i, iColumn++].Value2;
                    dateValue = objTime is double ? DateTime.FromOADate((double)objTime) : Convert.ToDateTime(objTime);
                    strPayStatus = ws.Cells[i, iColumn++].Value2;
                    strChannel = ws.Cells[i, iColumn++].Value2;
                }
                catch
                {
                    // A bad row stops the loop. Rows already added stay in _listDataTar and are
                    // still filtered and totaled below; only the completion message is withheld.
                    isError = true;
                    strMsg = "文件格式错误";
                    //输出提示
                    WriteMsg(strMsg, true);
                    break;
                }
                // For a negative amount, the order code from column 2 replaces the one from column
                // 1, so filters match that row by the second column's value.
                if (decValue < 0) strOrderCode = strOrderCodeTen;
                data = new NetPayCheckData();
                data.OrderCode = strOrderCode;
                data.RecordNo = strRecordNo;
                data.PayValue = decValue;
                data.PayStatus = strPayStatus;
                data.Channel = strChannel;
                data.PayTime = dateValue;
                data.Computer = strComputer;
                data.OprtNo = strOprtNo;
                _listDataTar.Add(data);
            }
            // These run both on the normal path and after a format error, because the catch only
            // breaks out of the loop.
            wkb.Close(null, null, null);
            xls.Workbooks.Close();
            xls.Quit();
            //回收,释放COM对象，否则文件被引用，不能被删除操作
            GC.Collect();
            //过滤数据
            FilterDataTar();

            // Only the target grid is refiltered; the source grid keeps its current filtering
            // until the next query or checkbox change. The total covers all imported rows except
            // status '待退款' and statuses containing '待付款' or '交易关闭'. For example, 20.00 and -5.00
            // plus a closed 8.00 give 15.00.
            var t = _listDataTar;
            t = t.Where(a => a.PayStatus != "待退款" && !a.PayStatus.Contains("待付款") && !a.PayStatus.Contains("交易关闭")).ToList();
            htLabelMoneyTar.Text = t.Sum(a => a.PayValue).ToString("0.00");

            if(!isError)
            {
                strMsg = "导入完成！";
                //输出提示
                WriteMsg(strMsg, false);
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryDataTenPay()
        {
            //清除原有消息
            WriteMsg("", false);
            string strSQL = "";
            string strMsg = "";
            //查询数据
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            //获取控件值
            DateTime dateBegin = htDateTimePickerStartDay.Value;
            DateTime dateEnd = htDateTimePickerEndDay.Value;

            // This is the same query as QueryDataSSPay except that PayModeType is restricted to 65
            // instead of 60 and 61. The signs, link lookup and date range work the same way.
            strSQL =
                " Select "
                + " isnull(BS_NetPayLink.OrderCode , BS_NetPay.OrderCode) As OrderCode "
                + " , isnull(BS_NetPayLink.RecordNo , BS_NetPay.RecordNo) As RecordNo "
                + " , Case When BS_NetPay.TransType = 10 Then BS_NetPay.PayValue Else -BS_NetPay.PayValue End As PayValue "
                + " ,BS_NetPay.PayStatus "
                + " ,BS_NetPay.Channel "
                + " ,BS_NetPay.PayTime "
                + " ,BS_NetPay.RegisterID As Computer "
                + " ,BS_NetPay.CasherNo As OprtNo "
                + " From BS_NetPay "
                + " Left Join BS_NetPay As BS_NetPayLink On BS_NetPay.TransType = 20"
                + " And BS_NetPayLink.RecordNo = BS_NetPay.LinkRecordNo "
                + " Where "
                + " BS_NetPay.PayModeType = 65"
                + " And BS_NetPay.TransType in (10 , "
                + "20)"
                + " And Convert(varchar(10) , BS_NetPay.PayTime, 121) "
                + " >= '" + dateBegin.ToString("yyyy-MM-dd") + "'"
                + " And Convert(varchar(10) , BS_NetPay.PayTime, 121) "
                + " <= '" + dateEnd.ToString("yyyy-MM-dd") + "'"
                + " Order by BS_NetPay.PayTime Desc ";
            try
            {
                // Row conversion and failure handling match the other query. This fills the same
                // _listDataSrc, so a query of one kind replaces rows of the other.
                DataSet ds = _BLLDB.GetDataBySQL(strSQL, 0);
                NetPayCheckData data = null;
                _listDataSrc.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    data = new NetPayCheckData();
                    data.OrderCode = Convert.ToString(dr["OrderCode"]);
                    data.RecordNo = Convert.ToString(dr["RecordNo"]);
                    data.PayValue = Convert.ToDecimal(dr["PayValue"]);
                    data.PayStatus = FunEnum.GetEnumFieldDescription(
                        typeof(HTNetPayStatus),
                        Convert.ToInt32(dr["PayStatus"]));
                    data.Channel = FunEnum.GetEnumFieldDescription(
                        typeof(HTNetPayChannel),
                        Convert.ToInt32(dr["Channel"]));
                    data.PayTime = Convert.ToDateTime(dr["PayTime"]);
                    data.Computer = Convert.ToString(dr["Computer"]);
                    data.OprtNo = Convert.ToString(dr["OprtNo"]);
                    _listDataSrc.Add(data);
                }
                FilterDataSrc();
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // The same completed-only rule as the other query's source total, again over all rows
            // rather than the shown ones.
            var t = _listDataSrc;
            t = t.Where(a => a.PayStatus != "执行中").ToList();
            t = t.Where(a => !a.PayStatus.Contains("失败")).ToList();
            htLabelMoneySrc.Text = t.Sum(a => a.PayValue).ToString("0.00");
            strMsg = "查询完成！";
            //输出提示
            WriteMsg(strMsg, false);
        }
        /// <summary>
        /// 导入数据
        /// </summary>
        private void ImportDataTenPay()
        {
            //清除原有消息
            WriteMsg("", false);
            string strMsg = "";
            //检查导入文件
            string pathImportFile = htTextBoxImportPath.Text;
            if (pathImportFile == "")
            {
                strMsg = "请输入导入文件！";
                WriteMsg(strMsg, true);
                return;
            }
            if (!File.Exists(pathImportFile))
            {
                strMsg = "导入文件不存在！";
                WriteMsg(strMsg, true);
                return;
            }
            //打开EXCEL
            Microsoft.Office.Interop.Excel.Application xls = new Microsoft.Office.Interop.Excel.Application();
            //将标志位设为False 使计算机不出现覆盖确认提示
            xls.DisplayAlerts = false;
            xls.AlertBeforeOverwriting = false;
            xls.Workbooks.Open(pathImportFile, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing
                , Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            //如果EXCEL工作过没有可见表，返回
            if (xls.Workbooks.Count == 0)
            {
                strMsg = "EXCEL文件格式错误！";
                //输出提示
                WriteMsg(strMsg, true);
                return;
            }
            //打开工作簿
            Microsoft.Office.Interop.Excel.Workbook wkb = xls.Workbooks[1];
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wkb.ActiveSheet;

            //设置默认数据
            bool isError = false;
            // Data starts at row 6 for this layout; earlier rows are not read.
            int iRowStart = 6;
            int iColumn = 1;

            string strOrderCode = "";
            string strOrderCodeTen = "";
            string strRecordNo = "";
            string strPayStatus = "";
            string strOprtNo = "";
            DateTime dateValue = DateTime.Now;
            decimal decValue = 0;
            string strChannel = "";
            string strComputer = "";
            NetPayCheckData data = null;
            _listDataTar.Clear();
            decimal val = 0;
            //逐行获取数据
            for(int i = iRowStart; i <= ws.UsedRange.Cells.Rows.Count; i++)
            {
                // Columns read are 2 order code, 3 record number, 10 status, 11 time and 12
                // amount; columns 1, 4 to 9 and 13 are skipped. The final step past column 13 only
                // advances the counter.
                iColumn = 1;
                try
                {
                    iColumn++;
                    strOrderCode = ws.Cells[i, iColumn++].Value2;
                    // Backticks are stripped from both codes. An empty cell leaves null, so
                    // Replace throws into the catch.
                    strOrderCode=strOrderCode.Replace("`","");
                    strRecordNo = ws.Cells[i, iColumn++].Value2;
                    strRecordNo = strRecordNo.Replace("`", "");
                    iColumn++;
                    iColumn++;
                    iColumn++;
                    iColumn++;
                    iColumn++;
                    iColumn++;
                    strPayStatus = ws.Cells[i, iColumn++].Value2;
                    val = Convert.ToDecimal(ws.Cells[i, iColumn++].Value2);
                    // The cell holds a day serial with a fraction. Subtracting 2 from the days
                    // added to the code's base day matches the OLE Automation date offset, so a
                    // serial of 45000.5 lands on the same day as DateTime.FromOADate(45000).
                    dateValue = new DateTime(1900, 01, 01).AddDays((int)val - 2);
                    // The fraction of a day becomes whole seconds, truncated: 0.5 × 86400 = 43200
                    // seconds, which gives 12:00:00 on that day.
                    dateValue = dateValue.AddSeconds((int)((val - (int)val) * 24 * 60 * 60));
                    decValue = Convert.ToDecimal(ws.Cells[i, iColumn++].Value2);
                   iColumn++;
                }
                catch
                {
                    isError = true;
                    strMsg = "文件格式错误";
                    //输出提示
                    WriteMsg(strMsg, true);
                    break;
                }
                // This sheet has no operator, computer or channel columns, so fixed texts fill
                // those fields for every row.
                strOprtNo = "Admin";
                strComputer = "Web";
                strChannel = "微信";
                if (decValue < 0 && strOrderCodeTen != "") strOrderCode = strOrderCodeTen;
                data = new NetPayCheckData();
                data.OrderCode = strOrderCode;
                data.RecordNo = strRecordNo;
                data.PayValue = decValue;
                data.PayStatus = strPayStatus;
                data.Channel = strChannel;
                data.PayTime = dateValue;
                data.Computer = strComputer;
                data.OprtNo = strOprtNo;
                _listDataTar.Add(data);
            }
            wkb.Close(null, null, null);
            xls.Workbooks.Close();
            xls.Quit();
            //回收,释放COM对象，否则文件被引用，不能被删除操作
            GC.Collect();
            //过滤数据
            FilterDataTar();

            // Only rows whose status is exactly '交易关闭' are left out of this total; '待退款' and '待付款'
            // rows are counted here.
            var t = _listDataTar;
            t = t.Where(a => a.PayStatus != "交易关闭").ToList();
            htLabelMoneyTar.Text = t.Sum(a => a.PayValue).ToString("0.00");

            if(!isError)
            {
                strMsg = "导入完成！";
                //输出提示
                WriteMsg(strMsg, false);
            }
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        private void FilterDataSrc()
        {
            // Each Where…ToList below builds a new list and leaves _listDataSrc itself untouched.
            _listDataSrcShow = _listDataSrc;
            //去掉支付失败的
            if(htCheckBoxPayErr.Checked)
            {
                // 'Remove failed' hides rows with status '执行中' or any status containing '失败', the
                // same rows the source total leaves out.
                _listDataSrcShow = _listDataSrcShow.Where(a => a.PayStatus != "执行中").ToList();
                _listDataSrcShow = _listDataSrcShow.Where(a => !a.PayStatus.Contains("失败")).ToList();
            }
            // 'Remove matched' uses the target rows left after dropping '待退款' and statuses
            // containing '待付款' or '交易关闭'. A source row is hidden when one of them has an equal
            // amount and an OrderCode or RecordNo equal to the source OrderCode. For example,
            // source 'A' 10.00 is hidden by target RecordNo 'A' 10.00, but not by 10.01. With no
            // import yet, nothing is hidden.
            if(htCheckBoxPayOK.Checked)
            {
                //采集商户单号
                var listTar = _listDataTar.Where(a => a.PayStatus != "待退款" && !a.PayStatus.Contains("待付款") 
                    && !a.PayStatus.Contains("交易关闭")).ToList();
                //商户单号对商户单号去掉相同的
                _listDataSrcShow = _listDataSrcShow.Where(a => !listTar.Any(b => a.OrderCode == b.OrderCode
                    && b.PayValue == a.PayValue)).ToList();
                //商户单号对网付单号去掉相同的
                _listDataSrcShow = _listDataSrcShow.Where(a => !listTar.Any(b => a.OrderCode == b.RecordNo
                    && b.PayValue == a.PayValue)).ToList();
            }
            // The grid is rebuilt on every filter call, including each checkbox change.
            FillDataSrc();
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        private void FilterDataTar()
        {
            _listDataTarShow = _listDataTar;
            //去掉支付失败的
            if(htCheckBoxPayErr.Checked)
            {
                // 'Remove failed' on this side drops '待退款' and statuses containing '待付款' or
                // '交易关闭', the same rows the import total excludes for the first payment kind.
                _listDataTarShow = _listDataTarShow.Where(a => a.PayStatus != "待退款" && !a.PayStatus.Contains("待付款") 
                    && !a.PayStatus.Contains("交易关闭")).ToList();
            }
            // 'Remove matched' checks against source rows that are not '执行中' and do not contain
            // '失败'. A target row is hidden when one of them has an equal amount and an OrderCode
            // equal to this row's OrderCode or RecordNo. This mirrors FilterDataSrc, so a pair
            // that passes both status checks disappears from both grids. Each row scans the whole
            // other list, so the cost grows with both counts multiplied.
            if(htCheckBoxPayOK.Checked)
            {
                //采集商户单号
                var listSrc = _listDataSrc.Where(a => a.PayStatus != "执行中" && !a.PayStatus.Contains("失败"))
                    .ToList();
                //商户单号对商户单号去掉相同的
                _listDataTarShow = _listDataTarShow.Where(a => !listSrc.Any(b => a.OrderCode == b.OrderCode
                    && b.PayValue == a.PayValue)).ToList();
                //网付单号对商户单号去掉相同的
                _listDataTarShow = _listDataTarShow.Where(a => !listSrc.Any(b => a.RecordNo == b.OrderCode
                    && b.PayValue == a.PayValue)).ToList();
            }
            FillDataTar();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillDataSrc()
        {
            ((ISupportInitialize)htDataGridViewSrc).BeginInit();
            // Setting DataSource to null and clearing the columns removes the previous columns.
            // Columns are then generated from the NetPayCheckData properties when the new source
            // is set, and generation is switched off before the columns are styled.
            htDataGridViewSrc.AutoGenerateColumns = true;
            htDataGridViewSrc.DataSource = null;
            htDataGridViewSrc.Columns.Clear();

            List<NetPayCheckData> list = new List<NetPayCheckData>();
            htDataGridViewSrc.DataSource = new BindingCollection<NetPayCheckData>(list);
            htDataGridViewSrc.DataSource = new BindingCollection<NetPayCheckData>(_listDataSrcShow);
            //外观设置
            htDataGridViewSrc.AutoGenerateColumns = false;
            htDataGridViewSrc.AllowUserToAddRows = false;
            htDataGridViewSrc.AllowUserToDeleteRows = false;
            htDataGridViewSrc.AllowUserToOrderColumns = true;
            htDataGridViewSrc.AllowUserToResizeColumns = true;
            htDataGridViewSrc.AllowUserToResizeRows = false;
            htDataGridViewSrc.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            htDataGridViewSrc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewSrc.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewSrc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewSrc.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewSrc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewSrc.MultiSelect = false;
            htDataGridViewSrc.ColumnHeadersHeight = 28;

            //隐藏所有列
            foreach (DataGridViewColumn col in htDataGridViewSrc.Columns)
            {
                col.Visible = false;
            }

            // Each lookup by name expects a generated column for that property. A name with no
            // matching property returns null, and the next line throws.
            DataGridViewColumn column = htDataGridViewSrc.Columns["OrderCode"];
            column.HeaderText = "商户单号";
            column.Width = 200;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            column = htDataGridViewSrc.Columns["RecordNo"];
            column.HeaderText = "网付单号";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewSrc.Columns["PayStatus"];
            column.HeaderText = "状态";
            column.Width = 80;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Amounts show two decimals, right-aligned, in the same "0.00" format the total labels
            // use.
            column = htDataGridViewSrc.Columns["PayValue"];
            column.HeaderText = "支付额";
            column.Width = 80;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewSrc.Columns["PayTime"];
            column.HeaderText = "支付时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewSrc.Columns["Channel"];
            column.HeaderText = "支付渠道";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewSrc.Columns["OprtNo"];
            column.HeaderText = "操作员";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewSrc.Columns["Computer"];
            column.HeaderText = "操作电脑";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            //调整DataGridView视图
            List<string> listColumn = new List<string>();
            listColumn.Add("OrderCode");
            listColumn.Add("RecordNo");
            listColumn.Add("PayStatus");
            listColumn.Add("PayValue");
            listColumn.Add("PayTime");
            listColumn.Add("Channel");
            listColumn.Add("OprtNo");
            listColumn.Add("Computer");
            // Display order follows the list, from index 0 for OrderCode to 7 for Computer,
            // applied one column at a time.
            int iIndex = 0;
            foreach(string strColumnName in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewSrc, strColumnName, iIndex++);
            }
            ((ISupportInitialize)htDataGridViewSrc).EndInit();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillDataTar()
        {
            ((ISupportInitialize)htDataGridViewTar).BeginInit();
            // This is the same rebuild as FillDataSrc for the target grid; only the RecordNo and
            // PayStatus widths differ below.
            htDataGridViewTar.AutoGenerateColumns = true;
            htDataGridViewTar.DataSource = null;
            htDataGridViewTar.Columns.Clear();

            List<NetPayCheckData> list = new List<NetPayCheckData>();
            htDataGridViewTar.DataSource = new BindingCollection<NetPayCheckData>(list);
            htDataGridViewTar.DataSource = new BindingCollection<NetPayCheckData>(_listDataTarShow);
            //外观设置
            htDataGridViewTar.AutoGenerateColumns = false;
            htDataGridViewTar.AllowUserToAddRows = false;
            htDataGridViewTar.AllowUserToDeleteRows = false;
            htDataGridViewTar.AllowUserToOrderColumns = true;
            htDataGridViewTar.AllowUserToResizeColumns = true;
            htDataGridViewTar.AllowUserToResizeRows = false;
            htDataGridViewTar.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            htDataGridViewTar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewTar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewTar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewTar.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewTar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewTar.MultiSelect = false;
            htDataGridViewTar.ColumnHeadersHeight = 28;

            //隐藏所有列
            foreach (DataGridViewColumn col in htDataGridViewTar.Columns)
            {
                col.Visible = false;
            }

            DataGridViewColumn column = htDataGridViewTar.Columns["OrderCode"];
            column.HeaderText = "商户单号";
            column.Width = 200;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewTar.Columns["RecordNo"];
            column.HeaderText = "网付单号";
            column.Width = 150;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewTar.Columns["PayStatus"];
            column.HeaderText = "状态";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewTar.Columns["PayValue"];
            column.HeaderText = "支付额";
            column.Width = 80;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewTar.Columns["PayTime"];
            column.HeaderText = "支付时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewTar.Columns["Channel"];
            column.HeaderText = "支付渠道";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewTar.Columns["OprtNo"];
            column.HeaderText = "操作员";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewTar.Columns["Computer"];
            column.HeaderText = "操作电脑";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //调整DataGridView视图
            List<string> listColumn = new List<string>();
            listColumn.Add("OrderCode");
            listColumn.Add("RecordNo");
            listColumn.Add("PayStatus");
            listColumn.Add("PayValue");
            listColumn.Add("PayTime");
            listColumn.Add("Channel");
            listColumn.Add("OprtNo");
            listColumn.Add("Computer");
            int iIndex = 0;
            foreach (string strColumnName in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewTar, strColumnName, iIndex++);
            }
            ((ISupportInitialize)htDataGridViewTar).EndInit();
        }
        /// <summary>
        /// 浏览导入文件
        /// </summary>
        private void BrowImportFile()
        {
            //打开OPEN对话框
            OpenFileDialog dialogOpen = new OpenFileDialog(); ;
            dialogOpen.DefaultExt = "txt";
            // The filter offers .xlsx and .csv files; either kind is opened through Excel by the
            // import methods.
            dialogOpen.Filter = "EXCEL文件(.xlsx)|*.xlsx|CSV文件(.csv)|*.csv";
            if (dialogOpen.ShowDialog() == DialogResult.OK)
            {
                htTextBoxImportPath.Text = dialogOpen.FileName;
                // Picking a file starts the import at once for the checked payment kind.
                // Cancelling leaves the path and both grids unchanged.
                ImportData();
            }
            // The dialog is disposed after either result.
            dialogOpen.Dispose();
        }
        private void HtButtonNormalBrowFile_Click(object sender, EventArgs e)
        {
            BrowImportFile();
        }
        private void HtButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        private void HtCheckBoxPay_CheckedChanged(object sender, EventArgs e)
        {
            // Each filter reads the other side's full list, not its shown list, so running the
            // source first does not change the target result.
            FilterDataSrc();
            FilterDataTar();
        }
    }
}
