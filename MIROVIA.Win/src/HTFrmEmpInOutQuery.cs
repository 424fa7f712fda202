/*
 * Lists one member's in/out records for one app, ten per page, newest InOutTime first, under a
 * fixed header row. The caller fills the four public fields before ShowDialog, as HTFrmEmpAppQuery
 * does. Load then runs InitWin to show the member and app names, followed by OpenWin, which builds
 * the two-condition filter, counts matches, sets the page count and draws page 1. QueryData
 * rebuilds the panel for whatever page index is current, using the stored filter and sort.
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
    /// 会员进出查询
    /// </summary>
    public partial class HTFrmEmpInOutQuery : HTFrmBaseDetail
    {
        /// <summary>
        /// 会员SysID
        /// </summary>
        public string _strEmpSysID = "";

        /// <summary>
        /// 会员应用SysID
        /// </summary>
        public string _strAppSysID = "";

        /// <summary>
        /// 会员NoName
        /// </summary>
        public string _strEmpNoName = "";

        /// <summary>
        /// 会员应用名称
        /// </summary>
        public string _strAppName = "";

        /// <summary>
        /// 会员进出BLL
        /// </summary>
        BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();
        /// <summary>
        /// 进出列表
        /// </summary>
        List<HREmpInOutInfo> _listEmpInOut = new List<HREmpInOutInfo>();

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
        public HTFrmEmpInOutQuery()
        {
            InitializeComponent();

            // Load fires when the form is shown, after the caller has set the public fields that
            // InitWin and OpenWin read.
            Load += new EventHandler(HTFrm_Load);
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            LoadBGImage();

            htLabelEmpNoName.Text = _strEmpNoName;
            htLabelAppName.Text = _strAppName;
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            HTQueryField _QField = null;
            HTSortField _SField = null;

            _QField = _BLLEmpInOut.QueryField_Emp;
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.orAnd, false, _QField, HTQueryOperator.等于, _strEmpSysID, false));
            _QField = _BLLEmpInOut.QueryField_SysApp;
            // A second condition on the app SysID is added beside the member condition, and both
            // go into every count and page query.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.orAnd, false, _QField, HTQueryOperator.等于, _strAppSysID, false));
            _SField = _BLLEmpInOut.SortField_InOutTime;
            _listSort.Add(new HTSortInfo(_SField, HTQuerySortType.倒序));

            int nCount = _BLLEmpInOut.GetModelCount(_listQuery);

            _nPageSize = 10;//10行

            // Page count rounds up: 25 records give 25 / 10 = 2, and the remainder of 5 adds one,
            // so there are 3 pages; 0 records give 0 pages.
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

            _listEmpInOut = _BLLEmpInOut.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            htPanelMain.Controls.Clear();//清空数据
            int nX1 = 0;
            int nY1 = 0;
            // The header row is recreated after each clear and takes the first slot, so data rows
            // start below its height.
            HTUCEmpInOutTitle EmpInOutTitle = new HTUCEmpInOutTitle();
            EmpInOutTitle.Location = new Point(nX1, nY1);
            nY1 += EmpInOutTitle.Height;
            htPanelMain.Controls.Add(EmpInOutTitle);
            HTUCEmpInOut EmpInOut = null;
            foreach (HREmpInOutInfo item in _listEmpInOut)
            {
                EmpInOut = new HTUCEmpInOut();
                EmpInOut.htLabelUseNum.Text = item.UseNumAfter.ToString();
                // InOutTime is read through .Value, so a record without a time throws here.
                EmpInOut.htLabelInOutTime.Text = item.InOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                EmpInOut.htLabelInOutTypeName.Text = item.InOutTypeName;
                EmpInOut.htLabelCashMoney.Text = item.CashMoney.ToString("0.00");
                if (item.AppType == Convert.ToInt32(HTAppType.计次应用))
                {
                    // The change shown is InValue minus OutValue, so an out of 1 with no in shows
                    // -1. Count apps print whole numbers, while every other type prints two
                    // decimals.
                    EmpInOut.htLabelInOutValue.Text = (item.InValue - item.OutValue).ToString("0");
                    EmpInOut.htLabelValueAfter.Text = item.ValueAfter.ToString("0");
                }
                else
                {
                    EmpInOut.htLabelInOutValue.Text = (item.InValue - item.OutValue).ToString("0.00");
                    EmpInOut.htLabelValueAfter.Text = item.ValueAfter.ToString("0.00");
                }

                EmpInOut.Location = new Point(nX1, nY1);
                // Each row starts where the previous one ended, offset by that row's height.
                nY1 += EmpInOut.Height;
                htPanelMain.Controls.Add(EmpInOut);
            }
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }
    }
}
