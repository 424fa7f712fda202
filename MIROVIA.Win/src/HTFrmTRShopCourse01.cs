/*
 * Lets the user assign course types to one shop. On load it splits the course-type list into
 * unassigned (left grid) and assigned (right grid) by matching each type's SysID against the
 * ScopeValue of the existing shop-course records. Double-clicking a row moves it between the two
 * in-memory lists and rebuilds both grids, and nothing is written until save. Save compares the
 * right list with the original records, deleting records whose type was removed and adding records
 * for newly assigned types. The caller must set _modelShop, _listCourseType and _listModel before
 * the form loads, because the Load handler reads all three.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmTRShopCourse01 : MIROVIA.Controls.HTBaseWinShow01
    {

        /// <summary>
        /// Scope type written onto every record that SaveData creates; it is fixed to the
        /// course-type member of HTScoreType.
        /// </summary>
        private int _nScopeType = Convert.ToInt32(HTScoreType.课程类型);

        /// <summary>
        /// Working lists behind the two grids: left holds unassigned types and right holds assigned
        /// ones. Double-click moves change only these lists, and SaveData turns the difference into
        /// database changes.
        /// </summary>
        private List<TRCourseTypeInfo> _listLeft = new List<TRCourseTypeInfo>();
        private List<TRCourseTypeInfo> _listRight = new List<TRCourseTypeInfo>();

        private BLLTRShopCourse _BLLShopCourse = BLLTRShopCourse.GetInstance();

        /// <summary>
        /// Inputs supplied by the caller before the form is shown; a null value makes InitWin throw
        /// during Load.
        /// </summary>
        public MngShopInfo _modelShop;
        public List<TRCourseTypeInfo> _listCourseType;

        /// <summary>
        /// Existing assignment records for the shop. They serve as the before state in SaveData,
        /// and the form never adds to or removes from this list.
        /// </summary>
        public List<TRShopCourseInfo> _listModel;

        public HTFrmTRShopCourse01()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htDataGridViewLeft.DoubleClick += new EventHandler(htDataGridViewLeft_DoubleClick);
            this.htDataGridViewRight.DoubleClick += new EventHandler(htDataGridViewRight_DoubleClick);
        }

        #region "显示功能窗口"

        /// <summary>
        /// Clears both lists first so that a repeated call cannot duplicate entries. Example:
        /// course types A, B and C with one record whose ScopeValue equals B's SysID gives left =
        /// A, C and right = B.
        /// </summary>
        private void InitWin()
        {
            this.htLabelCurrShop.Text = _modelShop.ShopName;

            _listLeft.Clear();
            _listRight.Clear();

            _listLeft.AddRange(_listCourseType.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)));
            _listRight.AddRange(_listCourseType.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID)));

            FillDataLeft();
            FillDataRight();
        }


        
        #region "货物"
        /// <summary>
        /// Rebuilds the left grid from _listLeft. It binds an empty collection and then the real
        /// list, so the grid is rebound even after rows were removed from the list.
        /// </summary>
        private void FillDataLeft()
        {
            this.htDataGridViewLeft.BeginInit();
            List<TRCourseTypeInfo> list = new List<TRCourseTypeInfo>();

            //解决在listview中删除某一行会没有反应的问题
            this.htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<TRCourseTypeInfo>(list);

            //数据源
            this.htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<TRCourseTypeInfo>(_listLeft);

            //外观设置
            this.htDataGridViewLeft.AllowUserToAddRows = false;
            this.htDataGridViewLeft.AllowUserToDeleteRows = false;
            this.htDataGridViewLeft.AllowUserToOrderColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeRows = false;
            
            
            this.htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewLeft.DefaultCellStyle.WrapMode=DataGridViewTriState.True;
            this.htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewLeft.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewLeft.MultiSelect=false;
            this.htDataGridViewLeft.ColumnHeadersHeight = 28;


            if (this.htDataGridViewLeft.Columns["SysID"].Visible)
            {
                //先设置不可见
                foreach (DataGridViewColumn item in this.htDataGridViewLeft.Columns)
                {
                    item.Visible = false;
                    
                }
            }
            

            //[1]、课程类型名称
            DataGridViewColumn colCourseTypeName = this.htDataGridViewLeft.Columns["CourseTypeName"];
            colCourseTypeName.HeaderText = "课程类型名称";
            colCourseTypeName.Width = 250;
            colCourseTypeName.ReadOnly = true;
            colCourseTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCourseTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCourseTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //显示列顺序调整
            List<string> listColShow = new List<string>();
            // Names added here are given display indexes 0, 1, 2 and so on in list order through
            // ChangeColumnDisplayIndex.
            listColShow.Add("CourseTypeName");
            int iDisplayIndex = 0;
            foreach (string item in listColShow)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewLeft, item, iDisplayIndex++);
            }

            this.htDataGridViewLeft.EndInit();
        }


        /// <summary>
        /// Mirror of FillDataLeft for _listRight. Apart from the grid and list, the only difference
        /// is that the name column is right-aligned.
        /// </summary>
        private void FillDataRight()
        {
            this.htDataGridViewRight.BeginInit();
            List<TRCourseTypeInfo> list = new List<TRCourseTypeInfo>();

            //解决在listview中删除某一行会没有反应的问题
            this.htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<TRCourseTypeInfo>(list);

            //数据源
            this.htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<TRCourseTypeInfo>(_listRight);

            //外观设置
            this.htDataGridViewRight.AllowUserToAddRows = false;
            this.htDataGridViewRight.AllowUserToDeleteRows = false;
            this.htDataGridViewRight.AllowUserToOrderColumns = true;
            this.htDataGridViewRight.AllowUserToResizeColumns = true;
            this.htDataGridViewRight.AllowUserToResizeRows = false;
            
            
            this.htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewRight.DefaultCellStyle.WrapMode=DataGridViewTriState.True;
            this.htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewRight.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewRight.MultiSelect=false;
            this.htDataGridViewRight.ColumnHeadersHeight = 28;


            if (this.htDataGridViewRight.Columns["SysID"].Visible)
            {
                //先设置不可见
                foreach (DataGridViewColumn item in this.htDataGridViewRight.Columns)
                {
                    item.Visible = false;
                    
                }
            }
            

            //[1]、课程类型名称
            DataGridViewColumn colCourseTypeName = this.htDataGridViewRight.Columns["CourseTypeName"];
            colCourseTypeName.HeaderText = "课程类型名称";
            colCourseTypeName.Width = 250;
            colCourseTypeName.ReadOnly = true;

            colCourseTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colCourseTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colCourseTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //显示列顺序调整
            List<string> listColShow = new List<string>();
            listColShow.Add("CourseTypeName");
            int iDisplayIndex = 0;
            foreach (string item in listColShow)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewRight, item, iDisplayIndex++);
            }

            this.htDataGridViewRight.EndInit();
        }

        #endregion

        #endregion




        #region "Action"

        /// <summary>
        /// 添加授权范围
        /// </summary>
        private void AddScope()
        {
            //清空错误信息提示框
            base.WriteMsg("", false);
            // Reads the current row through the form's BindingContext currency manager for the
            // bound collection. With single full-row selection this is the row that was
            // double-clicked. An unbound or empty grid returns without doing anything.
            if (this.htDataGridViewLeft.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmBase = this.BindingContext[this.htDataGridViewLeft.DataSource];
            if (bmBase.Count == 0)
            {
                return;
            }
            // The current item is the same object held in _listLeft, so Remove below finds and
            // removes it.
            TRCourseTypeInfo modelShow = (TRCourseTypeInfo)bmBase.Current;

            // Moves the item in memory, then rebinds both grids so that each one shows its updated
            // list.
            _listRight.Add(modelShow);
            _listLeft.Remove(modelShow);

            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// 移除授权范围
        /// </summary>
        private void DelScope()
        {
            //清空错误信息提示框
            base.WriteMsg("", false);
            // Reverse of AddScope: the current row of the right grid goes back to the unassigned
            // list, and both grids are rebound.
            if (this.htDataGridViewRight.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmBase = this.BindingContext[this.htDataGridViewRight.DataSource];
            if (bmBase.Count == 0)
            {
                return;
            }
            TRCourseTypeInfo modelShow = (TRCourseTypeInfo)bmBase.Current;

            _listRight.Remove(modelShow);
            _listLeft.Add(modelShow);

            FillDataLeft();
            FillDataRight();
        }

        #endregion



        #region "其它方法"

        /// <summary>
        /// Persists the difference between the original records and the final right list in two
        /// passes. Example: original records for B and C with right = A, B deletes the record for
        /// C, adds a new record for A and leaves B's record untouched. It returns true unless a BLL
        /// call or the Guid parse throws.
        /// </summary>
        public bool SaveData()
        {
            //清空错误信息提示框
            base.WriteMsg("", false);
            

            // Deletes each original record whose ScopeValue no longer matches any SysID in the
            // right list.
            foreach (TRShopCourseInfo item in _listModel.Where(a => !_listRight.Any(b => b.SysID == a.ScopeValue)))
            {
                _BLLShopCourse.Delete(item);
            }
            
            TRShopCourseInfo model = null;
            // Creates a record for each assigned type that has no original record. Each one gets a
            // fresh SysID, valid row status, shop name and id, the course type as scope value, and
            // the part and operator from global info.
            foreach (TRCourseTypeInfo item in _listRight.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)))
            {
                model = new TRShopCourseInfo();
                model.SysID = Guid.NewGuid();
                model.RowUDTime = DateTime.Now;
                model.RowStatus = Convert.ToInt32(HTRowStatus.有效);

                model.Shop = _modelShop.SysID;
                model.ShopName = _modelShop.ShopName;
                model.ScopeType = _nScopeType;
                
                model.ScopeValue = item.SysID;
                model.CourseTypeName = item.CourseTypeName;

                // new Guid throws FormatException if gsPartSysID is not a valid GUID string, which
                // stops the loop partway through.
                model.Part = new Guid(HTGlobalInfo.gsPartSysID);
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                _BLLShopCourse.Add(model);

            }
            
            return true;

        }

        #endregion

        #region 事件方法

        /// <summary>
        /// Populates the lists and grids only after the caller has set the public inputs and the
        /// form is loading.
        /// </summary>
        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// Closes with DialogResult.OK only after SaveData succeeds, so the caller can tell a save
        /// from a cancel.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if(SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Double-clicking the left grid assigns the current course type, and double-clicking the
        /// right grid unassigns it.
        /// </summary>
        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            //添加授权范围
            AddScope();
        }
        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            //移除授权范围
            DelScope();

        }

        #endregion


    }
}
