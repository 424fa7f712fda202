/*
 * Shows one member's apps as a paged stack of HTUCEmpApp rows, five per page, most recently
 * modified first, and lets a row's go icon open that app's in/out history. The caller sets
 * _strEmpSysID and _strEmpNoName before showing the form. Load then runs InitWin to fill the
 * header, followed by OpenWin, which builds the filter, works out the page count and draws page 1
 * through QueryData. A click on a go icon finds the app by its Tag in the current page's list and
 * opens HTFrmEmpInOutQuery modally.
 */
using MIROVIA.BLL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员应用查询
    /// </summary>
    public partial class HTFrmEmpAppQuery : HTFrmBaseDetail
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
        /// 员工应用BLL
        /// </summary>
        BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        /// <summary>
        /// 应用列表
        /// </summary>
        List<HREmpAppInfo> _listEmpApp = new List<HREmpAppInfo>();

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
        public HTFrmEmpAppQuery()
        {
            InitializeComponent();

            // Setup waits for Load, which fires on Show or ShowDialog, so public fields set after
            // construction are already in place when InitWin and OpenWin read them.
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

            _QField = _BLLEmpApp.QueryField_Emp;
            // The filter and sort built here stay in the fields and are reused unchanged by each
            // later QueryData call.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.orAnd, false, _QField, HTQueryOperator.等于, _strEmpSysID, false));
            _SField = _BLLEmpApp.SortField_ModifyDay;
            _listSort.Add(new HTSortInfo(_SField, HTQuerySortType.倒序));

            int nCount = _BLLEmpApp.GetModelCount(_listQuery);

            _nPageSize = 5;//5个应用

            // Ceiling division: 12 apps give 12 / 5 = 2 plus 1 for the remainder, so 3 pages; 0
            // apps give 0 pages while the index still starts at 1.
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

            _listEmpApp = _BLLEmpApp.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // Clearing drops the previous page's rows and their icons, so every visible icon's Tag
            // belongs to an item in the new _listEmpApp.
            htPanelMain.Controls.Clear();//清空数据
            int nX1 = 0;
            int nY1 = 0;
            HTUCEmpApp EmpApp = null;
            foreach (HREmpAppInfo item in _listEmpApp)
            {
                EmpApp = new HTUCEmpApp();
                EmpApp.htLabelAppName.Text = item.AppName;
                // EndDay is read through .Value, so an item with no end day throws here.
                EmpApp.htLabelEndDay.Text = item.EndDay.Value.ToString("yyyy-MM-dd");
                // Timed apps show no value and no go icon, so they get no click handler;
                // stored-value apps show two decimals, and all other types show a whole number.
                if (item.AppType == Convert.ToInt32(HTAppType.计时应用))
                {
                    EmpApp.htLabelCuuuValue.Visible = false;
                    EmpApp.htPictureBoxGo.Visible = false;
                }
                else
                {
                    if (item.AppType == Convert.ToInt32(HTAppType.储值应用))
                    {
                        EmpApp.htLabelCuuuValue.Text = item.CurrValue.ToString("0.00");
                    }
                    else
                    {
                        EmpApp.htLabelCuuuValue.Text = item.CurrValue.ToString("0");
                    }
                    EmpApp.htPictureBoxGo.Tag = item.SysApp.ToString();
                    EmpApp.htPictureBoxGo.Click += new EventHandler(htPictureBoxGo_Click);
                }

                EmpApp.Location = new Point(nX1, nY1);
                // Rows stack downward by each row's own height, so rows 80 high land at y 0, 80
                // and 160.
                nY1 += EmpApp.Height;
                htPanelMain.Controls.Add(EmpApp);
            }
        }
        /// <summary>
        /// 查看进出详情
        /// </summary>
        private void htPictureBoxGo_Click(object sender, EventArgs e)
        {
            Control con = (Control)sender;
            string strEmpAppSysID = Convert.ToString(con.Tag);
            // The match ignores case and searches only the current page's list.
            HREmpAppInfo empApp = _listEmpApp.FirstOrDefault(a => a.SysApp.ToString().ToUpper() == strEmpAppSysID.ToUpper());
            if (empApp == null)
            {
                WriteMsg("会员应用不存在！", false);
                return;
            }

            HTFrmEmpInOutQuery winQEmpInOut = new HTFrmEmpInOutQuery();
            winQEmpInOut._strEmpSysID = empApp.Emp.ToString();
            winQEmpInOut._strAppSysID = empApp.SysApp.ToString();
            winQEmpInOut._strEmpNoName = empApp.EmpNoName;
            winQEmpInOut._strAppName = empApp.AppName;
            winQEmpInOut.ShowDialog();
            // ShowDialog leaves the closed form undisposed, so it is disposed here once the dialog
            // returns.
            winQEmpInOut.Dispose();
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }
    }
}
