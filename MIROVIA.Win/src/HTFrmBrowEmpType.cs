/*
 * Shows a modal pick list of member types in a single-column grid and returns the row the user
 * chooses. The caller assigns _listModel before the form is shown. The Load handler runs InitWin,
 * which sets the title and calls FillData to bind that list and shape the grid. Clicking the
 * inherited save button or double-clicking the grid runs SaveData, which copies the binding's
 * current item into _model. On success the form closes with DialogResult.OK, so the caller should
 * read _model only after that result.
 */
using MIROVIA.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Win;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗体：选择会员类型
    /// </summary>
    public class HTFrmBrowEmpType : HTBaseWinShow02
    {
        #region 构造函数
        #region 变量控件定义
        /// <summary>
        /// Input list for the grid; it is read only when the form loads, so it must be assigned
        /// before the form is shown.
        /// </summary>
        public List<HREmpTypeInfo> _listModel;
        /// <summary>
        /// Output: the item that was current when the user confirmed; it is left unchanged whenever
        /// SaveData returns false.
        /// </summary>
        public HREmpTypeInfo _model;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBrowEmpType()
        {
            InitializeComponent();

            // The grid is created inside InitializeComponent, so these handlers can only be
            // attached after that call.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }
        #endregion

        #region 方法

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择会员类型", null);

            FillData();
        }

        /// <summary>
        /// 填充中间的面板
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)(this.htDataGridView1)).BeginInit();

            List<HREmpTypeInfo> list = new List<HREmpTypeInfo>();
            htDataGridView1.DataSource = new BindingCollection<HREmpTypeInfo>(list);

            // Binding _listModel replaces the empty list bound just above. Columns are then looked
            // up by property name, so the item type must expose SysID and EmpTypeName properties.
            htDataGridView1.DataSource = new BindingCollection<HREmpTypeInfo>(_listModel);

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
            // The fixed 28-pixel header height holds only because the header size mode was
            // switched from the designer's AutoSize to EnableResizing; under AutoSize the grid
            // would compute the height itself.
            htDataGridView1.ColumnHeadersHeight = 28;

            #region 隐藏不显示的列
            // The string indexer returns null for a name it does not know, so a bound type without
            // a SysID property makes this line throw. While SysID is visible, every column is
            // hidden before the name column is configured.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }
            #endregion

            DataGridViewColumn column;

            #region 会员类型名称
            // The same lookup rule applies: an item type without EmpTypeName leaves column null
            // here.
            column = htDataGridView1.Columns["EmpTypeName"];
            column.HeaderText = "会员类型名称";
            column.Width = 350;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            #endregion


            List<string> listColumns = new List<string>();

            listColumns.Add("EmpTypeName");

            // Each listed name is passed with a running index that starts at 0, so the list order
            // sets the display order; EmpTypeName gets index 0.
            int iLoop = 0;
            foreach (string item in listColumns)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, item, iLoop++);
            }
            ((ISupportInitialize)(this.htDataGridView1)).EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData()
        {
            // With nothing bound, the method returns false without touching _model, and the dialog
            // stays open.
            if (htDataGridView1.DataSource == null)
            {
                return false;
            }
            BindingManagerBase manager;
            // BindingContext returns the manager the grid shares for this data source, so Current
            // follows the selected row; with FullRowSelect and MultiSelect off, at most one row is
            // selected.
            manager = this.BindingContext[htDataGridView1.DataSource];

            #region 第一步 验证数据的有效性
            // An empty list gives Count 0 and no current item, so the dialog stays open and does
            // not return an empty choice.
            if (manager.Count == 0)
            {
                return false;
            }
            #endregion

            _model = (HREmpTypeInfo)manager.Current;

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
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick fires for a double-click anywhere on the grid, headers and empty space
            // included, so it confirms whichever row is current, not necessarily the one under the
            // pointer.
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region 自动生成
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form and stays null, so the grid is released
            // through base.Dispose, which disposes child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private MIROVIA.Controls.HTDataGridView htDataGridView1;

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 51);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(428, 432);
            this.htDataGridView1.TabIndex = 17;
            // 
            // HTFrmBrowEmpType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(432, 539);
            this.Controls.Add(this.htDataGridView1);
            this.Name = "HTFrmBrowEmpType";
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
