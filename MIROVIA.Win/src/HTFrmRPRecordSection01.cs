/*
 * Lets the user choose which sections are linked to one record. InitWin splits _listSection into
 * two grids: sections with no link in _listModel go on the left ("unlinked") and sections with a
 * link go on the right ("linked"). Double-clicking a row moves that section between the two
 * in-memory lists and rebinds both grids; nothing is written until SaveData. SaveData compares
 * _listRight with _listModel, deleting links whose section left the right side and adding links
 * for new ones through the BLL. _modelRecord, _listSection and _listModel must be set before the
 * form loads, because the Load handler reads all three.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmRPRecordSection01 : MIROVIA.Controls.HTBaseWinShow01
    {
        #region User Attribute

        /// <summary>
        /// The two sides of the selection. Sections move between them by Remove/Add, using the
        /// object taken from the grid's current binding position.
        /// </summary>
        private List<RPSectionInfo> _listLeft = new List<RPSectionInfo>();
        private List<RPSectionInfo> _listRight = new List<RPSectionInfo>();
        /// <summary>
        /// The record whose links are edited: RecordNoName is shown in the header label, and SysID,
        /// RecordNo and RecordName are copied into every link created by SaveData.
        /// </summary>
        public RPRecordInfo _modelRecord;

        /// <summary>
        /// Every candidate section; after InitWin each one is in exactly one of _listLeft and
        /// _listRight, because the two filters are complements.
        /// </summary>
        public List<RPSectionInfo> _listSection;
        /// <summary>
        /// Shared BLL instance used by SaveData to delete and add link rows.
        /// </summary>
        private BLLRPRecordSection _BLLModel = BLLRPRecordSection.GetInstance();

        /// <summary>
        /// Existing link rows for _modelRecord; SaveData modifies this list in place so that, after
        /// saving, it matches _listRight.
        /// </summary>
        public List<RPRecordSectionInfo> _listModel;
        #endregion User Attribute

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmRPRecordSection01()
        {
            InitializeComponent();

            // InitWin runs on Load rather than in the constructor, so the caller can assign the
            // public fields after construction and before showing the form.
            this.Load += new System.EventHandler(this.HTFrm_Load);

            // Saving runs SaveData and, on success, closes the form with DialogResult.OK.
            htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);

            // Double-clicking a row moves it across: left adds a link, right removes it.
            htDataGridViewLeft.DoubleClick += new System.EventHandler(this.htDataGridViewLeft_DoubleClick);

            htDataGridViewRight.DoubleClick += new System.EventHandler(this.htDataGridViewRight_DoubleClick);
        }

        private void InitWin()
        {
            htLabelCurrMoudle.Text = _modelRecord.RecordNoName;

            // Clearing first keeps a repeated call from duplicating entries.
            _listLeft.Clear();
            _listRight.Clear();

            // A section goes left when no link in _listModel has Section equal to its SysID.
            // Example: sections A, B, C with one link for B gives left A, C and right B.
            _listLeft.AddRange(_listSection.Where(a => !_listModel.Any(b => b.Section == a.SysID)));

            _listRight.AddRange(_listSection.Where(a => _listModel.Any(b => b.Section == a.SysID)));

            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// Rebinds the left grid to a new collection over _listLeft and reapplies all grid and
        /// column settings, so it can be called after every move.
        /// </summary>
        private void FillDataLeft()
        {
            htDataGridViewLeft.BeginInit();

            List<MIROVIA.Model.RPSectionInfo> listData111 = new List<MIROVIA.Model.RPSectionInfo>();
            // The grid is bound to an empty collection and then to _listLeft, so each call leaves
            // a new data source; binding managers looked up after this call belong to that new
            // source.
            htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.RPSectionInfo>(listData111);

            htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.RPSectionInfo>(_listLeft);


            htDataGridViewLeft.AllowUserToAddRows = false;
            htDataGridViewLeft.AllowUserToDeleteRows = false;
            htDataGridViewLeft.AllowUserToOrderColumns = true;//自动列序
            htDataGridViewLeft.AllowUserToResizeColumns = true;//运行调整列宽
            htDataGridViewLeft.AllowUserToResizeRows = false;//不允许调整行高

            htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewLeft.MultiSelect = false;

            htDataGridViewLeft.ColumnHeadersHeight = 28;

            //设置不可见字段
            if (htDataGridViewLeft.Columns["SysID"].Visible)
            {
                // Columns are generated from RPSectionInfo properties. When SysID is visible every
                // column is hidden. The SysID column still exists, and the refresh and pointer
                // methods read it through Cells["SysID"].
                foreach (DataGridViewColumn column in htDataGridViewLeft.Columns)
                {
                    column.Visible = false;
                }
            }

            // The string indexer returns null for an unknown name, so these names must match
            // RPSectionInfo properties or the next line throws.
            DataGridViewColumn column1111 = htDataGridViewLeft.Columns["SectionName"];
            column1111.HeaderText = "段名称";
            column1111.Width = 150;
            column1111.ReadOnly = true;
            column1111.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1111.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1111.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column2222 = htDataGridViewLeft.Columns["SectionAlias"];
            column2222.HeaderText = "段别名";
            column2222.Width = 150;
            column2222.ReadOnly = true;
            column2222.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2222.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2222.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //设置显示顺序
            List<string> listColumnOrder = new List<string>();
            listColumnOrder.Add("SectionName");
            listColumnOrder.Add("SectionAlias");
            //设置显示顺序
            int ii = 0; foreach (string s in listColumnOrder) { MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, s, ii++); }

            htDataGridViewLeft.EndInit();
        }

        /// <summary>
        /// Mirror of FillDataLeft for the right grid and _listRight; changes to one usually belong
        /// in both.
        /// </summary>
        private void FillDataRight()
        {
            htDataGridViewRight.BeginInit();

            List<MIROVIA.Model.RPSectionInfo> listData111 = new List<MIROVIA.Model.RPSectionInfo>();
            htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.RPSectionInfo>(listData111);

            htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.RPSectionInfo>(_listRight);


            htDataGridViewRight.AllowUserToAddRows = false;
            htDataGridViewRight.AllowUserToDeleteRows = false;
            htDataGridViewRight.AllowUserToOrderColumns = true;//自动列序
            htDataGridViewRight.AllowUserToResizeColumns = true;//运行调整列宽
            htDataGridViewRight.AllowUserToResizeRows = false;//不允许调整行高

            htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewRight.MultiSelect = false;

            htDataGridViewRight.ColumnHeadersHeight = 28;

            //设置不可见字段
            if (htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridViewRight.Columns)
                {
                    column.Visible = false;
                }
            }

            DataGridViewColumn column1111 = htDataGridViewRight.Columns["SectionName"];
            column1111.HeaderText = "段名称";
            column1111.Width = 150;
            column1111.ReadOnly = true;
            column1111.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1111.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1111.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column2222 = htDataGridViewRight.Columns["SectionAlias"];
            column2222.HeaderText = "段别名";
            column2222.Width = 150;
            column2222.ReadOnly = true;
            column2222.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2222.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2222.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //设置显示顺序
            List<string> listColumnOrder = new List<string>();
            listColumnOrder.Add("SectionName");
            listColumnOrder.Add("SectionAlias");
            //设置显示顺序
            int ii = 0; foreach (string s in listColumnOrder) { MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, s, ii++); }

            htDataGridViewRight.EndInit();
        }

        /// <summary>
        /// Moves the left grid's current section to the right side. WriteMsg is called first with
        /// an empty string. The method returns when there is no data source or no rows.
        /// </summary>
        private void AddScope()
        {
            WriteMsg("", false);
            if (htDataGridViewLeft.DataSource == null) return;
            BindingManagerBase bindingManager = this.BindingContext[htDataGridViewLeft.DataSource];
            if (bindingManager.Count == 0) return;
            RPSectionInfo model = (RPSectionInfo)bindingManager.Current;

            _listLeft.Remove(model);
            _listRight.Add(model);

            // Resolves to the parameterless overload, which keeps the left grid near its old
            // position. The string overload then selects the moved section in the right grid.
            RefreshDataLeft();
            RefreshDataRight(model.SysID.ToString());
        }

        /// <summary>
        /// Reverse of AddScope: moves the right grid's current section back to the left and selects
        /// it there.
        /// </summary>
        private void DelScope()
        {
            WriteMsg("", false);
            if (htDataGridViewRight.DataSource == null) return;
            BindingManagerBase bindingManager = this.BindingContext[htDataGridViewRight.DataSource];
            if (bindingManager.Count == 0) return;
            RPSectionInfo model = (RPSectionInfo)bindingManager.Current;

            _listLeft.Add(model);
            _listRight.Remove(model);

            RefreshDataRight();
            RefreshDataLeft(model.SysID.ToString());
        }

        //刷新左侧DataGrid
        private void RefreshDataLeft()
        {
            //获取数据源
            if (htDataGridViewLeft.DataSource == null) return;
            // The position is read before refilling, because FillDataLeft replaces the data source
            // and its binding manager.
            BindingManagerBase bindingManager = this.BindingContext[htDataGridViewLeft.DataSource];
            if (bindingManager.Count == 0) return;
            int position = bindingManager.Position;

            //刷新数据
            FillDataLeft();

            //获取数据源
            if (htDataGridViewLeft.DataSource == null) return;
            bindingManager = this.BindingContext[htDataGridViewLeft.DataSource];
            if (bindingManager.Count == 0) return;

            //指向删除前最后一条
            if (bindingManager.Count > position)
            {
                // Example: position 3 with 5 rows after refill stays at 3. With 3 rows, 3 is not
                // below the count, so the next branch picks 2, the last row.
                bindingManager.Position = position;
                return;
            }

            //指向删除前最后一条
            if (bindingManager.Count > position - 1)
            {
                bindingManager.Position = position - 1;
                return;
            }
        }

        //刷新右侧DataGrid
        private void RefreshDataRight()
        {
            //获取数据源
            if (htDataGridViewRight.DataSource == null) return;
            // Same position-keeping steps as the left version, applied to the right grid.
            BindingManagerBase bindingManager = this.BindingContext[htDataGridViewRight.DataSource];
            if (bindingManager.Count == 0) return;
            int position = bindingManager.Position;

            //刷新数据
            FillDataRight();

            //获取数据源
            if (htDataGridViewRight.DataSource == null) return;
            bindingManager = this.BindingContext[htDataGridViewRight.DataSource];
            if (bindingManager.Count == 0) return;

            //指向删除前最后一条
            if (bindingManager.Count > position)
            {
                bindingManager.Position = position;
                return;
            }

            //指向删除前最后一条
            if (bindingManager.Count > position - 1)
            {
                bindingManager.Position = position - 1;
                return;
            }
        }

        //刷新左侧DataGrid
        private void RefreshDataLeft(string strDataGridValue = "")
        {
            // Uses the given SysID if there is one, otherwise the current row's SysID, so the same
            // section is selected again after refilling.
            string strSysID = "";
            if (strDataGridValue != "") strSysID = strDataGridValue;
            else if (htDataGridViewLeft.CurrentRow != null) strSysID = htDataGridViewLeft.CurrentRow.Cells["SysID"].Value.ToString();

            FillDataLeft();

            PointToDataGridLeft(strSysID);
        }

        //指向特殊行
        private void PointToDataGridLeft(string strSysID)
        {
            // Linear scan comparing each SysID cell's string form; the first match becomes the
            // binding position, which moves the current row. If nothing matches, the position is
            // left as it was after rebinding.
            for (int i = 0; i < htDataGridViewLeft.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridViewLeft.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridViewLeft.DataSource].Position = i;
                    return;
                }
            }
        }

        //刷新右侧DataGrid
        private void RefreshDataRight(string strDataGridValue = "")
        {
            // Right-grid counterpart of RefreshDataLeft(string).
            string strSysID = "";
            if (strDataGridValue != "") strSysID = strDataGridValue;
            else if (htDataGridViewRight.CurrentRow != null) strSysID = htDataGridViewRight.CurrentRow.Cells["SysID"].Value.ToString();

            FillDataRight();

            PointToDataGridRight(strSysID);
        }

        //指向特殊行
        private void PointToDataGridRight(string strSysID)
        {
            for (int i = 0; i < htDataGridViewRight.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridViewRight.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridViewRight.DataSource].Position = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Writes the difference between _listRight and _listModel. Example: links B and C with
        /// right side A and B deletes C and adds A. It returns true in every case that does not
        /// throw.
        /// </summary>
        public bool SaveData()
        {
            WriteMsg("", false);

            // ToList takes a snapshot before the loop removes from _listModel; enumerating the
            // lazy Where while changing its source would throw InvalidOperationException.
            foreach (RPRecordSectionInfo modelRecord in _listModel.Where(a => !_listRight.Any(b => b.SysID == a.Section)).ToList())
            {
                // Deletes run before adds, and each row is removed from _listModel right after its
                // BLL call, so the list tracks what has been written.
                _BLLModel.Delete(modelRecord);
                _listModel.Remove(modelRecord);
            }

            RPRecordSectionInfo modelRecordSection = null;
            // The snapshot also keeps links added inside the loop from affecting the Any check
            // while the query is still being read.
            foreach (RPSectionInfo modelSection in _listRight.Where(a => !_listModel.Any(b => b.Section == a.SysID)).ToList())
            {
                modelRecordSection = new RPRecordSectionInfo();
                // Each new link gets a fresh Guid, Active status and the current operator as
                // creator and modifier. DateTime.Now is read separately for each time field.
                modelRecordSection.SysID = Guid.NewGuid();
                modelRecordSection.RowUDTime = DateTime.Now;
                modelRecordSection.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                modelRecordSection.Record = _modelRecord.SysID;
                modelRecordSection.RecordNo = _modelRecord.RecordNo;
                modelRecordSection.RecordName = _modelRecord.RecordName;
                modelRecordSection.Section = modelSection.SysID;
                modelRecordSection.SectionName = modelSection.SectionName;
                modelRecordSection.SectionAlias = modelSection.SectionAlias;
                modelRecordSection.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelRecordSection.CreateDay = DateTime.Now;
                modelRecordSection.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelRecordSection.ModifyDay = DateTime.Now;
                
                _BLLModel.Add(modelRecordSection);
                _listModel.Add(modelRecordSection);
            }
            return true;
        }
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // DialogResult is set before Close, so a caller using ShowDialog sees OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            AddScope();
        }

        /// <summary>
        /// Double-click on the right removes the link by moving the section back to the left list.
        /// </summary>
        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            DelScope();
        }
    }
}
