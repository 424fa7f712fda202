/*
 * Lets the user choose which time sections belong to one course by moving entries between two
 * grids, then writes the difference back through the course–time-section business layer. The
 * caller sets _modelCourse, _listTimeSection and _listModel before the form loads. InitWin splits
 * the candidates into unlinked (left) and linked (right) lists by matching each link's TimeSection
 * to a section's SysID. Double-clicking a grid moves that grid's current row to the other side and
 * rebinds both grids. Saving deletes links no longer on the right, adds links for newly added
 * sections, and closes the form with OK.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 课程与时间段关联
    /// </summary>
    public partial class HTFrmTRCourseTimeSection01 : HTBaseWinShow01
    {
        /// <summary>
        /// Must be set before Load: InitWin shows its CourseName, and SaveData copies its SysID and
        /// CourseName into each new link.
        /// </summary>
        public TRCourseInfo _modelCourse = null;
        /// <summary>
        /// Every candidate time section; it must be non-null before Load because InitWin enumerates
        /// it to build both working lists.
        /// </summary>
        public List<TRTimeSectionInfo> _listTimeSection = null;
        /// <summary>
        /// Links already stored for the course. It is the baseline for the diff in SaveData and is
        /// not updated there, so it only reflects the state at load time.
        /// </summary>
        public List<TRCourseTimeSectionInfo> _listModel = null;
        /// <summary>
        /// Working lists owned by the form; AddScope and DelScope move items between them, and the
        /// grids are rebound to them after every move.
        /// </summary>
        private List<TRTimeSectionInfo> _listLeft = new List<TRTimeSectionInfo>();
        private List<TRTimeSectionInfo> _listRight = new List<TRTimeSectionInfo>();

        private BLLTRCourseTimeSection _BLLCourseTimeSection = BLLTRCourseTimeSection.GetInstance();

        public HTFrmTRCourseTimeSection01()
        {
            InitializeComponent();

            #region 扩展程序

            // Load runs InitWin, so the public fields can be assigned after construction but must
            // be set before the form is shown.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridViewLeft.DoubleClick += new EventHandler(htDataGridViewLeft_DoubleClick);
            htDataGridViewRight.DoubleClick += new EventHandler(htDataGridViewRight_DoubleClick);
            #endregion
        }


        /// <summary>
        /// 初始化加载界面
        /// </summary>
        private void InitWin()
        {
            htLabelCurrCourse.Text = this._modelCourse.CourseName;

            base.SetFrmImageTitle("课程时间关联", null);

            // Clearing first keeps InitWin from duplicating rows if it runs again. For example,
            // with candidates A, B and C and stored links for B only, left becomes A, C and right
            // becomes B; a link whose TimeSection matches no candidate is ignored.
            this._listLeft.Clear();
            this._listRight.Clear();
            this._listLeft.AddRange(this._listTimeSection.Where(a => !this._listModel.Any(b => b.TimeSection == a.SysID)));
            this._listRight.AddRange(this._listTimeSection.Where(a => this._listModel.Any(b => b.TimeSection == a.SysID)));

            FillDataLeft();
            FillDataRight();
        }


        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillDataLeft()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewLeft).BeginInit();

            #region 数据源

            // Each call binds a new BindingCollection over the working list, so changes to
            // _listLeft only reach the grid through this rebinding.
            List<TRTimeSectionInfo> listModel = new List<TRTimeSectionInfo>();
            htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<TRTimeSectionInfo>(listModel);
            htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<TRTimeSectionInfo>(this._listLeft);
            #endregion

            #region 定义列、主键、只读等

            htDataGridViewLeft.AllowUserToAddRows = false;
            htDataGridViewLeft.AllowUserToDeleteRows = false;
            htDataGridViewLeft.AllowUserToOrderColumns = true;
            htDataGridViewLeft.AllowUserToResizeColumns = true;
            htDataGridViewLeft.AllowUserToResizeRows = false;
            htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewLeft.MultiSelect = false;
            htDataGridViewLeft.ColumnHeadersHeight = 28;

            #region 主键区域

            // The SysID column comes from binding; when it is visible, every column is hidden
            // before TimeSectionName is configured below.
            if (htDataGridViewLeft.Columns["SysID"].Visible)
            {
                #region 全部列不可见，只显示主键项

                foreach (DataGridViewColumn item in htDataGridViewLeft.Columns)
                {
                    item.Visible = false;
                }
                #endregion
            }

            #endregion

            #region 列区域

            DataGridViewColumn gc;

            gc = htDataGridViewLeft.Columns["TimeSectionName"];
            gc.HeaderText = @"时段名称";
            gc.Width = 250;
            gc.ReadOnly = true;
            gc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Names in listColumns get display indexes from 0 upward in list order, so appending a
            // name here places that column after the earlier ones.
            List<string> listColumns = new List<string>();
            listColumns.Add("TimeSectionName");
            int diIndex = 0;
            foreach (string item in listColumns)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, item, diIndex++);
            }
            #endregion

            ((System.ComponentModel.ISupportInitialize)htDataGridViewLeft).EndInit();
            #endregion
        }


        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillDataRight()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewRight).BeginInit();

            #region 数据源

            // Mirrors FillDataLeft for the linked list; the two methods must stay in step so both
            // grids look and behave alike.
            List<TRTimeSectionInfo> listModel = new List<TRTimeSectionInfo>();
            htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<TRTimeSectionInfo>(listModel);
            htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<TRTimeSectionInfo>(this._listRight);
            #endregion

            #region 定义列、主键、只读等

            htDataGridViewRight.AllowUserToAddRows = false;
            htDataGridViewRight.AllowUserToDeleteRows = false;
            htDataGridViewRight.AllowUserToOrderColumns = true;
            htDataGridViewRight.AllowUserToResizeColumns = true;
            htDataGridViewRight.AllowUserToResizeRows = false;
            htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewRight.MultiSelect = false;
            htDataGridViewRight.ColumnHeadersHeight = 28;

            #region 主键区域

            if (htDataGridViewRight.Columns["SysID"].Visible)
            {
                #region 全部列不可见，只显示主键项

                foreach (DataGridViewColumn item in htDataGridViewRight.Columns)
                {
                    item.Visible = false;
                }
                #endregion
            }

            #endregion

            #region 列区域

            DataGridViewColumn gc;

            gc = htDataGridViewRight.Columns["TimeSectionName"];
            gc.HeaderText = @"时段名称";
            gc.Width = 250;
            gc.ReadOnly = true;
            gc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            List<string> listColumns = new List<string>();
            listColumns.Add("TimeSectionName");
            int diIndex = 0;
            foreach (string item in listColumns)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, item, diIndex++);
            }
            #endregion

            ((System.ComponentModel.ISupportInitialize)htDataGridViewRight).EndInit();
            #endregion
        }


        /// <summary>
        /// 添加授权
        /// </summary>
        private void AddScope()
        {
            WriteMsg("");

            if (this.htDataGridViewLeft.DataSource == null)
            {
                return;
            }
            // The form's BindingContext supplies the currency manager for the bound collection.
            // Because the grid uses full-row select with MultiSelect off, Current is the one
            // selected row.
            BindingManagerBase bmb = BindingContext[this.htDataGridViewLeft.DataSource];
            // An empty list has no Current item, so the method returns without moving anything.
            if (bmb.Count == 0)
            {
                return;
            }
            TRTimeSectionInfo model = (TRTimeSectionInfo)bmb.Current;

            // The same object moves across, and List.Remove finds it through its Equals method.
            // Both grids are then rebound so they show the changed lists.
            this._listRight.Add(model);
            this._listLeft.Remove(model);

            FillDataLeft();
            FillDataRight();
        }


        /// <summary>
        /// 删除授权
        /// </summary>
        private void DelScope()
        {
            WriteMsg("");

            if (this.htDataGridViewRight.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = BindingContext[this.htDataGridViewRight.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            TRTimeSectionInfo model = (TRTimeSectionInfo)bmb.Current;

            // Reverse of AddScope: the current linked section goes back to the unlinked list, and
            // nothing is stored until SaveData runs.
            this._listRight.Remove(model);
            this._listLeft.Add(model);

            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            WriteMsg("");

            // Deletes each stored link whose TimeSection has no match among the right-hand SysIDs.
            // For example, with stored links B and C and right list A, B, link C is deleted, A is
            // added below, and B is left untouched.
            foreach (TRCourseTimeSectionInfo item in this._listModel.Where(a => !this._listRight.Any(b => b.SysID == a.TimeSection)))
            {
                this._BLLCourseTimeSection.Delete(item);
            }

            #region 以前没有，现在添加的

            TRCourseTimeSectionInfo model = null;
            // Adds a link for each right-hand section that has no stored link. Part comes from
            // parsing the global gsPartSysID with Guid.Parse, which throws FormatException if that
            // text is not a GUID.
            foreach (TRTimeSectionInfo item in this._listRight.Where(a => !this._listModel.Any(b => b.TimeSection == a.SysID)))
            {
                model = new TRCourseTimeSectionInfo();
                model.SysID = Guid.NewGuid();
                // The row, creation and modification times each come from a separate DateTime.Now
                // call, so they can differ slightly.
                model.RowUDTime = DateTime.Now;
                model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                model.Course = this._modelCourse.SysID;
                model.CourseName = this._modelCourse.CourseName;
                model.TimeSection = item.SysID;
                model.TimeSectionName = item.TimeSectionName;
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                // The current operator is recorded as both creator and modifier of the new link.
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                this._BLLCourseTimeSection.Add(model);
            }
            #endregion

            // Always returns true, so the save handler closes the form after any save that does
            // not throw.
            return true;
        }

        #region 主窗体相关

        /// <summary>
        /// 主窗体_加载事件
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 响应保存按钮
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK before closing lets a caller that opened the form with
            // ShowDialog tell a completed save from a cancel.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Double-clicking the unlinked grid moves its current row to the linked side.
        /// </summary>
        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            AddScope();
        }

        /// <summary>
        /// Double-clicking the linked grid moves its current row back to the unlinked side.
        /// </summary>
        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            DelScope();
        }

        #endregion
    }
}
