/*
 * Shows every record in the left grid and, for the record currently selected there, its linked
 * sections in the right grid. The constructor attaches the button and grid handlers, then OpenWin
 * logs the visit, disables buttons the operator may not use, and calls QueryData, which loads all
 * records and sections and binds the left grid. Moving the current cell in the left grid stores
 * that record in _modelRecord, and ChgMoudle fetches its links and rebinds the right grid through
 * FillData. The link and sort buttons open modal dialogs that share this form's lists. RefreshWin
 * and UpdateData re-run the query and try to restore the right grid's position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmRPRecordSection : HTBaseWin03
    {
        #region 成员变量

        /// <summary>
        /// All records from the BLL, bound to the left grid; QueryData replaces it on each call.
        /// </summary>
        private List<RPRecordInfo> _listRecord = null;
        /// <summary>
        /// The record under the left grid's current row; null until the first current-cell change,
        /// and SetData and SortData return without action while it is null.
        /// </summary>
        private RPRecordInfo _modelRecord = null;
        /// <summary>
        /// All sections; only passed on to the link dialog.
        /// </summary>
        private List<RPSectionInfo> _listSection = null;
        /// <summary>
        /// Links for _modelRecord, bound to the right grid; the same list instance is handed to
        /// both dialogs.
        /// </summary>
        private List<RPRecordSectionInfo> _listModel = null;

        /// <summary>
        /// Each BLL and service object is taken once from its GetInstance accessor and reused for
        /// the life of the form.
        /// </summary>
        private BLLRPRecord _BLLRecord = BLLRPRecord.GetInstance();
        private BLLRPSection _BLLSection = BLLRPSection.GetInstance();
        private BLLRPRecordSection _BLLModel = BLLRPRecordSection.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion

        #region 构造方法

        public HTFrmRPRecordSection()
        {
            // Must run first: the controls that the handlers below attach to are created here.
            InitializeComponent();

            // 事件
            htButtonNormalLink.Click += new System.EventHandler(htButtonNormalLink_Click);
            htButtonNormalSort.Click += new System.EventHandler(htButtonNormalSort_Click);
            // This handler is what fills the right grid; it is attached before OpenWin, so
            // current-cell changes raised while the record grid is bound during OpenWin already
            // reach it.
            htDataGridViewRecord.CurrentCellChanged += new System.EventHandler(htDataGridViewRecord_CurrentCellChanged);

            // InitWin is empty; OpenWin does the logging, permission checks and first query.
            InitWin(); // 窗口初始化
            OpenWin(); // 打开时运行一次方法
        }

        #endregion

        #region 窗口初始化

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
        }

        /// <summary>
        /// 打开时运行一次方法
        /// </summary>
        private void OpenWin()
        {
            // 日志
            string msg = "进入窗口 ★单据段关联";
            // One log entry is written each time the form is constructed.
            _BLLLog.Add(msg, HTLogType.HTFrmRPRecordSection, "");
            // 权限
            if (! _SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPRecordSection_Set")) htButtonNormalLink.Enabled = false;
            // Like the check before it, each function code gates one button; a button is only ever
            // disabled here, never re-enabled.
            if (! _SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPRecordSection_Sort")) htButtonNormalSort.Enabled = false;
            // 查询
            QueryData();
        }

        #endregion

        #region 数据

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // 初始化
            WriteMsg("", false);

            // Both lists load inside one try block; if the section load fails, _listRecord has
            // already been replaced but is not rebound, and the message is shown instead.
            string msg = "";
            try
            {
                _listRecord = _BLLRecord.GetModelAll();
                _listSection = _BLLSection.GetModelAll();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                WriteMsg(msg, true);
                return;
            }

            // 绑定
            FillDataRecord();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebind and column setup.
            htDataGridView1.BeginInit();

            // 清空DataGridView
            List<RPRecordSectionInfo> list = new List<RPRecordSectionInfo>();
            // Binding an empty collection first drops the previous record's rows before the new
            // list is bound.
            htDataGridView1.DataSource = new BindingCollection<RPRecordSectionInfo>(list);
            // 添加数据源
            htDataGridView1.DataSource = new BindingCollection<RPRecordSectionInfo>(_listModel);
            // The lookups below fetch columns by property name (SysID, RecordNoName and so on), so
            // each of those columns must exist on the grid once the list is bound.
            htDataGridView1.AutoGenerateColumns = false;
            // 允许用户手动调整行高列宽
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
            // 隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // The hide loop runs only while SysID is still visible; SysID's visibility is the
                // marker for whether the columns still need hiding.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            // 显示列
            DataGridViewColumn dgvc = htDataGridView1.Columns["RecordNoName"];
            // Each listed column gets a header, a fixed width and read-only cells; the two date
            // columns below also get a fixed format and centred alignment.
            dgvc.HeaderText = "单据";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["SectionName"];
            dgvc.HeaderText = "段名称";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["SectionAlias"];
            dgvc.HeaderText = "段别名";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["CreateBy"];
            dgvc.HeaderText = "创建人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["CreateDay"];
            dgvc.HeaderText = "创建时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            // Formats the date value as year-month-day and 24-hour time, for example 2000-01-02
            // 13:05:09.
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc = htDataGridView1.Columns["ModifyBy"];
            dgvc.HeaderText = "修改人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["ModifyDay"];
            dgvc.HeaderText = "修改时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc = htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 300;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 调整列位置
            List<string> listColName = new List<string> { "RecordNoName", "SectionName", "SectionAlias",
                                                          "CreateBy", "CreateDay", "ModifyBy", "ModifyDay",
                                                          "Remark"};
            // Each name in the list receives the next display index in order: RecordNoName gets 0,
            // SectionName 1, and Remark, eighth, gets 7.
            int i = 0;
            foreach (string colName in listColName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, colName, i++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FillDataRecord()
        {
            // Same rebind pattern as FillData, for the record grid, where RecordNoName is the only
            // column configured for display, at width 250.
            htDataGridViewRecord.BeginInit();

            // 清空DataGridView
            List<RPRecordInfo> list = new List<RPRecordInfo>();
            htDataGridViewRecord.DataSource = new BindingCollection<RPRecordInfo>(list);
            // 添加数据源
            htDataGridViewRecord.DataSource = new BindingCollection<RPRecordInfo>(_listRecord);
            // 允许用户手动调整行高列宽
            htDataGridViewRecord.AllowUserToAddRows = false;
            htDataGridViewRecord.AllowUserToDeleteRows = false;
            htDataGridViewRecord.AllowUserToOrderColumns = true;
            htDataGridViewRecord.AllowUserToResizeColumns = true;
            htDataGridViewRecord.AllowUserToResizeRows = false;
            htDataGridViewRecord.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewRecord.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewRecord.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewRecord.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewRecord.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewRecord.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewRecord.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewRecord.MultiSelect = false;
            htDataGridViewRecord.ColumnHeadersHeight = 28;
            // 隐藏列
            if (htDataGridViewRecord.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridViewRecord.Columns)
                {
                    col.Visible = false;
                }
            }
            // 显示列
            DataGridViewColumn dgvc = htDataGridViewRecord.Columns["RecordNoName"];
            dgvc.HeaderText = "单据";
            dgvc.Width = 250;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Wrapping is also set on this column's own style, on top of the grid-wide default set
            // above.
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 调整列位置
            List<string> listColName = new List<string> { "RecordNoName" };
            int i = 0;
            foreach (string colName in listColName)
            {
                // With one name in the list, RecordNoName alone is moved, to display index 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRecord, colName, i++);
            }

            htDataGridViewRecord.EndInit();
        }
        #endregion

        #region 功能函数

        /// <summary>
        /// Needs a non-null _modelRecord: it is called from the current-cell handler right after
        /// that field is set, and from SetData after its null check; exceptions from the fetch are
        /// not caught here.
        /// </summary>
        private void ChgMoudle()
        {
            _listModel = _BLLModel.GetModelListByRecord(_modelRecord.SysID);

            FillData();
        }

        private void SetData()
        {
            // 初始化
            WriteMsg("", false);

            if (_modelRecord == null)
            {
                return;
            }

            // The dialog receives references to this form's record and lists, not copies made
            // here.
            HTFrmRPRecordSection01 win = new HTFrmRPRecordSection01();
            win._modelRecord = _modelRecord;
            win._listModel = _listModel;
            win._listSection = _listSection;
            // On OK the links are fetched again by record SysID instead of reusing the dialog's
            // list.
            if (win.ShowDialog() == DialogResult.OK)
            {
                ChgMoudle();
            }
        }

        private void SortData()
        {
            if (_modelRecord == null)
            {
                return;
            }

            // Only the link list is passed; no message is cleared before the sort dialog opens.
            HTFrmRPRecordSection02 win = new HTFrmRPRecordSection02();
            win._listModel = _listModel;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // On OK the right grid is rebound without a new fetch, so it shows _listModel in
                // whatever state the dialog left it.
                FillData();

                // 成功提示
                string msg = "排序成功！";
                WriteMsg(msg, false);
            }
        }

        #endregion

        #region 共通

        /// <summary>
        /// 窗口刷新
        /// </summary>
        public override void RefreshWin()
        {
            // Base refresh runs first, then this form's data reload.
            base.RefreshWin();

            // 刷新数据
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // 获取当前焦点
            string strCode = "";
            // An explicit value takes priority; otherwise the SysID of the right grid's current
            // row is kept, and that cell's value must be non-null for ToString.
            if (strDataGridValue != "")
            {
                strCode = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strCode = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // 查询
            QueryData();

            // 指向DataGridView焦点
            PointToDataGrid(strCode);
        }

        /// <summary>
        /// 指向树
        /// </summary>
        private void PointToTree(TreeView tv, string strTreeTag)
        {
            // An empty tag or an empty tree ends the search at once.
            if (strTreeTag == "") return;
            if (tv.Nodes.Count == 0)return;

            // 查找
            foreach (TreeNode treeNode in tv.Nodes)
            {
                // Each root is searched in turn, and the search stops at the first match.
                if (PointToTree(tv, treeNode, strTreeTag))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Pre-order search: a node is compared before its children; every visited node's Tag must
        /// be non-null for ToString.
        /// </summary>
        private bool PointToTree(TreeView tv, TreeNode nodeRoot, string strTreeTag)
        {
            // 查找一条
            if (nodeRoot.Tag.ToString() == strTreeTag)
            {
                tv.SelectedNode = nodeRoot;
                return true;
            }

            // 查找下级
            foreach (TreeNode treeNode in nodeRoot.Nodes)
            {
                if (PointToTree(tv, treeNode, strTreeTag))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 指向DataGridView
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Linear scan over the right grid; Convert.ToString turns a null cell value into an
            // empty string instead of throwing.
            int i = 0;
            for (i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position of the grid's data source moves its current row;
                    // only the first match is used, and with no match the position stays where it
                    // was.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 属性变动引起的全局值改变（所有窗口编辑数据后定义的方法）
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // Base handling runs for every code; only the two list-data codes also refresh this
            // form.
            base.UpdateData(nCode, objValue, sender);

            // 刷新数据
            if (nCode == Convert.ToInt32(HTUpdateCode._UPDATE_LIST_DATA_Ok) ||
                nCode == Convert.ToInt32(HTUpdateCode._UPDATE_LIST_DATA_Nothing))
            {
                RefreshWin();
            }
        }

        #endregion

        #region 页面事件

        #region 按钮
        // 关联
        private void htButtonNormalLink_Click(object sender, EventArgs e)
        {
            SetData();
        }
        // 排序
        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            SortData();
        }
        #endregion

        #region DataGridView
        // 单据焦点变化
        private void htDataGridViewRecord_CurrentCellChanged(object sender, EventArgs e)
        {
            // 消息区
            WriteMsg("", false);
            // DataSource is null before the record grid is first bound.
            if (htDataGridViewRecord.DataSource == null)
            {
                return;
            }
            BindingManagerBase cm = BindingContext[htDataGridViewRecord.DataSource];
            // The currency manager's Current is not available on an empty list, so an empty record
            // list returns here and leaves _modelRecord unchanged.
            if (cm.Count == 0)
            {
                return;
            }

            // 取当前行数据
            RPRecordInfo model = (RPRecordInfo)cm.Current;
            // Stored so that the link and sort buttons act on this record.
            _modelRecord = model;

            ChgMoudle();
        }
        #endregion
        #endregion
    }
}
