/*
 * Lists the attendance records of one course sign-up, ten per page, newest first. The caller sets
 * _strTrainSignSysID, _strEmpNoName and _strCourseName before showing the form. On Load, InitWin
 * fills the header labels, and OpenWin builds the filter and sort lists, computes the page count
 * and triggers the first QueryData. QueryData overrides the base detail form's method: it fetches
 * the page named by _nPageIndex and rebuilds the rows in htPanelMain, a title row and then one row
 * per record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
namespace MIROVIA.Win
{
    /// <summary>
    /// 系统课程上课查询界面
    /// </summary>
    public partial class HTFrmEmpTrainRegQuery : HTFrmBaseDetail
    {
        #region 外部传入参数
        /// <summary>
        /// 课程报名ID
        /// </summary>
        public string _strTrainSignSysID = "";

        /// <summary>
        /// 会员编码+会员名称
        /// </summary>
        public string _strEmpNoName = "";

        /// <summary>
        /// 课程名称
        /// </summary>
        public string _strCourseName = "";
        #endregion

        #region 私有属性
        /// <summary>
        /// 上课打卡业务实例
        /// </summary>
        private BLLTRTrainReg _BLLTrainReg = BLLTRTrainReg.GetInstance();

        /// <summary>
        /// 上课打卡列表
        /// </summary>
        private List<TRTrainRegInfo> _listTrainReg = new List<TRTrainRegInfo>();

        /// <summary>
        /// 查询条件
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();

        /// <summary>
        /// 排序条件
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();
        #endregion

        public HTFrmEmpTrainRegQuery()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
        }

        #region 私有方法
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            LoadBGImage();
            htLabelEmpNoName.Text = _strEmpNoName;
            htLabelCourseName.Text = _strCourseName;
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            HTQueryField queryField = null;
            HTSortField sortField = null;
            //课程报名筛选
            queryField = _BLLTrainReg.QueryField_TrainSign;
            // This is the only filter: records whose sign-up equals _strTrainSignSysID. The list
            // is appended to, so OpenWin relies on running once per form, as it does from Load.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, _strTrainSignSysID, false));
            //上课时间排序
            sortField = _BLLTrainReg.SortField_RegTime;
            // Sorting by registration time descending puts the latest attendance on page 1.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));
            //总页数
            int nTotalCount = _BLLTrainReg.GetModelCount(_listQuery);
            _nPageSize = 10;
            // The page count is the ceiling of total / size. With 23 records, 23 / 10 = 2 and the
            // remainder 3 adds one, giving 3 pages. With 0 records there are 0 pages while
            // _nPageIndex is still 1.
            _nPageCount = nTotalCount / _nPageSize;
            if (nTotalCount % _nPageSize > 0) _nPageCount++;
            _nPageIndex = 1;
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void QueryData()
        {
            // The base method runs before the page is fetched, so the paging fields must already
            // hold the values set in OpenWin.
            base.QueryData();
            _listTrainReg = _BLLTrainReg.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            // Existing rows are removed, so every page is drawn into an empty panel.
            htPanelMain.Controls.Clear();
            int nTop = 0;
            int nLeft = 0;
            //数据标题
            HTUCTrainRegTitle ucTitle = new HTUCTrainRegTitle();
            ucTitle.Location = new Point(nLeft, nTop);
            // Rows are stacked vertically. Each control is placed at the running nTop, which then
            // grows by that control's height, so data rows start just below the title.
            nTop += ucTitle.Height;
            htPanelMain.Controls.Add(ucTitle);
            HTUCTrainReg uc = null;
            foreach (TRTrainRegInfo m in _listTrainReg)
            {
                uc = new HTUCTrainReg();
                // RegTime is read through .Value, so every record is expected to have a
                // registration time. Counts are shown with two decimals; for example, 1.5 shows as
                // 1.50.
                uc.htLabelRegTime.Text = m.RegTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                uc.htLabelRegTypeName.Text = m.RegTypeName;
                uc.htLabelTrainerName.Text = m.TrainerName;
                uc.htLabelRegNum.Text = m.RegNum.ToString("0.00");
                uc.htLabelTotalRegNum.Text = m.TotalRegNum.ToString("0.00");
                uc.Location = new Point(nLeft, nTop);
                nTop += uc.Height;
                htPanelMain.Controls.Add(uc);
            }
        }
        #endregion

        #region 事件处理
        //窗体加载
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // Both steps run on Load, after the caller's object initializer has set the public
            // fields they read.
            InitWin();
            OpenWin();
        }
        #endregion
    }
}
