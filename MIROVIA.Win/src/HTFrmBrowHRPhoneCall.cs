/*
 * Displays the phone call entities the caller places in _listModel and lets the user choose one
 * call. The Load event runs InitWin, which sets the title and calls FillData. FillData binds the
 * list to the grid and configures the Phone and CallTime columns. The save button and a
 * double-click on the grid both call SaveData, which stores the grid's current row in _model; the
 * form then closes with DialogResult.OK. If there is no row, the form stays open and _model is
 * unchanged.
 */
using MIROVIA.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗体：选择 来电--alias:HRPhoneCall, 类型:主窗体
    /// </summary>
    public partial class HTFrmBrowHRPhoneCall : HTBaseWinShow02
    {
        /// <summary>
        /// 所有数据
        /// <para> 类型:自定义类型(一对多(多方)表对应的实体) </para>
        /// </summary>
        public List<MIROVIA.Model.HRPhoneCallInfo> _listModel = null;
        /// <summary>
        /// 当前数据
        /// <para> 类型:自定义类型(一对多(多方)表对应的实体) </para>
        /// </summary>
        public MIROVIA.Model.HRPhoneCallInfo _model = null;

        /// <summary>
        /// 窗体：选择 来电--alias:HRPhoneCall, 类型:主窗体
        /// </summary>
        public HTFrmBrowHRPhoneCall()
        {
            InitializeComponent();
            // Binding is deferred to Load, so the caller must fill _listModel before the form is
            // shown.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }

        #region 私有方法
        /// <summary>
        /// 窗体：选择 来电--alias:HRPhoneCall, 类型:主窗体
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("选择来电");

            FillData();
        }

        /// <summary>
        /// Binds _listModel to the grid, hides columns as needed and sets the caption, width,
        /// format and order of the Phone and CallTime columns.
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();

            // The empty binding is immediately replaced by the one built from _listModel.
            List<MIROVIA.Model.HRPhoneCallInfo> listAll = new List<Model.HRPhoneCallInfo>();
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.HRPhoneCallInfo>(listAll);

            //设置数据
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.HRPhoneCallInfo>(_listModel);

            //表格设置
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
            // With full-row selection and MultiSelect off, the grid's current row is the one item
            // SaveData can return.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏所有列
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // All columns are hidden only when SysID is still visible, so HRPhoneCallInfo must
                // produce a SysID column or the lookup above returns null.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            //显示列
            
            var col_Phone = htDataGridView1.Columns["Phone"];
            // Phone and CallTime are read-only; their widths, 150 and 200 pixels, are chosen here.
            col_Phone.HeaderText = "电话";
            col_Phone.Width = 150;
            col_Phone.ReadOnly = true;
            col_Phone.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_Phone.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            var col_CallTime = htDataGridView1.Columns["CallTime"];
            col_CallTime.HeaderText = "时间";
            col_CallTime.Width = 200;
            col_CallTime.ReadOnly = true;
            // The standard .NET date pattern gives a four-digit year, a two-digit month and day,
            // and a 24-hour time with seconds.
            col_CallTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col_CallTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CallTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            

            //创建显示的列次序
            List<string> listDisplayCol = new List<string>();
            
            // Names are added in display order, so Phone receives index 0 and CallTime receives 1.
            listDisplayCol.Add("Phone");
            
            listDisplayCol.Add("CallTime");

            

            //按照显示的列次序设置
            int nDisplayIndex = 0;
            foreach (var v in listDisplayCol)
            {
                // The post-increment gives each listed column the next index, starting from 0.
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, v, nDisplayIndex++);
            }


            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            if (htDataGridView1.DataSource == null)
            {
                return false;
            }
            // The binding manager shared with the grid tracks the selected row, so Current returns
            // the entity the user picked.
            var bindManager = this.BindingContext[htDataGridView1.DataSource];
            // With no rows, reading Current would throw, so the method returns false and the
            // caller leaves the form open.
            if (bindManager.Count == 0)
            {
                return false;
            }
            _model = (MIROVIA.Model.HRPhoneCallInfo)bindManager.Current;
            return true;
        }

        /// <summary>
        /// 窗体：选择 来电--alias:HRPhoneCall, 类型:主窗体
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #endregion


        #region 控件事件
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
