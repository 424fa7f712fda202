/*
 * Lets the user choose which operators are authorised for one shop, then writes those changes back
 * to the database. On Load, InitWin builds two working tables from data the caller supplies: this
 * shop's authorisation rows, copied from m_dtData, and the operator list minus operators already
 * authorised with Normal status. The left grid shows operators who can still be added and the
 * right grid shows the shop's Normal rows. Double-clicking a grid moves the current row across.
 * SaveData turns the pending changes of the shop table into SQL, runs it as one list, mirrors the
 * result into m_dtData and reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SysMng {
    /// <summary> 操作员授权 </summary>
    public partial class HTFrmMngPart41:HTBaseWinShow01 {
        /// <summary> 操作员 </summary>
        public DataTable m_dtOprt;
        /// <summary> 授权数据 </summary>
        public DataTable m_dtData;

        /// <summary> 当前操作员资料 </summary>
        private DataTable m_dtOprtCurr;

        /// <summary> 当前操作员授权 </summary>
        private DataTable m_dtShopOprtCurr;

        /// <summary> 分店 </summary>
        public string m_strShopSysID = "";
        /// <summary> 分店名称 </summary>
        public string m_strShopName = "";

        /// <summary>
        /// Only the controls are built here; data loading waits for Load, because the constructor
        /// takes no arguments and the public fields can only be set after construction.
        /// </summary>
        public HTFrmMngPart41() {
            InitializeComponent();
        }

        #region InitWin
        /// <summary> 初始化窗口对象  </summary>
        private void InitWin() {
            //设置窗口标头图片
            this.SetFrmImageTitle("分店操作员授权",null);

            //当前分店
            htLabelCurr.Text = m_strShopName;

            //授权数据的视图
            //  包括全部数据
            DataView dvSource = m_dtData.Copy().DefaultView;

            //授权数据当前的分店数据，只包括当前分店数据
            m_dtShopOprtCurr = m_dtData.Clone();
            // The filter is applied to a copy's view, so m_dtData's own DefaultView is left
            // untouched; rows of every RowStatus for this shop are copied, and FillData2 later
            // hides the non-Normal ones.
            dvSource.RowFilter = " Shop = '" + this.m_strShopSysID + "' ";
            for(int i = 0;i < dvSource.Count;i++) {
                // Copying ItemArray into a row of the clone detaches it from m_dtData, so edits in
                // this form reach m_dtData only through the mirroring in SaveData.
                m_dtShopOprtCurr.Rows.Add(dvSource[i].Row.ItemArray);
            }
            // Marking the copied rows Unchanged means GetChanges in SaveData returns only what the
            // user does afterwards.
            m_dtShopOprtCurr.AcceptChanges();

            //操作员档案数据
            m_dtOprtCurr = m_dtOprt.Copy();

            //去掉已授权的用户
            string strSysID = "";
            // The filter is rebuilt for each operator and replaces the shop-only filter above; an
            // operator whose row for this shop has any status other than Normal stays in the left
            // list, so it can be authorised again.
            foreach(DataRow dr in m_dtOprtCurr.Rows) {
                strSysID = Convert.ToString(dr["SysID"]);
                dvSource.RowFilter = "Shop = '" + this.m_strShopSysID 
                                                + "' And Oprt = '" 
                                                + strSysID
                                                + "' And RowStatus = "
                                                + Convert.ToInt32(HTRowStatus.Normal).ToString();
                if(dvSource.Count > 0) {
                    dr.Delete();
                }
            }
            // Deleted rows are removed here, so the operator copy starts with no pending changes
            // and the left grid never sees them.
            m_dtOprtCurr.AcceptChanges();

            //填充数据
            FillData1();
            FillData2();
        }
        #endregion

        #region FillData
        /// <summary> 填充数据 </summary>
        private void FillData1() {
            // Clearing DataSource and Columns before rebinding makes the grid regenerate its
            // columns from m_dtOprtCurr, which the lookups by name below rely on.
            htDataGridView1.BeginInit();	//开始初始化
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            htDataGridView1.DataSource = m_dtOprtCurr.DefaultView;
            htDataGridView1.AllowUserToAddRows = false;	//不允许直接在网格中增加行
            htDataGridView1.AllowUserToDeleteRows = false;	//不允许删除行
            htDataGridView1.AllowUserToOrderColumns = true;	//允许移动列位置
            htDataGridView1.AllowUserToResizeColumns = true;	//允许改变列宽度
            htDataGridView1.AllowUserToResizeRows = false;	//不允许改变行高
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);	//设置列间隔
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;	//禁止自动调整列宽
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;	//禁止自动调整行高
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;	//允许改变标头行高
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;	//允许改变标头列宽
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;	//选中整行
            htDataGridView1.MultiSelect = false;	//不允许选中多行
            htDataGridView1.ColumnHeadersHeight = 28;	//列标题行的高度

            //隐藏列
            htDataGridView1.Columns["SysID"].Visible = false;	//隐藏整型系统注册码列
            htDataGridView1.Columns["ShowIndex"].Visible = false;	//隐藏显示索引列

            //列标题
            DataGridViewColumn dgvcName = htDataGridView1.Columns["OprtName"];  //操作员名称
            dgvcName.HeaderText = "操作员名称";	//列标头显示文字
            dgvcName.Width = 200;	//设置列宽
            dgvcName.ReadOnly = true;	//不允许编辑此单元格
            dgvcName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;	//标头文字对齐方式
            dgvcName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;	//单元格文字对齐方式
            dgvcName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;	//自动换行

            htDataGridView1.EndInit();
        }

        /// <summary> 填充数据 </summary>
        private void FillData2() {
            htDataGridView2.BeginInit();	//开始初始化
            htDataGridView2.DataSource = null;
            htDataGridView2.Columns.Clear();

            //只显示正常的
            DataView dvSource = m_dtShopOprtCurr.DefaultView;
            dvSource.RowFilter = "RowStatus = "
                                + Convert.ToInt32(HTRowStatus.Normal).ToString();

            htDataGridView2.DataSource = dvSource;
            htDataGridView2.AllowUserToAddRows = false;	//不允许直接在网格中增加行
            htDataGridView2.AllowUserToDeleteRows = false;	//不允许删除行
            htDataGridView2.AllowUserToOrderColumns = true;	//允许移动列位置
            htDataGridView2.AllowUserToResizeColumns = true;	//允许改变列宽度
            htDataGridView2.AllowUserToResizeRows = false;	//不允许改变行高
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);	//设置列间隔
            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;	//禁止自动调整列宽
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;	//禁止自动调整行高
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;	//允许改变标头行高
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;	//允许改变标头列宽
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;	//选中整行
            htDataGridView2.MultiSelect = false;	//不允许选中多行
            htDataGridView2.ColumnHeadersHeight = 28;	//列标题行的高度

            //隐藏列
            htDataGridView2.Columns["SysID"].Visible = false;	//隐藏整型系统注册码列
            // These columns come from m_dtData's schema, and AddOprt and SaveData read and write
            // them by name, so the caller's table must provide them.
            htDataGridView2.Columns["Shop"].Visible = false;	//隐藏
            htDataGridView2.Columns["Oprt"].Visible = false;	//隐藏
            htDataGridView2.Columns["RowStatus"].Visible = false;	//隐藏
            htDataGridView2.Columns["ShowIndex"].Visible = false;	//隐藏显示索引列

            //列标题
            DataGridViewColumn dgvcName = htDataGridView2.Columns["OprtName"];  //操作员名称
            dgvcName.HeaderText = "操作员名称";	//列标头显示文字
            dgvcName.Width = 200;	//设置列宽
            dgvcName.ReadOnly = true;	//不允许编辑此单元格
            dgvcName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;	//标头文字对齐方式
            dgvcName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;	//单元格文字对齐方式
            dgvcName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;	//自动换行

            #region 数据权限
            // The four audit columns must also exist in m_dtData's schema; FillData2 formats the
            // two time columns as full date and time.
            DataGridViewColumn dgvcCreateBy = htDataGridView2.Columns["CreateBy"];	//创建人
            DataGridViewColumn dgvcCreateDay = htDataGridView2.Columns["CreateDay"];	//创建时间
            DataGridViewColumn dgvcModifyBy = htDataGridView2.Columns["ModifyBy"];	//修改人
            DataGridViewColumn dgvcModifyDay = htDataGridView2.Columns["ModifyDay"];	//修改时间

            dgvcCreateBy.HeaderText = "创建人";	//列标头显示文字
            dgvcCreateBy.Width = 140;	//设置列宽
            dgvcCreateBy.ReadOnly = true;	//不允许编辑此单元格
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;	//标头文字对齐方式
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;	//单元格文字对齐方式
            dgvcCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;	//自动换行

            dgvcModifyBy.HeaderText = "修改人";	//列标头显示文字
            dgvcModifyBy.Width = 140;	//设置列宽
            dgvcModifyBy.ReadOnly = true;	//不允许编辑此单元格
            dgvcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;	//标头文字对齐方式
            dgvcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;	//单元格文字对齐方式
            dgvcModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;	//自动换行

            dgvcCreateDay.HeaderText = "创建时间";	//列标头显示文字
            dgvcCreateDay.Width = 150;	//设置列宽
            dgvcCreateDay.ReadOnly = true;	//不允许编辑此单元格
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";	//时间格式
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;	//标头文字对齐方式
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;	//单元格文字对齐方式
            dgvcCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;	//自动换行

            dgvcModifyDay.HeaderText = "修改时间";	//列标头显示文字
            dgvcModifyDay.Width = 150;	//设置列宽
            dgvcModifyDay.ReadOnly = true;	//不允许编辑此单元格
            dgvcModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";	//时间格式
            dgvcModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;	//标头文字对齐方式
            dgvcModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;	//单元格文字对齐方式
            dgvcModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;	//自动换行
            #endregion

            htDataGridView2.EndInit();
        }
        #endregion
        
        #region AddOprt 增加操作员
        /// <summary> 增加操作员 </summary>
        private void AddOprt() {
            // The currency manager over the left view counts only visible rows, so an empty list
            // makes the double-click do nothing; otherwise Current is the single selected row.
            if(BindingContext[htDataGridView1.DataSource].Count == 0) {
                return;
            }

            //数据源
            DataRowView drvOprt = (DataRowView)BindingContext[htDataGridView1.DataSource].Current;

            //增加一行
            DataRow drCurr = m_dtShopOprtCurr.NewRow();
            // Each new authorisation gets a fresh upper-case GUID; the row stays in the Added
            // state, which SaveData turns into an Insert.
            drCurr["SysID"] = System.Guid.NewGuid().ToString().ToUpper();
            drCurr["Shop"] = this.m_strShopSysID;
            drCurr["Oprt"] = Convert.ToString(drvOprt["SysID"]);
            drCurr["OprtName"] = Convert.ToString(drvOprt["OprtName"]);
            // Normal status makes the new row pass FillData2's filter, so it appears in the right
            // grid at once.
            drCurr["RowStatus"] = Convert.ToInt32(HTRowStatus.Normal);
            drCurr["ShowIndex"] = Convert.ToInt32(drvOprt["ShowIndex"]);
            drCurr["CreateBy"] = HTGlobalInfo.gsOprtNoName;
            drCurr["CreateDay"] = DateTime.Now;
            drCurr["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drCurr["ModifyDay"] = DateTime.Now;

            m_dtShopOprtCurr.Rows.Add(drCurr);

            //删除指定行
            drvOprt.Delete();
            m_dtOprtCurr.AcceptChanges();

            // Committing any pending edit on both currency managers keeps their positions in step
            // with the changed views.
            BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }
        #endregion

        #region DelOprt 移除操作员
        /// <summary> 移除操作员 </summary>
        private void DelOprt() {
            // An empty right grid, meaning no Normal rows, leaves nothing to remove.
            if(BindingContext[htDataGridView2.DataSource].Count == 0) {
                return;
            }

            //数据源
            DataRowView drvShopOprt = (DataRowView)BindingContext[htDataGridView2.DataSource].Current;

            //增加一行
            DataRow drOprt = m_dtOprtCurr.NewRow();
            drOprt["SysID"] = Convert.ToString(drvShopOprt["Oprt"]);
            drOprt["OprtName"] = Convert.ToString(drvShopOprt["OprtName"]);
            drOprt["ShowIndex"] = Convert.ToInt32(drvShopOprt["ShowIndex"]);
            m_dtOprtCurr.Rows.Add(drOprt);
            m_dtOprtCurr.AcceptChanges();

            //修改指定行
            drvShopOprt["RowStatus"] = Convert.ToInt32(HTRowStatus.Deleted);
            drvShopOprt["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drvShopOprt["ModifyDay"] = DateTime.Now;

            BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }
        #endregion

        #region SaveData
        /// <summary> SQL 字符串转义 </summary>
        private static string SqlStr(string strValue) {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, for example
            // a'b becomes a''b; null becomes an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary> 保存数据 </summary>
        public bool SaveData() {
            string strSql = "";

            //错误信息
            string strRet = "";

            //窗口提示
            base.WriteMsg("", false);

            //行
            DataRow drSrc = null;

            //执行SQL
            List<string> lstCmd = new List<string>();
            string strShopOprtSysID = "";

            //执行SQL
            //  分店操作员授权数据
            DataTable dtChanges = m_dtShopOprtCurr.GetChanges();
            if(dtChanges != null) {
                // This view is over m_dtData itself rather than a copy, so rows edited through it
                // are changed in the caller's table and are settled by the AcceptChanges or
                // RejectChanges below.
                DataView dvSource = new DataView(m_dtData);

                foreach(DataRow dr in dtChanges.Rows) {
                    // Only RowStatus and the modifier are sent. The database time comes from
                    // getdate() on the server, while the mirrored row uses the local clock.
                    // Removing an operator and adding it back yields this Update to the old row
                    // plus an Insert with a new SysID.
                    if(dr.RowState == DataRowState.Modified) {
                        //修改
                        strSql = @"Update Mng_ShopOprt Set "
                                    + " RowStatus = " + Convert.ToInt32(dr["RowStatus"]).ToString()
                                    + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                                    + " ,ModifyDay = getdate() "
                                    + " ,RowUDTime = getdate() "
                                + " Where SysID = '" + SqlStr(Convert.ToString(dr["SysID"])) + "' ";

                        lstCmd.Add(strSql);

                        //同步修改源数据
                        dvSource.RowFilter = "SysID = '"
                            + Convert.ToString(dr["SysID"]) + "' ";
                        // If no source row has this SysID, the Update is still queued but nothing
                        // is mirrored.
                        if(dvSource.Count > 0) {
                            dvSource[0]["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                            dvSource[0]["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                            dvSource[0]["ModifyDay"] = DateTime.Now;
                        }
                    } else 
                    if(dr.RowState == DataRowState.Added && Convert.ToInt32(dr["RowStatus"]) != Convert.ToInt32(HTRowStatus.Deleted)) {
                        //隐藏删除的
                        //  新增加
                        strShopOprtSysID = Convert.ToString(dr["SysID"]);
                        
                        // Part comes from HTGlobalInfo.gsPartSysID, and both CreateBy and ModifyBy
                        // use the current operator rather than the row's own fields; all times are
                        // the server's getdate().
                        strSql = @"Insert Into Mng_ShopOprt("
                                    + "SysID "
                                    + " ,Shop "
                                    + " ,Oprt "
                                    + " ,Part  "
                                    + " ,CreateBy "
                                    + " ,CreateDay "
                                    + " ,ModifyBy "
                                    + " ,ModifyDay "
                                    + " ,RowStatus "
                                    + " ,RowUDTime) Values ('"
                                + SqlStr(strShopOprtSysID) + "'  ,'"
                                + SqlStr(Convert.ToString(dr["Shop"])) + "'  ,'"
                                + SqlStr(Convert.ToString(dr["Oprt"])) + "'  ,'"
                                + SqlStr(HTGlobalInfo.gsPartSysID) + "'  ,'"
                                + SqlStr(HTGlobalInfo.gsOprtNoName) + "' , getdate()  ,'"
                                + SqlStr(HTGlobalInfo.gsOprtNoName) + "' , getdate() , "
                                + Convert.ToInt32(dr["RowStatus"]).ToString() 
                                + " ,getdate() )";
                        lstCmd.Add(strSql);

                        //同步修改源数据
                        drSrc = m_dtData.NewRow();
                        drSrc["SysID"] = strShopOprtSysID;
                        drSrc["Shop"] = Convert.ToString(dr["Shop"]);
                        drSrc["Oprt"] = Convert.ToString(dr["Oprt"]);
                        drSrc["OprtName"] = dr["OprtName"];
                        drSrc["ShowIndex"] = dr["ShowIndex"];
                        drSrc["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                        drSrc["CreateBy"] = dr["CreateBy"];
                        drSrc["CreateDay"] = dr["CreateDay"];
                        drSrc["ModifyBy"] = dr["ModifyBy"];
                        drSrc["ModifyDay"] = dr["ModifyDay"];
                        m_dtData.Rows.Add(drSrc);
                    }
                }

                //执行连接SQL语句
                if(!HTDataInfo.ExecCmdByList(lstCmd, ref strRet)) {
                    m_dtData.RejectChanges();
                    this.WriteMsg(strRet, true);
                    return false;
                }
                // Only m_dtData is accepted; the shop table is not, which matters only if the form
                // stays open after a successful save.
                m_dtData.AcceptChanges();
            }

            this.WriteMsg("保存成功！", false);
            return true;
        }
        #endregion

        #region Event
        #region HTFrmMngPart41_Load
        /// <summary>
        /// InitWin runs on Load, so m_dtOprt, m_dtData, m_strShopSysID and m_strShopName must be
        /// set before the form is shown.
        /// </summary>
        private void HTFrmMngPart41_Load(object sender,EventArgs e) {
            InitWin();
        }
        #endregion

        #region htButtonNormalSave_Click 确定
        /// <summary>
        /// The form closes with OK only after the database write and the m_dtData update have both
        /// succeeded; on failure it stays open with the error shown.
        /// </summary>
        private void htButtonNormalSave_Click(object sender,EventArgs e) {
            if(SaveData()) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region htDataGridView1_DoubleClick
        /// <summary>
        /// A double-click anywhere on the grid acts on the current row, not on the cell under the
        /// pointer.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender,EventArgs e) {
            //增加操作员
            AddOprt();
        }
        #endregion

        #region htDataGridView2_DoubleClick
        /// <summary>
        /// The same applies here: the currently selected authorised row is the one removed.
        /// </summary>
        private void htDataGridView2_DoubleClick(object sender,EventArgs e) {
            DelOprt();
        }
        #endregion
        #endregion
    }
}
