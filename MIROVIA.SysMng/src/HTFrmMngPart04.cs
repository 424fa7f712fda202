/*
 * Lets the user decide, for each shop of the current part (HTGlobalInfo.gsPartSysID), whether all
 * operators are authorised or only chosen ones, and shows the chosen ones. QueryData loads shops,
 * eligible operators and shop–operator links into three DataTables and binds shops to the left
 * grid and links to the right grid. Each move to another shop runs ChgShop, which reads that
 * shop's 授权控制/IsAllOprt parameter, ticks the checkbox to match and filters the link table's view.
 * Clicking the checkbox saves the parameter for the current shop, while the button opens
 * HTFrmMngPart41 with the loaded tables and requeries on OK. m_strCurrShopSysID records which shop
 * the filter was last applied for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.SysMng
{
    public partial class HTFrmMngPart04 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Builds the controls, then runs the right check and the first data load at once, so both
        /// grids are filled by the time the constructor returns.
        /// </summary>
        public HTFrmMngPart04()
        {
            InitializeComponent();
            InitWin();
            OpenWin();
        }

        #region " Private "

        /// <summary>
        /// Shop rows (SysID, ShopName, ShowIndex) of the current part, shown in htDataGridView1
        /// through their DefaultView.
        /// </summary>
        private DataTable m_dtShop = null;
        /// <summary>
        /// Eligible operators; not displayed here, only handed to HTFrmMngPart41.
        /// </summary>
        private DataTable m_dtOprt = null;
        /// <summary>
        /// Normal shop–operator links of all shops with the operator's display name; ChgShop
        /// narrows its DefaultView to one shop for htDataGridView2.
        /// </summary>
        private DataTable m_dtData = null;

        /// <summary>
        /// SysID of the shop whose filter was last applied; ChgShop() skips work while the current
        /// shop still equals it, and QueryData clears it to force a re-apply.
        /// </summary>
        private string m_strCurrShopSysID = "";

        private void InitWin()
        {


        }

        /// <summary>
        /// Logs entry to the window, disables the checkbox and button when the operator lacks the
        /// HTFrmMngPart04_Set right, then loads data; browsing the grids stays possible either way.
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★公司分店-■分店授权操作员", PelraRiaEnum.ConvertLogTypeToInt(HTLogType.公司分店));

            // Without the HTFrmMngPart04_Set right, the authorise button and checkbox are disabled.
            if (PelraRiaData.CheckOprtFun("HTFrmMngPart04_Set", false) == false)
            {
                htButtonNormalSet.Enabled = false;
                htCheckBoxAllOprt.Enabled = false;
            }

            QueryData();
        }

        /// <summary>
        /// Reloads all three tables in one GetDataByList call, rebinds both grids and re-applies
        /// the shop filter. The SQL list and the name list are appended in step, and the names
        /// given here are the ones read back from the DataSet further down.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("");

            #region " 语句 "

            string strSQL = "";
            string strMsg = "";

            List<string> strSQLList = new List<string>();
            List<string> strTableList = new List<string>();

            // A null part ID becomes empty, and single quotes are doubled so the value stays one
            // SQL string literal, e.g. a'b becomes a''b.
            string strPartSysID = ( HTGlobalInfo.gsPartSysID ?? "" ).Replace ( "'" , "''" );

            //分店信息
            strSQL = "Select Mng_Shop.SysID "
                 + " ,Mng_Shop.ShopName "
                 + " ,Mng_Shop.ShowIndex  "
                 + " From Mng_Shop  "
                 + " Where Mng_Shop.RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString ()
                 + " And Mng_Shop.Part = '" + strPartSysID + "'  "
                 + " Order By Mng_Shop.ShowIndex ";

            strSQLList.Add ( strSQL );
            strTableList.Add ( "Mng_Shop" );

            //操作员信息
            strSQL = "Select SysID "
                 + " ,OprtName + '[' + OprtNo + ']' As OprtName "
                 + " ,ShowIndex  "
                 + " From Mng_Oprt  "
                 + " Where RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString ()
                 + " And IsSuper = 'N'  "
                 + " And IsOwner = 'N' ";

            // The two Union branches exclude each other: the first needs the count of matching
            // Mng_Param rows to be 0, the second needs it above 0, so only one branch ever yields
            // rows. Outside 正式 mode the clause is not added at all.
            if ( HTGlobalInfo.gnRegType == ( Int32 )HTRegType.正式 )
            {
                // In 正式 mode, operators are narrowed by the 授权控制/IsAllOprt='N' rows. With none,
                // every non-super, non-owner operator is listed. With one or more, only operators
                // in Mng_PartOprt for this part are listed.
                strSQL = strSQL
                    + " And SysID In ( "
                    + "	Select SysID From Mng_Oprt "
                    + "	Where 0 = (  Select Count(*) From Mng_Param "
                    + "	Where RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString()
                    + " And ParamClass = '" + HTParamClass.授权控制.ToString () + "' "
                    + "	And ParamKey = 'IsAllOprt' "
                    + "	And ParamValue = 'N'  ) "
                    + "	Union  "
                    + "	Select Oprt From Mng_PartOprt  "
                    + "	Where 0 < (  "
                    + "	Select Count(*) From Mng_Param "
                    + "	Where RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString()
                    + " And ParamClass = '" + HTParamClass.授权控制.ToString () + "' "
                    + "	And ParamKey = 'IsAllOprt' "
                    + "	And ParamValue = 'N'  "
                    + "	)  "
                    + " And RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString()
                    + " And Part = '" + strPartSysID + "'  )  ";
            }

            // Appended after the optional clause so ORDER BY stays the last part of the statement.
            strSQL += " Order By ShowIndex ";

            strSQLList.Add ( strSQL );
            strTableList.Add ( "Mng_Oprt" );

            //数据信息
            strSQL = "Select Mng_ShopOprt.SysID  "
                 + " ,Mng_ShopOprt.Shop  "
                 + " ,Mng_ShopOprt.Oprt "
                 + " ,Mng_Oprt.OprtName + '[' + Mng_Oprt.OprtNo + ']' As OprtName  "
                 + " ,Mng_ShopOprt.RowStatus "
                 + " ,Mng_Oprt.ShowIndex  "
                 + " ,Mng_ShopOprt.CreateBy "
                 + " ,Mng_ShopOprt.CreateDay  "
                 + " ,Mng_ShopOprt.ModifyBy "
                 + " ,Mng_ShopOprt.ModifyDay  "
                 + " From Mng_ShopOprt ,Mng_Oprt  "
                 + " Where Mng_ShopOprt.Oprt = Mng_Oprt.SysID  "
                 + " And Mng_ShopOprt.RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString ()
                 + " And Mng_Oprt.RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString ()
                 + " Order By Mng_Oprt.ShowIndex ";

            strSQLList.Add ( strSQL );
            strTableList.Add ( "Mng_ShopOprt" );

            #endregion " 语句 "

            #region " 取数 "

            DataSet ds = HTDataInfo.GetDataByList ( strSQLList , strTableList, ref strMsg );

            // All three tables must come back; a null or short DataSet shows strMsg as an error
            // and leaves the previous tables and grids in place.
            if( ds == null || ds.Tables.Count != strTableList.Count )
            {
                WriteMsg ( strMsg , true );
                return;
            }

            #endregion " 取数 "

            #region " 填充数据 "

            // Looked up by the names put into strTableList, so those names and these lookups must
            // stay in sync.
            m_dtShop = ds.Tables["Mng_Shop"];
            m_dtOprt = ds.Tables["Mng_Oprt"];
            m_dtData = ds.Tables["Mng_ShopOprt"];

            // FillData2 binds the new link table's DefaultView, which has no RowFilter yet, so it
            // shows links of all shops until ChgShop runs.
            FillData1 ();
            FillData2 ();

            // The grid's CurrentCellChanged handler can already have stored the same shop ID while
            // FillData1 rebinds; clearing it makes ChgShop() apply the filter to the new table
            // even when the selected shop is unchanged.
            m_strCurrShopSysID = "";

            ChgShop ( );

            #endregion " 填充数据 "
        }

        /// <summary>
        /// Rebuilds the shop grid from scratch: clearing DataSource and Columns first makes the
        /// grid generate one column per DataTable column, which are then hidden or styled by name,
        /// so these names must match the SELECT aliases in QueryData.
        /// </summary>
        private void FillData1()
        {
            //分店信息
            htDataGridView1.BeginInit();

            htDataGridView1.DataSource = null;

            htDataGridView1.Columns.Clear ();

            htDataGridView1.DataSource = m_dtShop.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5,2,5,2);

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Whole-row, single selection makes the binding's Current row the one shop that
            // SaveData, SetData and ChgShop read.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn dgvColumn01 = htDataGridView1.Columns["ShopName"];
            dgvColumn01.HeaderText = "分店" ;
            dgvColumn01.Width = 250;
            dgvColumn01.ReadOnly = true;
            dgvColumn01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Same rebuild as FillData1 for m_dtData's DefaultView, run again after each filter
        /// change. SysID, Shop, Oprt, RowStatus and ShowIndex are hidden; SysID still serves
        /// RefreshData's row lookup, and Shop and RowStatus serve the RowFilter.
        /// </summary>
        private void FillData2()
        {
            //数据信息
            htDataGridView2.BeginInit();

            htDataGridView2.DataSource = null;

            htDataGridView2.Columns.Clear ();

            htDataGridView2.DataSource = m_dtData.DefaultView;

            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5,2,5,2);

            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;
            htDataGridView2.ColumnHeadersHeight = 28;

            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["Shop"].Visible = false;
            htDataGridView2.Columns["Oprt"].Visible = false;
            htDataGridView2.Columns["RowStatus"].Visible = false;
            htDataGridView2.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn dgvColumn01 = htDataGridView2.Columns["OprtName"];
            dgvColumn01.HeaderText = "操作员" ;
            dgvColumn01.Width = 150;
            dgvColumn01.ReadOnly = true;
            dgvColumn01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColumn09 = htDataGridView2.Columns["CreateBy"];
            dgvColumn09.HeaderText = "创建人";
            dgvColumn09.Width = 140;
            dgvColumn09.ReadOnly = true;
            dgvColumn09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn09.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColumn10 = htDataGridView2.Columns["CreateDay"];
            dgvColumn10.HeaderText = "创建时间";
            dgvColumn10.Width = 150;
            dgvColumn10.ReadOnly = true;
            // The format applies to formattable values such as DateTime; HH gives 24-hour time.
            dgvColumn10.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss" ;
            dgvColumn10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn10.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColumn11 = htDataGridView2.Columns["ModifyBy"];
            dgvColumn11.HeaderText = "修改人";
            dgvColumn11.Width = 140;
            dgvColumn11.ReadOnly = true;
            dgvColumn11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColumn12 = htDataGridView2.Columns["ModifyDay"];
            dgvColumn12.HeaderText = "修改时间";
            dgvColumn12.Width = 150;
            dgvColumn12.ReadOnly = true;
            dgvColumn12.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss" ;
            dgvColumn12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView2.EndInit();
        }

        /// <summary>
        /// Handles the checkbox Click and stores Checked, as it stands when the handler runs, as
        /// the current shop's 授权控制/IsAllOprt parameter, "Y" for ticked and "N" otherwise.
        /// </summary>
        private void SaveData()
        {
            WriteMsg("");

            #region " 入口校验 "

            // With no shops loaded there is no current row to save for.
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strShopSysID = Convert.ToString ( ( this.BindingContext[htDataGridView1.DataSource].Current as DataRowView )["SysID"] );

            bool blAllOprt = htCheckBoxAllOprt.Checked ;

            #endregion " 入口校验 "

            #region " 保存 "

            string strMsg = "";

            // On failure the error is shown and the method returns before logging, notifying or
            // re-reading the parameter.
            if ( PelraRiaData.SaveParam( HTParamClass.授权控制.ToString()
                ,strShopSysID
                ,"IsAllOprt"
                , blAllOprt == true ? "Y" : "N"
                ,"是否授权全部操作员"
                ,ref strMsg ) == false )
            {
                    WriteMsg ( strMsg , true );
                    return;
            }

            strMsg = "保存成功！";

            WriteMsg ( strMsg , false );

            PelraRiaData.WriteOprtLog ( "保存分店参数成功 ★公司分店-■分店授权操作员" ,PelraRiaEnum.ConvertLogTypeToInt ( HTLogType.公司分店 ) );

            // Broadcasts the 分店数据 update code with no value or sender; this class's UpdateData
            // answers that code with RefreshWin.
            NoticeTo(PelraRiaEnum.ConvertUpdateCodeToInt(HTUpdateCode.分店数据)
                    , null
                    , null);

            // Re-reads the value just saved and re-applies the filter for this shop, so the link
            // grid empties when all operators are authorised and shows the shop's links otherwise.
            ChgShop(strShopSysID);

            #endregion " 保存 "
        }

        /// <summary>
        /// Opens HTFrmMngPart41 to choose operators for the current shop, but only while that shop
        /// is not set to all operators.
        /// </summary>
        private void SetData()
        {
            WriteMsg("");

            #region " 入口校验 "

            string strMsg = "";

            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drvwShop = this.BindingContext[htDataGridView1.DataSource].Current as DataRowView;

            string strShopSysID = Convert.ToString(drvwShop["SysID"]);

            string strShopName = Convert.ToString(drvwShop["ShopName"]);

            // The checkbox mirrors the parameter last read by ChgShop, so a ticked box means the
            // shop already covers every operator and an info message is shown instead of the
            // dialog.
            if ( htCheckBoxAllOprt.Checked  == true )
            {
                strMsg = "已授权全部操作员，无需授权！";
                WriteMsg(strMsg, false);
                return;
            }

            #endregion " 入口校验 "

            #region " 授权 "

            HTFrmMngPart41 frmWin = new HTFrmMngPart41();

            frmWin.m_strShopSysID = strShopSysID;
            frmWin.m_strShopName = strShopName;
            frmWin.m_dtOprt = m_dtOprt;
            frmWin.m_dtData = m_dtData;

            // Only an OK result triggers the reload and the log entry; cancelling leaves the grids
            // as they are.
            if( frmWin.ShowDialog() == DialogResult.OK )
            {
                // An empty argument makes RefreshData return to the link grid's previous row
                // rather than a given one.
                RefreshData("");

                PelraRiaData.WriteOprtLog("设置分店[" + strShopName + "]操作员成功 ★公司分店-■分店授权操作员", PelraRiaEnum.ConvertLogTypeToInt(HTLogType.公司分店));
            }

            #endregion " 授权 "
        }

        #endregion " Private "

        #region " 重载 "

        /// <summary>
        /// Runs the base refresh, then reloads the data while keeping the selected shop and link
        /// row where they can be found again.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }

        #endregion " 重载 "

        #region " 公共 "

        /// <summary>
        /// Remembers the SysID of the current row in both grids, reloads everything, then moves
        /// each selection back by SysID. A non-empty strDataGridValue takes the place of the link
        /// grid's current row as the row to return to; rows that no longer exist are not
        /// re-selected.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            //原选择行数据
            string strSysID1 = "";
            string strSysID2 = "";
            
            if (htDataGridView1.CurrentRow != null)
            {
                strSysID1 = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            if (strDataGridValue != "")
            {
                strSysID2 = strDataGridValue;
            }
            else if (htDataGridView2.CurrentRow != null)
            {
                strSysID2 = htDataGridView2.CurrentRow.Cells["SysID"].Value.ToString();
            }


            //查询数据  
            QueryData();

            //返回原选择数据行
            PointToDataGrid(htDataGridView1, strSysID1);
            PointToDataGrid(htDataGridView2, strSysID2);
            // Applies the filter for the shop selected after repositioning; it does nothing if
            // that shop already equals m_strCurrShopSysID, as when CurrentCellChanged has already
            // switched to it.
            ChgShop();
        }

        /// <summary>
        /// Scans the rows for the first whose SysID cell text equals strSysID and moves the form's
        /// currency manager for the grid's DataSource to that index. Row index and binding position
        /// agree because rows follow the bound view in order and AllowUserToAddRows is false, so
        /// there is no extra new-row line. No match leaves the position unchanged.
        /// </summary>
        private void PointToDataGrid(DataGridView dgv,string strSysID)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToString(dgv.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[dgv.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Entry point for selection changes: finds the current shop and calls ChgShop(string) only
        /// when it differs from m_strCurrShopSysID. CurrentCellChanged also fires when moving
        /// between cells of one row, so this check spares a parameter read and a grid rebuild each
        /// time.
        /// </summary>
        private void ChgShop()
        {
            WriteMsg("");

            #region " 入口校验 "

            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drvwShop = this.BindingContext[htDataGridView1.DataSource].Current as DataRowView;

            string strShopSysID = Convert.ToString(drvwShop["SysID"]);

            if (strShopSysID == m_strCurrShopSysID)
            {
                return;
            }

            m_strCurrShopSysID = strShopSysID;

            #endregion " 入口校验 "

            ChgShop(m_strCurrShopSysID);
        }



        /// <summary>
        /// Reads the shop's 授权控制/IsAllOprt parameter, mirrors it in the checkbox and filters the
        /// link grid. Only the value "N" means per-operator authorisation; any other value read,
        /// such as "Y", counts as all operators.
        /// </summary>
        private void ChgShop(string strShopSysID)
        {
            bool blIsAllOprt = true;

            #region " 检查是否授权全部操作员 "

            string strMsg = "";
            string strValue = "";

            if( PelraRiaData.GetParam ( HTParamClass.授权控制.ToString()
                , strShopSysID
                ,"IsAllOprt"
                ,ref strValue
                ,ref strMsg ) == false )
            {
                // A failed read shows the error and leaves the checkbox, the filter and the grid
                // as they were.
                WriteMsg ( strMsg , true );
                return;
            }

            if ( strValue == "N" )
            {
                blIsAllOprt = false;
            }
            else
            {
                blIsAllOprt = true;
            }

            // SetData reads this state to decide whether the operator dialog may open.
            htCheckBoxAllOprt.Checked = blIsAllOprt;

            #endregion " 检查是否授权全部操作员 "

            #region " 过滤数据 "

            if ( blIsAllOprt == true )
            {
                // A condition that is never true hides every row, so the link grid shows only its
                // headers.
                m_dtData.DefaultView.RowFilter = "1 = 0";
            }
            else
            {
                // Matches Shop against the shop's SysID with single quotes doubled as in
                // QueryData, e.g. a shop ID a'b gives Shop = 'a''b'.
                m_dtData.DefaultView.RowFilter = "Shop = '" + ( strShopSysID ?? "" ).Replace ( "'" , "''" ) + "' "
                + " And RowStatus = " + ( ( Int32 )HTRowStatus.Normal ).ToString ();
            }

            // Rebinding after the filter is set regenerates the columns for the filtered view.
            FillData2 ();

            #endregion " 过滤数据 "
        }

        /// <summary>
        /// Receives update codes from other windows; only 分店数据 leads to a full RefreshWin, and all
        /// other codes go to the base class alone.
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            if(nCode == (Int32)HTUpdateCode.分店数据)
            {
                RefreshWin();
            }
        }

        #endregion " 公共 "

        #region " UI "

        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            SetData();
        }

        /// <summary>
        /// Fires on every current-cell move, including moves caused by rebinding in FillData1;
        /// ChgShop() ignores moves that stay within the same shop.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgShop ( );
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, so only a user click saves; setting Checked
        /// in code in ChgShop(string) raises CheckedChanged, not Click, and does not re-run
        /// SaveData.
        /// </summary>
        private void htCheckBoxAllOprt_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        #endregion " UI "
    }
}
