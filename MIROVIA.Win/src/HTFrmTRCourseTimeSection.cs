/*
 * Shows every course in the left grid and, on the right, the time sections linked to whichever
 * course is current. Opening the form logs the entry and loads all courses and all time sections
 * through the BLL singletons. Each current-cell change on the course grid stores that course in
 * _currCourse and reloads its links. The link button hands the course, its link list and the full
 * time-section list to HTFrmTRCourseTimeSection01, and reloads the links only when that dialog
 * returns OK. RefreshWin reloads all data and reselects the previous course by SysID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmTRCourseTimeSection : HTBaseWin03
    {
        #region BLL
        /// <summary>
        /// The course list is bound to htDataGridView1 by FillData. _currCourse stays null until a
        /// course row becomes current, and SetData does nothing while it is null.
        /// </summary>
        BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();
        List<TRCourseInfo> _listCourse = null;
        TRCourseInfo _currCourse = null;

        BLLTRTimeSection _BLLTimeSection = BLLTRTimeSection.GetInstance();
        /// <summary>
        /// Time sections are loaded with the courses but never shown on this form; they only reach
        /// the dialog as the full set of choices.
        /// </summary>
        List<TRTimeSectionInfo> _listTimeSection = null;

        BLLTRCourseTimeSection _BLLCourseTimeSection = BLLTRCourseTimeSection.GetInstance();
        /// <summary>
        /// Starts as an empty list so the right grid can be bound before any course is chosen;
        /// ChgCourse later replaces the reference rather than filling this list.
        /// </summary>
        List<TRCourseTimeSectionInfo> _listCourseTimeSection = new List<TRCourseTimeSectionInfo>();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        #endregion
        #region 初始化
        //构造函数
        public HTFrmTRCourseTimeSection()
        {
            InitializeComponent();
            
            // Both handlers are attached before OpenWin binds the course grid, so a current-cell
            // change raised by that first binding is already handled.
            htButtonNormalSet.Click += new EventHandler(htButtonNormalSet_Click);
            htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            InitWin();
            OpenWin();
        }

        //初始化界面
        private void InitWin()
        {
        }
        //界面第一次打开
        private void OpenWin()
        {
            string strMsg = "进入窗口 ★课程时段关联";
            _BLLLog.Add(strMsg, HTLogType.进入窗口);            //日志

            QueryData();
        }
        //重置条件
        private void ResetParam()
        {
            // Empties the current link list in place and rebinds it, leaving the right grid with
            // no rows and the link button enabled.
            htButtonNormalSet.Enabled = true;
            _listCourseTimeSection.Clear();
            FillDataScope();
        }
        #endregion
        #region 查询
        //查询数据
        private void QueryData()
        {
            WriteMsg("");
            string strMsg = "";

            // If either load throws, the message is shown and FillData is skipped, so the grid
            // keeps its old binding even when _listCourse was already replaced by the first call.
            try
            {
                _listCourse = _BLLCourse.GetModelAll();
                _listTimeSection = _BLLTimeSection.GetModelAll();
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }

            FillData();
        }
        #endregion
        #region 数据
        //填充列表
        private void FillData()
        {
            htDataGridView1.BeginInit();

            List<TRCourseInfo> list = new List<TRCourseInfo>();
            // A new BindingCollection wrapper is made on every call, so the binding manager that
            // PointToDataGrid and the current-cell handler fetch through BindingContext belongs to
            // this new wrapper.
            htDataGridView1.DataSource = new BindingCollection<TRCourseInfo>(list);
            htDataGridView1.DataSource = new BindingCollection<TRCourseInfo>(_listCourse);

            // Set after binding, so columns already made from TRCourseInfo stay; SysID,
            // CourseTypeName and CourseName must exist as columns or the lookups below return null
            // and throw.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // Hides every column when SysID is still visible; on later calls, with SysID already
            // hidden, the loop is skipped and only the styling and order below are applied again.
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            DataGridViewColumn column1 = htDataGridView1.Columns["CourseTypeName"];
            column1.HeaderText = "课程类型";
            column1.Width = 100;
            column1.ReadOnly = true;
            column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column2 = htDataGridView1.Columns["CourseName"];
            column2.HeaderText = "课程名称";
            column2.Width = 150;
            column2.ReadOnly = true;
            column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            List<string> fieldOrder = new List<string>();
            fieldOrder.Add("CourseTypeName");
            fieldOrder.Add("CourseName");

            // The post-increment gives CourseTypeName display index 0 and CourseName index 1.
            int i = 0;
            foreach (string field in fieldOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, field, i++);
            }

            htDataGridView1.EndInit();
        }
        /// <summary>
        /// Binds the current course's links the same way as FillData, but leaves
        /// AutoGenerateColumns unchanged; it needs columns named SysID, TimeSectionName, CreateBy,
        /// CreateDay, ModifyBy, ModifyDay and Remark.
        /// </summary>
        private void FillDataScope()
        {
            htDataGridViewScope.BeginInit();

            List<TRCourseTimeSectionInfo> list = new List<TRCourseTimeSectionInfo>();
            htDataGridViewScope.DataSource = new BindingCollection<TRCourseTimeSectionInfo>(list);
            htDataGridViewScope.DataSource = new BindingCollection<TRCourseTimeSectionInfo>(_listCourseTimeSection);

            htDataGridViewScope.AllowUserToAddRows = false;
            htDataGridViewScope.AllowUserToDeleteRows = false;
            htDataGridViewScope.AllowUserToOrderColumns = true;
            htDataGridViewScope.AllowUserToResizeColumns = true;
            htDataGridViewScope.AllowUserToResizeRows = false;
            htDataGridViewScope.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewScope.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewScope.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewScope.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewScope.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewScope.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewScope.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewScope.MultiSelect = false;
            htDataGridViewScope.ColumnHeadersHeight = 28;

            if (htDataGridViewScope.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn column in htDataGridViewScope.Columns)
                {
                    column.Visible = false;
                }
            }

            DataGridViewColumn column1 = htDataGridViewScope.Columns["TimeSectionName"];
            column1.HeaderText = "时段名称";
            column1.Width = 250;
            column1.ReadOnly = true;
            column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column2 = htDataGridViewScope.Columns["CreateBy"];
            column2.HeaderText = "创建人";
            column2.Width = 140;
            column2.ReadOnly = true;
            column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn column3 = htDataGridViewScope.Columns["CreateDay"];
            column3.HeaderText = "创建时间";
            column3.Width = 150;
            column3.ReadOnly = true;
            // The format shows a 24-hour time with seconds after the date.
            column3.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column4 = htDataGridViewScope.Columns["ModifyBy"];
            column4.HeaderText = "修改人";
            column4.Width = 140;
            column4.ReadOnly = true;
            column4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn column5 = htDataGridViewScope.Columns["ModifyDay"];
            column5.HeaderText = "修改时间";
            column5.Width = 150;
            column5.ReadOnly = true;
            column5.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column6 = htDataGridViewScope.Columns["Remark"];
            column6.HeaderText = "备注";
            column6.Width = 300;
            column6.ReadOnly = true;
            column6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            List<string> fieldOrder = new List<string>();
            fieldOrder.Add("TimeSectionName");
            fieldOrder.Add("CreateBy");
            fieldOrder.Add("CreateDay");
            fieldOrder.Add("ModifyBy");
            fieldOrder.Add("ModifyDay");
            fieldOrder.Add("Remark");

            // Places the six columns in list order, from TimeSectionName at 0 to Remark at 5.
            int i = 0;
            foreach (string field in fieldOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewScope, field, i++);
            }

            htDataGridViewScope.EndInit();
        }
        /// <summary>
        /// Needs a non-null _currCourse. Each call reloads the links from the BLL and rebinds the
        /// right grid, so the list handed to an earlier dialog is no longer the one shown.
        /// </summary>
        private void ChgCourse()
        {
            _listCourseTimeSection = _BLLCourseTimeSection.GetModelListByCourse(_currCourse.SysID);
            FillDataScope();
        }
        //设置关联
        private void SetData()
        {
            WriteMsg("");

            // With no current course the message area is just cleared and no dialog opens.
            if (_currCourse == null)
            {
                return;
            }

            // The dialog gets the current course, this form's link list and every loaded time
            // section.
            HTFrmTRCourseTimeSection01 frmDialog = new HTFrmTRCourseTimeSection01();
            frmDialog._modelCourse = _currCourse;
            frmDialog._listModel = _listCourseTimeSection;
            frmDialog._listTimeSection = _listTimeSection;
            // Only an OK result reloads the links from the BLL; any other result leaves the right
            // grid as it was.
            if (frmDialog.ShowDialog() == DialogResult.OK)
            {
                ChgCourse();
            }
        }
        #endregion

        //刷新界面
        public override void RefreshWin()
        {
            base.RefreshWin();

            // Called with no argument, so the row to reselect comes from the course grid's current
            // row.
            RefreshData();
        }
        //刷新数据
        private void RefreshData(string strDataGridValue = "")
        {
            //定位
            string strSelect = "";
            // An explicit SysID wins; otherwise the current row's SysID is used, and with no
            // current row the string stays empty.
            if (strDataGridValue != "")
            {
                strSelect = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strSelect = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            //重新赋值
            QueryData();

            //定位
            PointToDataGrid(strSelect);
        }
        //定位数据列表
        private void PointToDataGrid(string strSysID)
        {
            // Scans rows in order and stops at the first SysID match. For example, a course at row
            // 3 before the reload and row 5 after it is found at index 5.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving Position on the binding manager makes that row the grid's current
                    // row.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        //关联
        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            // All checks and the dialog itself are handled in SetData.
            SetData();
        }
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            WriteMsg("");

            // Any current-cell change passes through here, including moves between cells of the
            // same row, and each one reloads the link list from the BLL.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bmg = this.BindingContext[htDataGridView1.DataSource];
            // An empty course list has no current item, so the handler returns before reading
            // Current.
            if (bmg.Count == 0)
            {
                return;
            }
            // The cast holds because FillData binds a BindingCollection of TRCourseInfo to this
            // grid.
            TRCourseInfo model = (TRCourseInfo)bmg.Current;
            _currCourse = model;

            ChgCourse();
        }
    }
}
