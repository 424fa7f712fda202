/*
 * Shows one member's log entries, ten per page, newest LogTime first, as stacked HTUCEmpLog rows
 * of time and text. The caller sets _strEmpSysID and _strEmpNoName before the form is shown. Load
 * then runs InitWin for the header, followed by OpenWin, which builds the member filter and time
 * sort, counts matches and draws page 1 through QueryData. QueryData reads the same stored filter
 * each time it runs.
 */
using MIROVIA.BLL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员日志查询
    /// </summary>
    public partial class HTFrmEmpLogQuery : HTFrmBaseDetail
    {
        /// <summary>
        /// 会员SysID
        /// </summary>
        public string _strEmpSysID = "";

        /// <summary>
        /// 会员NoName
        /// </summary>
        public string _strEmpNoName = "";

        /// <summary>
        /// 员工日志BLL
        /// </summary>
        BLLHREmpLog _BLLEmpLog = BLLHREmpLog.GetInstance();
        /// <summary>
        /// 日志列表
        /// </summary>
        List<HREmpLogInfo> _listEmpLog = new List<HREmpLogInfo>();

        /// <summary>
        /// 查询条件列表
        /// </summary>
        List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();

        /// <summary>
        /// 排序条件列表
        /// </summary>
        List<HTSortInfo> _listSort = new List<HTSortInfo>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmEmpLogQuery()
        {
            InitializeComponent();

            Load += new EventHandler(HTFrm_Load);
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            LoadBGImage();

            htLabelEmpNoName.Text = _strEmpNoName;
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            HTQueryField _QField = null;
            HTSortField _SField = null;

            _QField = _BLLEmpLog.QueryField_Emp;
            // The member filter and sort are stored in fields so that every page query uses the
            // same conditions.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.orAnd, false, _QField, HTQueryOperator.等于, _strEmpSysID, false));
            _SField = _BLLEmpLog.SortField_LogTime;
            _listSort.Add(new HTSortInfo(_SField, HTQuerySortType.倒序));

            int nCount = _BLLEmpLog.GetModelCount(_listQuery);

            _nPageSize = 10;//10行

            // Rounding up: 21 entries give 2 full pages plus 1 for the remaining entry, so 3
            // pages; no entries give 0 pages.
            _nPageCount = nCount / _nPageSize;
            if (nCount % _nPageSize > 0)
            {
                _nPageCount++;
            }
            _nPageIndex = 1;

            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void QueryData()
        {
            base.QueryData();

            _listEmpLog = _BLLEmpLog.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // Clearing first keeps only the current page's rows in the panel, and rows then stack
            // from the top by each row's height.
            htPanelMain.Controls.Clear();//清空数据
            int nX1 = 0;
            int nY1 = 0;
            HTUCEmpLog EmpLog = null;
            foreach (HREmpLogInfo item in _listEmpLog)
            {
                EmpLog = new HTUCEmpLog();
                // LogTime is read through .Value, so an entry without a time throws here.
                EmpLog.htLabelLogTime.Text = item.LogTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                EmpLog.htLabelLogText.Text = item.LogText;

                EmpLog.Location = new Point(nX1, nY1);
                nY1 += EmpLog.Height;
                htPanelMain.Controls.Add(EmpLog);
            }
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            // The header text is set before OpenWin runs the query and draws the rows.
            InitWin();
            OpenWin();
        }
    }
}
