/*
 * Shows a modal pick list of storage records and returns the one the user chooses. The caller
 * fills _listModel before showing the form. Load runs InitWin, which sets the title and calls
 * FillData to bind and lay out the grid. The save button and a double-click on the grid both call
 * SaveData, which copies the grid's current record into _model. Only when that succeeds is
 * DialogResult set to OK and the form closed, so a caller can rely on _model being set after an OK
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;
//HTFrmBrowStorage.Show 浏览 InvStorage 表 对话框。

namespace MIROVIA.Win
{
    public partial class HTFrmBrowStorage : HTBaseWinShow02
    {
        /// <summary>
        /// Set by the caller before the form loads; FillData binds it as the grid's rows.
        /// </summary>
        public List<InvStorageInfo> _listModel = null;
        /// <summary>
        /// Stays null until SaveData succeeds, then holds the item the binding manager reports as
        /// current.
        /// </summary>
        public InvStorageInfo _model = null;

        public HTFrmBrowStorage()
        {
            InitializeComponent();

            //注册事件
            this.Load += new System.EventHandler(HTFrm_Load);
            // The button and the double-click handler run the same SaveData-then-close steps, so
            // both ways of choosing behave alike.
            this.htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
            this.htDataGridView1.DoubleClick += new System.EventHandler(htDataGridView1_DoubleClick);
        }

        //*****************************************************************************自定义函数
        //{FSectionKey:p0BJNDhK89}
        #region  窗口初始化数据和菜单等

        /// <summary>
        /// 窗口初始化数据和菜单等
        /// </summary>
        private void InitWin()
        {
            //设置窗口主题图标
            SetFrmImageTitle("选择仓库", null);

            // FillData runs from Load, so _listModel has to be assigned before the form is shown.
            FillData();
        }

        #endregion{FSectionKey:p0BJNDhK89}

        #region  填充数据

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // Paired with EndInit at the end of the method, so the property changes below are
            // applied to the grid as one batch.
            this.htDataGridView1.BeginInit();

            //数据源
            List<InvStorageInfo> list = new List<InvStorageInfo>();//{GridDataSource}
            this.htDataGridView1.DataSource = new BindingCollection<InvStorageInfo>(list);//{GridDataSource}
            // This second assignment replaces the empty list bound just above, so the grid ends up
            // showing _listModel.
            this.htDataGridView1.DataSource = new BindingCollection<InvStorageInfo>(_listModel);//{GridDataSource}

            //基本属性设置
            this.htDataGridView1.AutoGenerateColumns = false;
            // Users may reorder and resize columns but cannot add rows, delete rows or resize
            // rows.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            //行选择模式，一行
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With whole-row selection and no multi-select, one record at a time is highlighted,
            // and that is the record SaveData returns.
            this.htDataGridView1.MultiSelect = false;

            //表头高度
            this.htDataGridView1.ColumnHeadersHeight = 28;
            // A name lookup returns null for a missing column, so the bound records must expose
            // SysID and StorageName. When SysID is visible, every column, SysID included, is
            // hidden before the named column is configured.
            if (this.htDataGridView1.Columns["SysID"].Visible)//如果该字段不显示，则全部字段都不显示
            {
                foreach (DataGridViewColumn dgDelCol in this.htDataGridView1.Columns)
                {
                    dgDelCol.Visible = false;
                }
            }

            //列属性设置
            DataGridViewColumn col = null;
            //仓库名称
            col = this.htDataGridView1.Columns["StorageName"];
            col.HeaderText = "仓库名称";
            col.Width = 350;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整顺序
            List<string> lstFieldName = null;
            int nIndex = 0;

            // The order of this list sets display positions, starting at 0 and counting up.
            lstFieldName = new List<string>()
            {
                "StorageName",
            };//{GridCell} 

            nIndex = 0;
            foreach (string strFieldName in lstFieldName)
            {
                // Each name is passed the next index (0, 1, ...), so with the single entry here
                // StorageName gets 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strFieldName, nIndex++);
            }
            this.htDataGridView1.EndInit();
        }

        #endregion

        #region 保存操作

        //保存数据
        private bool SaveData()
        {
            // With no data source there is nothing to return, so the dialog stays open.
            if (this.htDataGridView1.DataSource == null)
            {
                return false;
            }
            // The form's BindingContext gives the currency manager for this data source, and its
            // Current follows the grid's current row.
            BindingManagerBase bindingM = this.BindingContext[this.htDataGridView1.DataSource];
            // An empty list leaves _model unchanged and keeps the dialog open.
            if (bindingM.Count == 0)
            {
                return false;
            }

            _model = (InvStorageInfo)bindingM.Current;

            return true;
        }

        #endregion

        //*****************************************************************************IDOMagager
        //{FSectionKey:MFnAczdY9O}//{/FSectionKey}

        //*****************************************************************************页面事件
        //{FSectionKey:X3TTSiJ49B}
        #region 窗口上的控件事件处理

        //窗口加载时
        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }

        //{/FSectionKey}
        
        //{FSectionKey:Xsih3YFZKK}
        //按【保存】吋
        private void htButtonNormalSave_Click(object sender, System.EventArgs e)
        {
            //{FSectionKey:w9WhRwGw5Z}
            //保存数据
            if (SaveData())
            {
                // OK is set only after _model has been assigned, so the caller can read it right
                // away.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            //{/s94UgJr6g9}
        }
        
        //{FSectionKey:xXc9GsJdYY}
        //双击一行时
        private void htDataGridView1_DoubleClick(object sender, System.EventArgs e)
        {
            //{FSectionKey:klX3ljWqFl}
            //保存数据
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            //{/L07Yo1qxqW}
        }

        #endregion{/FSectionKey}
    }
}
