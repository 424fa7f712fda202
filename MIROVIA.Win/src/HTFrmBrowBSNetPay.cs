/*
 * Lets the user pick one online net-pay record from a list that the caller provides. The caller
 * fills _listModel before the form is shown. On Load, InitWin sets the title and FillData binds
 * the list to the grid, shapes four columns and orders them. Clicking the save button or
 * double-clicking the grid runs SaveData, which copies the grid's current row into _model and
 * returns true. The form then closes with DialogResult.OK, so the caller should read _model only
 * after an OK result.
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
    /// 查看在线网付单的Frm页面（系统自动生成）
    /// </summary>
    public class HTFrmBrowBSNetPay : HTBaseWinShow02
    {
        #region 页面变量定义
        /// <summary>
        /// 在线网付模型列表
        /// </summary>
        public List<BSNetPayInfo> _listModel;

        /// <summary>
        /// 在线网付模型
        /// </summary>
        public BSNetPayInfo _model;
        #endregion

        private System.ComponentModel.IContainer components;
        private HTDataGridView htDataGridView1;
        /// <summary>
        /// 查看在线网付单的构造函数
        /// </summary>
        public HTFrmBrowBSNetPay()
        {
            // InitializeComponent has to run before the handler wiring below, because it is what
            // creates htDataGridView1. htButtonNormalSave is not created in this class; it comes
            // from HTBaseWinShow02.
            InitializeComponent();
            // Grid setup waits for Load rather than running in the constructor. This gives the
            // caller time to assign _listModel after constructing the form and before showing it.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // A double-click on the grid takes the same path as the save button, so either one
            // confirms the current row.
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }
        /// <summary>
        /// 初始化本页面信息
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择网付账单");

            // FillData must come after the title is set only in the sense that both run once per
            // Load; FillData is what binds _listModel, so nothing is shown until Load fires.
            FillData();
        }
        /// <summary>
        /// 设置窗体数据
        /// </summary>
        private void FillData()
        {
            // The whole column setup runs inside the grid's BeginInit and EndInit pair. Any added
            // step must stay before the EndInit call at the end of this method.
            this.htDataGridView1.BeginInit();

            //Datagridview 数据源设置
            List<BSNetPayInfo> ListBSNetPay = new List<BSNetPayInfo>();

            this.htDataGridView1.DataSource = new BindingCollection<BSNetPayInfo>(ListBSNetPay);
            // The second assignment replaces the first, so the grid ends up bound to _listModel.
            // The column lookups below depend on the columns this binding creates.
            this.htDataGridView1.DataSource = new BindingCollection<BSNetPayInfo>(_listModel);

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
            // Cells are set to wrap, but the rows do not grow to fit the text. Row auto-sizing is
            // None and users cannot resize rows, so rows keep their template height of 23.
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //列对正方式
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //行对正方式
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //标题设置
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The designer sets the header height mode to AutoSize. Switching it to EnableResizing
            // here is what lets the fixed header height of 28 below take effect.
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            //选择模式
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //多选设置
            this.htDataGridView1.MultiSelect = false;
            //列头高度
            this.htDataGridView1.ColumnHeadersHeight = 28;

            #endregion
            #region 列设定
            

            // All columns are hidden only when the SysID column is currently visible.
            // Columns[string] returns null for a name that doesn't exist, so the bound type must
            // have a SysID column or this line throws a NullReferenceException.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn objC in this.htDataGridView1.Columns)
                {
                    objC.Visible = false;
                }
            }

            // Each lookup by name must match a column on BSNetPayInfo. A null result would throw
            // on the very next property assignment.
            DataGridViewColumn objCol6 = this.htDataGridView1.Columns["RecordNo"];
            objCol6.HeaderText = "网付单号";
            objCol6.Width = 150;
            objCol6.ReadOnly = true;
            objCol6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            DataGridViewColumn objCol8 = this.htDataGridView1.Columns["PayTime"];
            objCol8.HeaderText = "付款时间";
            objCol8.Width = 150;
            objCol8.ReadOnly = true;
            // The format applies only when the cell value is a DateTime. It gives a 24-hour time
            // with seconds.
            objCol8.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            objCol8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objCol8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objCol8.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn objCol9 = this.htDataGridView1.Columns["PayValue"];
            objCol9.HeaderText = "付款额";
            objCol9.Width = 80;
            objCol9.ReadOnly = true;
            // With "0.00" a value of 12.5 is shown as "12.50", and 3 is shown as "3.00".
            objCol9.DefaultCellStyle.Format = "0.00";
            objCol9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objCol9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objCol9.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn objCol17 = this.htDataGridView1.Columns["CreateBy"];
            objCol17.HeaderText = "创建人";
            objCol17.Width = 140;
            objCol17.ReadOnly = true;
            objCol17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol17.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //列位置
            List<string> lsitHeadText = new List<string>();

            lsitHeadText.Add("RecordNo");
            lsitHeadText.Add("PayTime");
            lsitHeadText.Add("PayValue");
            lsitHeadText.Add("CreateBy");

            // Columns get display positions in list order: RecordNo at 0, PayTime at 1, PayValue
            // at 2 and CreateBy at 3.
            int index = 0;
            foreach (string strT in lsitHeadText)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strT, index++);
            }
            #endregion
            this.htDataGridView1.EndInit();
        }
        /// <summary>
        /// 保存页面数据
        /// </summary>
        /// <returns>布尔值(成功/失败)</returns>
        private bool SaveData()
        {
            // Returning false leaves _model unchanged and keeps the dialog open. This happens when
            // nothing is bound, and it also covers an empty list.
            if (this.htDataGridView1.DataSource == null) {
                return false;
            }
            // The form's BindingContext returns the currency manager for the bound list. Its
            // Current is the row the grid has positioned on, which is a single row because
            // MultiSelect is off.
            BindingManagerBase objCurFormBinding = this.BindingContext[this.htDataGridView1.DataSource];
            if (objCurFormBinding.Count == 0) {
                return false;
            }
            // _model refers to the list item itself, so it is the same object as the entry in
            // _listModel that the caller passed in.
            _model =  (BSNetPayInfo)objCurFormBinding.Current;
            return true;
        }
        /// <summary>
        /// 页面Load事件
        /// </summary>
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after _model has been set. When SaveData returns
            // false, the click does nothing.
            if (this.SaveData()) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The double-click is not checked for where it landed, so a double-click on a header
            // also confirms whichever row is current.
            if (this.SaveData()) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #region 组件生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during an explicit dispose, and only if it was ever
            // created. The base form's cleanup always runs.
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
            this.htDataGridView1.Size = new System.Drawing.Size(527, 432);
            this.htDataGridView1.TabIndex = 16;
            // 
            // HTFrmBrowBSNetPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 539);
            this.Controls.Add(this.htDataGridView1);
            this.Name = "HTFrmBrowBSNetPay";
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
