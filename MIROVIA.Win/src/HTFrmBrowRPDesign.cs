/*
 * Lets the user pick one RP design entry from a list that the caller fills into _listModel. On
 * Load, InitWin sets the title and FillData binds the list to the grid. FillData then sets up two
 * read-only columns, SectionName and DesignName, and places them first and second. Clicking the
 * save button or double-clicking the grid calls SaveData, which stores the grid's current row in
 * _model. The form then closes with DialogResult.OK. If the list is empty, the dialog stays open.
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
    /// 选择RP设计的Frame页面（系统自动生成）
    /// </summary>
    public class HTFrmBrowRPDesign : HTBaseWinShow02
    {
        #region 页面变量定义
        /// <summary>
        /// 列表数据模型
        /// </summary>
        public List<RPDesignInfo> _listModel;

        /// <summary>
        /// 交互数据模型
        /// </summary>
        public RPDesignInfo _model;
        #endregion

        private System.ComponentModel.IContainer components;
        private HTDataGridView htDataGridView1;
        /// <summary>
        /// 选择RP设计的构造函数
        /// </summary>
        public HTFrmBrowRPDesign()
        {
            // InitializeComponent creates htDataGridView1, so it has to run before the grid's
            // DoubleClick handler is attached.
            InitializeComponent();
            // Binding is deferred to Load, so _listModel can still be assigned after construction
            // and before the form is shown.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }
        /// <summary>
        /// 初始化本页面信息
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择设计");

            // FillData reads _listModel at this point. Later changes to the field do not rebind
            // the grid.
            FillData();
        }
        /// <summary>
        /// 设置窗体数据
        /// </summary>
        private void FillData()
        {
            // The column configuration below is bracketed by the grid's BeginInit and the EndInit
            // at the end of FillData.
            this.htDataGridView1.BeginInit();

            //Datagridview 数据源设置
            List<RPDesignInfo> ListRPDesign = new List<RPDesignInfo>();

            this.htDataGridView1.DataSource = new BindingCollection<RPDesignInfo>(ListRPDesign);
            // The second assignment wins, so the grid is bound to _listModel. The columns found by
            // name below come from this binding.
            this.htDataGridView1.DataSource = new BindingCollection<RPDesignInfo>(_listModel);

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
            // Row height is fixed by the settings that follow, so any wrapped text has to fit
            // within the template height of 23.
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //列对正方式
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //行对正方式
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //标题设置
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // Header height mode changes from the designer's AutoSize to EnableResizing, which is
            // what lets the assignment of 28 further down apply.
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            //选择模式
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //多选设置
            this.htDataGridView1.MultiSelect = false;
            //列头高度
            this.htDataGridView1.ColumnHeadersHeight = 28;

            #endregion
            #region 列设定
            

            // All columns are hidden only if SysID is visible right now. A missing SysID column
            // makes Columns[...] return null, and reading Visible on it then throws.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn objC in this.htDataGridView1.Columns)
                {
                    objC.Visible = false;
                }
            }

            //所有列头居左

            DataGridViewColumn objCol1 = this.htDataGridView1.Columns["SectionName"];
            objCol1.HeaderText = "段";
            objCol1.Width = 150;
            objCol1.ReadOnly = true;
            objCol1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn objCol2 = this.htDataGridView1.Columns["DesignName"];
            // SectionName and DesignName must both exist on RPDesignInfo. A null column here fails
            // on its first property set.
            objCol2.HeaderText = "设计";
            objCol2.Width = 200;
            objCol2.ReadOnly = true;
            objCol2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objCol2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //列位置
            List<string> lsitHeadText = new List<string>();

            lsitHeadText.Add("SectionName");
            lsitHeadText.Add("DesignName");

            // The display indexes follow list order, so SectionName gets 0 and DesignName gets 1.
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
            // No bound source means there is no selection to return. The caller sees the dialog
            // stay open.
            if (this.htDataGridView1.DataSource == null) {
                return false;
            }
            // BindingContext gives the manager for the exact object assigned as DataSource. Count
            // is the number of bound items, so 0 means the list is empty.
            BindingManagerBase objCurFormBinding = this.BindingContext[this.htDataGridView1.DataSource];
            if (objCurFormBinding.Count == 0) {
                return false;
            }
            // Current is the focused row's RPDesignInfo. Since MultiSelect is false, there is only
            // ever one current row.
            _model =  (RPDesignInfo)objCurFormBinding.Current;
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
            // DialogResult is set before Close, so the caller receives OK together with a filled
            // _model.
            if (this.SaveData()) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Same confirmation as the save button. The current row is used no matter which cell
            // was double-clicked.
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
            // components is released only when disposing is true and it is non-null. base.Dispose
            // runs in every case.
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
            this.htDataGridView1.Size = new System.Drawing.Size(428, 432);
            this.htDataGridView1.TabIndex = 15;
            // 
            // HTFrmRPData23
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(432, 539);
            this.Controls.Add(this.htDataGridView1);
            this.Name = "HTFrmRPData23";
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
