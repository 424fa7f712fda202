/*
 * Shows the caller-supplied list of member application records in a read-only grid. The form has
 * no selection result. On Load, InitWin sets the title, hides the base form's save button and
 * calls FillData. FillData binds _listModel and formats five columns: application name, current
 * value, expiry date, use count and cash value. Unlike the picker forms, this one wires only the
 * Load event, so no click or double-click closes it with a result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 显示会员应用的Frm页面（系统自动生成）
    /// </summary>
    public class HTFrmShowEmpApp : HTBaseWinShow02
    {
        #region 页面变量定义
        /// <summary>
        /// 会员应用模型列表
        /// </summary>
        public List<HREmpAppInfo> _listModel;
        
        #endregion

        private System.ComponentModel.IContainer components;
        private HTDataGridView htDataGridView1;
        /// <summary>
        /// 显示会员应用的构造函数
        /// </summary>
        public HTFrmShowEmpApp()
        {
            // InitializeComponent creates the grid that FillData later configures. It must run
            // before Load can fire.
            InitializeComponent();
            // Load is the only event handled here. The caller must assign _listModel before
            // showing the form, because that is when the data is bound.
            this.Load += new EventHandler(HTFrm_Load);
        }
        /// <summary>
        /// 初始化本页面信息
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("查看会员应用信息");

            // The save button is hidden because this form only displays data and has no handler
            // that returns a choice.
            HideSaveButton();

            // FillData binds whatever _listModel holds at load time.
            FillData();
        }
        /// <summary>
        /// 设置窗体数据
        /// </summary>
        private void FillData()
        {
            // Everything up to the EndInit at the end of this method runs inside the grid's
            // initialization bracket.
            this.htDataGridView1.BeginInit();

            //Datagridview 数据源设置
            List<HREmpAppInfo> ListHREmpApp = new List<HREmpAppInfo>();

            this.htDataGridView1.DataSource = new BindingCollection<HREmpAppInfo>(ListHREmpApp);
            // This second assignment replaces the first binding, so the rows shown are those in
            // _listModel.
            this.htDataGridView1.DataSource = new BindingCollection<HREmpAppInfo>(_listModel);

            #region DataGridView1属性设置

            //内容格式设置
            this.htDataGridView1.AutoGenerateColumns = false;
            //不显示新增行
            this.htDataGridView1.AllowUserToAddRows = false;
            //不显示删除行
            this.htDataGridView1.AllowUserToDeleteRows = false;
            //列可以排序
            this.htDataGridView1.AllowUserToOrderColumns = true;
            //列调整大小
            this.htDataGridView1.AllowUserToResizeColumns = true;
            //行调整大小
            this.htDataGridView1.AllowUserToResizeRows = false;
            //内容格式
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Wrapping is on, but rows stay at the template height because row auto-sizing is
            // None.
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //列对正方式
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //行对正方式
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //标题设置
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The change to EnableResizing overrides the designer's AutoSize header mode. Without
            // it, the header height of 28 set below would not hold.
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            //选择模式
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //多选设置
            this.htDataGridView1.MultiSelect = false;
            //列头高度
            this.htDataGridView1.ColumnHeadersHeight = 28;

            #endregion
            #region 列设定
            

            // All columns are hidden only when SysID is currently visible. Columns[string] returns
            // null for an unknown name, so HREmpAppInfo must expose SysID or this throws.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn objC in this.htDataGridView1.Columns)
                {
                    objC.Visible = false;
                }
            }

            // Each name looked up here must be a bound column of HREmpAppInfo. Otherwise the
            // property set that follows throws a NullReferenceException.
            DataGridViewColumn objCol1 = this.htDataGridView1.Columns["AppName"];
            objCol1.HeaderText = "系统应用";
            objCol1.Width = 120;
            objCol1.ReadOnly = true;
            objCol1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn objCol4 = this.htDataGridView1.Columns["CurrValue"];
            objCol4.HeaderText = "当前值";
            objCol4.Width = 100;
            objCol4.ReadOnly = true;
            // With "0.00" a value of 7 is shown as "7.00", and 2.345 is rounded to two decimals.
            objCol4.DefaultCellStyle.Format = "0.00";
            objCol4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn objCol5 = this.htDataGridView1.Columns["EndDay"];
            objCol5.HeaderText = "有效期";
            objCol5.Width = 100;
            objCol5.ReadOnly = true;
            // The date-only format drops the time part of an EndDay DateTime value.
            objCol5.DefaultCellStyle.Format = "yyyy-MM-dd";
            objCol5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objCol5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn objCol6 = this.htDataGridView1.Columns["UseNum"];
            objCol6.HeaderText = "使用次数";
            objCol6.Width = 100;
            objCol6.ReadOnly = true;
            // With "0" the value is shown with no decimals, so 4.6 appears as "5".
            objCol6.DefaultCellStyle.Format = "0";
            objCol6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn objCol7 = this.htDataGridView1.Columns["CashMoney"];
            objCol7.HeaderText = "现金价值";
            objCol7.Width = 100;
            objCol7.ReadOnly = true;
            // Cash value uses the same two-decimal format as the current value.
            objCol7.DefaultCellStyle.Format = "0.00";
            objCol7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //列位置
            List<string> lsitHeadText = new List<string>();

            lsitHeadText.Add("AppName");
            lsitHeadText.Add("CurrValue");
            lsitHeadText.Add("EndDay");
            lsitHeadText.Add("UseNum");
            lsitHeadText.Add("CashMoney");
            
            // Display indexes are assigned in list order: AppName 0, CurrValue 1, EndDay 2, UseNum
            // 3 and CashMoney 4.
            int index = 0;
            foreach (string strT in lsitHeadText)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strT, index++);
            }
            #endregion
            this.htDataGridView1.EndInit();
        }
        
        /// <summary>
        /// 页面Load事件
        /// </summary>
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        
        #region 组件生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true and it exists. The base class
            // is always given the chance to release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.htDataGridView1.Size = new System.Drawing.Size(541, 432);
            this.htDataGridView1.TabIndex = 16;
            // 
            // HTFrmShowEmpApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(545, 539);
            this.Controls.Add(this.htDataGridView1);
            this.Name = "HTFrmShowEmpApp";
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
