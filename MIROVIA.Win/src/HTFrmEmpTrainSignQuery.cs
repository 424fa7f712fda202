/*
 * Lists one member's course sign-ups, five per page, newest modification day first, and lets each
 * row open the attendance list for that sign-up. The caller sets _strEmpSysID and _strEmpNoName
 * before showing the form. Load runs InitWin for the header and OpenWin for the member filter,
 * sort order and page count, and QueryData then fills htPanelMain. Each row's picture box carries
 * the sign-up ID in its Tag. HtPictureBoxGo_Click matches that ID against the page currently held
 * in _listTrainSign and opens HTFrmEmpTrainRegQuery for it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
namespace MIROVIA.Win
{
    /// <summary>
    /// 系统课程报名查询界面
    /// </summary>
    public partial class HTFrmEmpTrainSignQuery : HTFrmBaseDetail
    {
        #region 外部传入参数
        /// <summary>
        /// 会员系统ID
        /// </summary>
        public string _strEmpSysID = "";

        /// <summary>
        /// 会员名称
        /// </summary>
        public string _strEmpNoName = "";
        #endregion

        #region 私有属性
        /// <summary>
        /// 课程报名业务实例
        /// </summary>
        private BLLTRTrainSign _BLLTrainSign = BLLTRTrainSign.GetInstance();

        /// <summary>
        /// 课程报名列表
        /// </summary>
        private List<TRTrainSignInfo> _listTrainSign = new List<TRTrainSignInfo>();

        /// <summary>
        /// 查询条件
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();

        /// <summary>
        /// 排序条件
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();
        #endregion

        public HTFrmEmpTrainSignQuery()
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
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            HTQueryField queryField = null;
            HTSortField sortField = null;
            //会员筛选
            queryField = _BLLTrainSign.QueryField_Emp;
            // Only sign-ups of the member ID passed in are kept. The list is appended to, so
            // OpenWin relies on running once per form, as it does from Load.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, _strEmpSysID, false));
            //修改日期排序
            sortField = _BLLTrainSign.SortField_ModifyDay;
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));
            //总页数
            int nTotalCount = _BLLTrainSign.GetModelCount(_listQuery);
            _nPageSize = 5;
            // Ceiling division: 12 sign-ups at 5 per page give 12 / 5 = 2, and the remainder 2
            // adds one, so 3 pages.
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
            base.QueryData();
            // Only the current page is held in _listTrainSign. This is also the list the click
            // handler searches.
            _listTrainSign = _BLLTrainSign.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            htPanelMain.Controls.Clear();
            int nTop = 0;
            int nLeft = 0;
            // Unlike the attendance list there is no title row, so the first sign-up row sits at
            // the panel's top-left.
            HTUCTrainSign uc = null;
            foreach (TRTrainSignInfo m in _listTrainSign)
            {
                uc = new HTUCTrainSign();
                uc.htLabelCourseName.Text = m.CourseName;
                uc.htLabelTrainerName.Text = m.TrainerName;
                uc.htLabelCurrValue.Text = m.RemainderNum.ToString("0.00");
                // EndDay is read through .Value, so every sign-up is expected to carry an end
                // date. The remaining count is shown with two decimals.
                uc.htLabelEndDay.Text = m.EndDay.Value.ToString("yyyy-MM-dd");
                // The ID string in Tag links the clicked row back to its record. The click handler
                // is attached to each newly created row's picture box.
                uc.htPictureBoxGo.Tag = m.SysID.ToString();
                uc.htPictureBoxGo.Click += new EventHandler(HtPictureBoxGo_Click);
                uc.Location = new Point(nLeft, nTop);
                nTop += uc.Height;
                htPanelMain.Controls.Add(uc);
            }
        }
        #endregion

        #region 事件处理
        //跳转...
        private void HtPictureBoxGo_Click(object sender, EventArgs e)
        {
            Control p = (Control)sender;
            string strTrainSignSysID = Convert.ToString(p.Tag);
            // Both sides are upper-cased, so the match ignores the letter case of the ID text.
            // Only records on the current page can match.
            TRTrainSignInfo modelSign = _listTrainSign.FirstOrDefault(a => a.SysID.ToString().ToUpper() == strTrainSignSysID.ToUpper());
            // If nothing matches, a message is shown and no form opens.
            if (modelSign == null)
            {
                WriteMsg("培训课程不存在！");
                return;
            }
            // The child form gets the sign-up ID for its filter and the member and course names
            // for its header, all taken from the matched record.
            HTFrmEmpTrainRegQuery f = new HTFrmEmpTrainRegQuery() { _strTrainSignSysID = modelSign.SysID.ToString(), _strEmpNoName = modelSign.EmpNoName, _strCourseName = modelSign.CourseName };
            f.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            f.Dispose();
        }

        //窗体加载
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }
        #endregion
    }
}
