/*
 * Lets the user choose which courses are linked to one shop by moving rows between two grids. The
 * left grid shows the courses in _listCourse that have no link in _listModel, and the right grid
 * shows those that do. Double-clicking a row moves its course to the other list, and both grids
 * are then rebuilt. Saving compares the right list with _listModel, deletes the links that were
 * dropped, adds records for new ones, and closes the form with OK. Callers must assign the three
 * public fields before the form loads, because the Load handler reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
namespace MIROVIA.Win
{
    public partial class HTFrmTRShopCourse02 : HTBaseWinShow01
    {
        /// <summary>
        /// Must be set before Load: InitWin reads ShopName from it, and SaveData copies its SysID
        /// and ShopName into every new link record.
        /// </summary>
        public MngShopInfo _modelShop;//传过来的参数，单独显示的分店,非空
        public List<TRCourseInfo> _listCourse;//传过来的参数，课程类型及课程名称
        /// <summary>
        /// A link belongs to a course when its ScopeValue equals that course's SysID. The form
        /// never changes this list, so SaveData compares against the links that existed when the
        /// form opened.
        /// </summary>
        public List<TRShopCourseInfo> _listModel;//传过来的参数，分店指定的课程

        /// <summary>
        /// Stored as ScopeType on every record that SaveData creates.
        /// </summary>
        private int _nScopeType = Convert.ToInt32(HTScoreType.课程);
        /// <summary>
        /// Working sets for the two grids. After InitWin, each course in _listCourse is in exactly
        /// one of them.
        /// </summary>
        private List<TRCourseInfo> _listLeft = new List<TRCourseInfo>();
        private List<TRCourseInfo> _listRight = new List<TRCourseInfo>();
        private BLLTRShopCourse _BLLShopCourse = BLLTRShopCourse.GetInstance();

        public HTFrmTRShopCourse02()
        {
            InitializeComponent();

            // InitWin runs on Load rather than in the constructor, so the public fields can be
            // assigned between construction and showing the form.
            this.Load += new EventHandler(HTFrm_Load);

            // Saving is wired here. The two double-click handlers move the selected course between
            // the lists.
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridViewLeft.DoubleClick += new EventHandler(htDataGridViewLeft_DoubleClick);
            htDataGridViewRight.DoubleClick += new EventHandler(htDataGridViewRight_DoubleClick);
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //分店名称
            htLabelCurrShop.Text = _modelShop.ShopName;

            _listLeft.Clear();
            _listRight.Clear();
            // The two filters are complements. For courses A, B and C with one link whose
            // ScopeValue is B's SysID, the left list gets A and C and the right list gets B.
            _listLeft.AddRange(_listCourse.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)));//未拥有的授权项
            _listRight.AddRange(_listCourse.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID)));//已拥有的授权项

            //左边，未拥有的授权项
            FillDataLeft();
            //右边，已拥有的授权项
            FillDataRight();
        }
        /// <summary>
        /// 填充数据，左边未授权
        /// </summary>
        private void FillDataLeft()
        {
            htDataGridViewLeft.BeginInit();

            //加载中转
            List<TRCourseInfo> listAll = new List<TRCourseInfo>();
            // The columns looked up by name below (SysID, CourseTypeName, CourseName) are the
            // columns this binding creates from TRCourseInfo. A missing name gives null, and the
            // property access then throws.
            htDataGridViewLeft.DataSource = new BindingCollection<TRCourseInfo>(listAll);//1->填充数据
            htDataGridViewLeft.DataSource = new BindingCollection<TRCourseInfo>(_listLeft);//2->填充数据
            htDataGridViewLeft.AllowUserToAddRows = false;//不允许增加行
            htDataGridViewLeft.AllowUserToDeleteRows = false;//不允许删除行
            htDataGridViewLeft.AllowUserToOrderColumns = true;//允许列排序
            htDataGridViewLeft.AllowUserToResizeColumns = true;//允许调整列大小
            htDataGridViewLeft.AllowUserToResizeRows = false;//不允许调整行大小
            htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//设置列边距
            htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//允许调整列头高度
            htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;//允许调整行头宽度
            htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//整行选中
            htDataGridViewLeft.MultiSelect = false;//只允许单选
            htDataGridViewLeft.ColumnHeadersHeight = 28;//默认高度28

            // When the SysID column is visible, every column in the grid is hidden. The two course
            // columns are configured after this step.
            if (htDataGridViewLeft.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridViewLeft.Columns)
                {
                    item.Visible = false;
                }
            }

            // Both course columns are 200 wide and read-only, so the grid only displays and
            // selects rows.
            DataGridViewColumn a1 = htDataGridViewLeft.Columns["CourseTypeName"];
            a1.HeaderText = "课程类型";
            a1.Width = 200;
            a1.ReadOnly = true;
            a1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            DataGridViewColumn a2 = htDataGridViewLeft.Columns["CourseName"];
            a2.HeaderText = "课程名称";
            a2.Width = 200;
            a2.ReadOnly = true;
            a2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行


            //调整列顺序
            List<string> l1 = new List<string>();
            l1.Add("CourseTypeName");
            l1.Add("CourseName");

            // nRow gives the display positions in list order: CourseTypeName goes to 0 and
            // CourseName to 1.
            int nRow = 0;
            foreach (string item in l1)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, item, nRow++);
            }

            // Closes the BeginInit batch that opened this method.
            htDataGridViewLeft.EndInit();
        }
        /// <summary>
        /// 填充数据，右边已授权
        /// </summary>
        private void FillDataRight()
        {
            // Same configuration as FillDataLeft, applied to the right grid and _listRight.
            htDataGridViewRight.BeginInit();

            //加载中转
            List<TRCourseInfo> listAll = new List<TRCourseInfo>();
            htDataGridViewRight.DataSource = new BindingCollection<TRCourseInfo>(listAll);//1->填充数据
            htDataGridViewRight.DataSource = new BindingCollection<TRCourseInfo>(_listRight);//2->填充数据
            htDataGridViewRight.AllowUserToAddRows = false;//不允许增加行
            htDataGridViewRight.AllowUserToDeleteRows = false;//不允许删除行
            htDataGridViewRight.AllowUserToOrderColumns = true;//允许列排序
            htDataGridViewRight.AllowUserToResizeColumns = true;//允许调整列大小
            htDataGridViewRight.AllowUserToResizeRows = false;//不允许调整行大小
            htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//设置列边距
            htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//允许调整列头高度
            htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;//允许调整行头宽度
            htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//整行选中
            htDataGridViewRight.MultiSelect = false;//只允许单选
            htDataGridViewRight.ColumnHeadersHeight = 28;//默认高度28

            if (htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridViewRight.Columns)
                {
                    item.Visible = false;
                }
            }

            DataGridViewColumn a1 = htDataGridViewRight.Columns["CourseTypeName"];
            a1.HeaderText = "课程类型";
            a1.Width = 200;
            a1.ReadOnly = true;
            a1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            DataGridViewColumn a2 = htDataGridViewRight.Columns["CourseName"];
            a2.HeaderText = "课程名称";
            a2.Width = 200;
            a2.ReadOnly = true;
            a2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置对齐方式
            a2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行


            //调整列顺序
            List<string> l1 = new List<string>();
            l1.Add("CourseTypeName");
            l1.Add("CourseName");

            int nRow = 0;
            foreach (string item in l1)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, item, nRow++);
            }

            htDataGridViewRight.EndInit();
        }
        /// <summary>
        /// 增加
        /// </summary>
        private void AddScope()
        {
            WriteMsg("", false);

            if (htDataGridViewLeft.DataSource == null)
            {
                return;
            }
            // The CurrencyManager for the bound collection tracks the grid's current row. Count is
            // 0 when the left list is empty, and then a double-click changes nothing.
            CurrencyManager cm = (CurrencyManager)this.BindingContext[htDataGridViewLeft.DataSource];
            if (cm.Count == 0)
            {
                return;
            }

            // MultiSelect is off, so Current is the single selected course.
            TRCourseInfo model = (TRCourseInfo)cm.Current;

            // The same object moves from one list to the other. Remove finds it by Equals, and
            // that succeeds because the object was taken from _listLeft itself.
            _listRight.Add(model);
            _listLeft.Remove(model);

            //左边，未拥有的授权项
            FillDataLeft();
            //右边，已拥有的授权项
            FillDataRight();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void DelScope()
        {
            WriteMsg("", false);

            if (htDataGridViewRight.DataSource == null)
            {
                return;
            }
            // Mirrors AddScope for the right grid. An empty right list returns without changes.
            CurrencyManager cm = (CurrencyManager)this.BindingContext[htDataGridViewRight.DataSource];
            if (cm.Count == 0)
            {
                return;
            }

            TRCourseInfo model = (TRCourseInfo)cm.Current;

            // Moves the selected course back to the unlinked side. Its stored link is only deleted
            // when SaveData runs.
            _listRight.Remove(model);
            _listLeft.Add(model);

            //左边，未拥有的授权项
            FillDataLeft();
            //右边，已拥有的授权项
            FillDataRight();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveData()
        {
            WriteMsg("", false);

            ///删除已不存在的项
            foreach (TRShopCourseInfo item in _listModel.Where(a => !_listRight.Any(b => b.SysID == a.ScopeValue)))
            {
                _BLLShopCourse.Delete(item);
            }
            ///添加新增项
            TRShopCourseInfo modelOld = null;
            // Adds a record only for right-list courses that had no link when the form opened.
            // Courses that stayed on the right keep their existing records, so saving twice
            // creates no duplicates.
            foreach (TRCourseInfo item in _listRight.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)))
            {
                // Each new link gets a fresh Guid, Normal row status, the shop and course names
                // copied for display, and the current operator as both creator and modifier.
                modelOld = new TRShopCourseInfo();
                modelOld.SysID = Guid.NewGuid();
                modelOld.RowUDTime = DateTime.Now;
                modelOld.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelOld.Shop = _modelShop.SysID;
                modelOld.ShopName = _modelShop.ShopName;
                modelOld.ScopeType = _nScopeType;
                modelOld.ScopeValue = item.SysID;
                modelOld.CourseTypeName = item.CourseTypeName;
                modelOld.CourseName = item.CourseName;
                // Guid.Parse throws FormatException if gsPartSysID is not a valid GUID string.
                modelOld.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelOld.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelOld.CreateDay = DateTime.Now;
                modelOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelOld.ModifyDay = DateTime.Now;

                _BLLShopCourse.Add(modelOld);
            }
            // Returns true once both loops finish. If a BLL call or Guid.Parse throws partway
            // through, the deletes and adds already made stay in place, and the exception reaches
            // the caller.
            return true;
        }
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The OK result and closing depend on the return value of SaveData.
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the left grid links the current course.
            AddScope();
        }
        void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the right grid unlinks the current course.
            DelScope();
        }
    }
}
