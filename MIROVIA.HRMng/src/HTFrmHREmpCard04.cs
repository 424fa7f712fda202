/*
 * Lists member events page by page in a grid, with filters for date, member text, member type,
 * event type, operator and remark. QueryData turns the filters into a query for HR_EmpEvt SysIDs,
 * newest first. QueryPage numbers those IDs into Mng_Page under this operator and window, and
 * counts them. ChgPage fetches the rows of one page by joining m_strQuerySQL to that numbering,
 * and FillData binds and styles the grid. The pager links and the page box all go through ChgPage,
 * which shares m_nPageIndex and m_nPageCount with them. InitWin must run before any query, because
 * it hooks the pager events and sets m_strQuerySQL.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.HRMng
{
    public partial class HTFrmHREmpCard04 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Active member types loaded by OpenWin in ShowIndex order; they become the member type
        /// combo items.
        /// </summary>
        private DataTable m_dtEmpType = null;
        /// <summary>
        /// Active operators loaded by OpenWin; each row's display text is the name followed by the
        /// number in brackets.
        /// </summary>
        private DataTable m_dtOprt = null;

        /// <summary>
        /// Rows of the page on screen. Only ChgPage replaces it, and only when its query succeeds;
        /// FillData binds the grid to its DefaultView.
        /// </summary>
        private DataTable m_dtShowData = null;                                  /// 当前数据

        /// <summary>
        /// Total rows from the last QueryPage. m_nPageCount is its ceiling over gnPageSize and is 0
        /// when nothing matched; m_nPageIndex is 1-based and clamped by ChgPage.
        /// </summary>
        private int m_nQueryTotal = 0;        //查询总行数
        private int m_nPageCount = 0;         //总页数
        private int m_nPageIndex = 0;         //页码

        /// <summary>
        /// Set once in InitWin. It ends inside a Where clause, so ChgPage can append its own "And"
        /// conditions and an Order By.
        /// </summary>
        private string m_strQuerySQL = "";      //查询主体SQL语句

        /// <summary>
        /// InitializeComponent must come first, since InitWin and OpenWin set properties and hook
        /// events on the controls it creates.
        /// </summary>
        public HTFrmHREmpCard04()
        {
            InitializeComponent();

            InitWin();
            OpenWin();
        }

        #region 页转换

        /// <summary>
        /// Hooks the pager events once and shows an empty pager until a query sets the page count.
        /// Value 1 fits the designer range of 1 to 1000 before Maximum is narrowed to 1.
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            labelPageInfo.Text = "";
        }

        /// <summary>
        /// strSQLTmp must return a SysID column in display order. Everything is sent as one batch:
        /// clear this operator's and window's old numbering, number the new IDs, store them, and
        /// count them. For example, 45 rows with gnPageSize 20 give 45 / 20 = 2 with remainder 5,
        /// so 3 pages; the first page is then shown.
        /// </summary>
        private void QueryPage(string strSQLTmp)
        {
            string strSQL = "";
            string strErrInfo = "";
            DataTable dtTmp = null;

            // Old numbering for this operator and window is removed first, so rows from an earlier
            // query cannot mix with the new ShowIndex values. Other operators or windows keep
            // their own rows, because the key includes OprtNo and the form Name.
            strSQL = "Delete Mng_Page Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                    + " And WinName = '" + this.Name + "' ";

            // identity numbers the rows 1, 2, 3 and so on into ShowIndex as they are inserted.
            // ChgPage reads pages by these numbers, so they must follow the order of strSQLTmp.
            // The empty table is created first; the Insert with strSQLTmp's Order By then assigns
            // the numbers in that order.
            strSQL += "Select Top 0 TabA.SysID "
                    + " , identity( int ,1 ,1 ) As ShowIndex "
                    + " Into #Tmp_Page "
                    + " From ( " + strSQLTmp + " ) As TabA ";

            // This fills the temporary table in strSQLTmp's order, so each SysID gets its
            // ShowIndex.
            strSQL += "Insert Into #Tmp_Page(SysID) " + strSQLTmp + " ";

            // The operator and window name are stamped on each row, which is the key ChgPage
            // filters on.
            strSQL += "Insert Into Mng_Page(OprtNo ,WinName ,SysID ,ShowIndex) "
                    + " Select '" + HTGlobalInfo.gsOprtNo + "' ,'" + this.Name + "' ,SysID ,ShowIndex From #Tmp_Page ";

            strSQL += "Drop Table #Tmp_Page ";

            // The count is the last statement in the batch; the code reads RecordCount from the
            // first row of the table it gets back.
            strSQL += "Select Count(*) As RecordCount From Mng_Page Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                    + " And WinName = '" + this.Name + "' ";

            dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strErrInfo);
            // On failure the error is shown and the previous page, counts and grid stay as they
            // were.
            if (dtTmp == null)
            {
                WriteMsg(strErrInfo, true);
                return;
            }

            m_nQueryTotal = Convert.ToInt32(dtTmp.Rows[0]["RecordCount"]);
            m_nPageCount = m_nQueryTotal / HTGlobalInfo.gnPageSize;
            if ((m_nQueryTotal % HTGlobalInfo.gnPageSize) > 0)
            {
                m_nPageCount += 1;
            }

            // Keeps the page box within the new page count, so Goto cannot ask for a page beyond
            // the last.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = m_nPageCount;

            ChgPage(1);
        }

        /// <summary>
        /// Clamps the page index and sets the links. It then reads rows whose ShowIndex falls in
        /// (index − 1) × size and index × size. For example, page 3 with size 20 selects ShowIndex
        /// 41 to 60. When there are 0 pages the upper clamp runs last, so the index becomes 0, the
        /// range is &gt; −20 and &lt;= 0, and no rows come back.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            m_nPageIndex = nPageIndex;
            if (m_nPageIndex < 1) { m_nPageIndex = 1; }
            if (m_nPageIndex > m_nPageCount) { m_nPageIndex = m_nPageCount; }

            // Each link is disabled, then re-enabled by state: Goto when any page exists, First
            // and Prev after page 1, Next and Last while pages remain.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            if (m_nPageCount > 0) htLinkLabelGotoPage.Enabled = true;
            if (m_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            if (m_nPageCount > m_nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }

            labelPageInfo.Text = " 总行数：" + m_nQueryTotal + "      页数：" + m_nPageIndex + " / " + m_nPageCount.ToString();


            string strSQL = "";
            string strErrInfo = "";
            DataTable dtTmp = null;

            // The filter rests on the stored numbering, not on the original filters, and ordering
            // by ShowIndex restores the order QueryData chose.
            strSQL = m_strQuerySQL;
            strSQL += " And Mng_Page.OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                    + " And Mng_Page.WinName = '" + this.Name + "' "
                    + " And Mng_Page.ShowIndex > " + ((m_nPageIndex - 1) * HTGlobalInfo.gnPageSize)
                    + " And Mng_Page.ShowIndex <= " + (m_nPageIndex * HTGlobalInfo.gnPageSize)
                    + " Order By Mng_Page.ShowIndex ";
            dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strErrInfo);
            if (dtTmp == null)
            {
                WriteMsg(strErrInfo, true);
                return;
            }

            // The rows are stored before FillData runs, because FillData reads them from the
            // field.
            m_dtShowData = dtTmp;
            FillData();
        }

        /// <summary>
        /// Each navigation handler sets the index and leaves range checks to ChgPage. The links are
        /// disabled at the edges, so Prev and Next normally stay in range.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_nPageIndex = 1;
            ChgPage(m_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_nPageIndex--;
            ChgPage(m_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_nPageIndex++;
            ChgPage(m_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_nPageIndex = m_nPageCount;
            ChgPage(m_nPageIndex);
        }

        /// <summary>
        /// Reads the page box and skips the query when the number equals the page already shown.
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != m_nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Acts only on Enter in the box. The equality check keeps unchanged values from running
        /// the query again.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != m_nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #region 窗口初始化

        /// <summary>
        /// Sets up the pager, the event type choices, the default dates and the page query. Each
        /// combo begins with a blank entry, which QueryData reads as no filter because it checks
        /// the displayed text before using the value.
        /// </summary>
        private void InitWin()
        {
            ArrayList al = null;

            InitPage();       //页转换初始化

            /// 事件选择
            al = new ArrayList();
            // Blank first entry; its value is an empty string, which QueryData never converts
            // because the displayed text is empty.
            al.Add(new DictionaryEntry("", ""));
            // Values are the integer codes of HTEmpEvtType, matching what HR_EmpEvt.EvtType stores
            // and what the CellFormatting handler turns back into text.
            al.Add(new DictionaryEntry("开户", Convert.ToInt32(HTEmpEvtType.Evt10)));
            al.Add(new DictionaryEntry("冻结", Convert.ToInt32(HTEmpEvtType.Evt40)));
            al.Add(new DictionaryEntry("解冻", Convert.ToInt32(HTEmpEvtType.Evt50)));
            al.Add(new DictionaryEntry("销户", Convert.ToInt32(HTEmpEvtType.Evt90)));
            htComboBoxEvtType.DisplayMember = "Key";
            htComboBoxEvtType.ValueMember = "Value";
            htComboBoxEvtType.DataSource = al;
            htComboBoxEvtType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (al.Count > 0) { htComboBoxEvtType.SelectedIndex = 0; }

            /// 相关时间选择
            htCheckBoxModifyDay.Checked = false;
            // The date filter compares only the yyyy-MM-dd part, so the time parts set here do not
            // change which rows match.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-7);                 //七天前
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);     //今日最后一刻

            // Joins each numbered ID to its event, member and member type. ShowIndex and SysID are
            // selected because FillData and PointToDataGrid look those columns up by name.
            m_strQuerySQL = "Select "
                        + " Mng_Page.ShowIndex "
                        + " ,HR_EmpEvt.SysID "
                        + " ,HR_EmpType.EmpTypeName "
                        + " ,HR_Emp.EmpNo "
                        + " ,HR_Emp.EmpName "
                        + " ,HR_EmpEvt.EvtType "
                        + " ,HR_EmpEvt.EvtTime "
                        + " ,HR_EmpEvt.Computer "
                        + " ,HR_EmpEvt.ComputerIP "
                        + " ,HR_EmpEvt.DevMacAddr "
                        + " ,HR_EmpEvt.DevRecNo "
                        + " ,HR_EmpEvt.CreateBy "
                        + " ,HR_EmpEvt.CreateDay "
                        + " ,HR_EmpEvt.Remark "
                        + " From Mng_Page "
                        + " ,HR_EmpEvt "
                        + " ,HR_Emp "
                        + " ,HR_EmpType "
                        + " Where HR_EmpEvt.SysID = Mng_Page.SysID "
                        + " And HR_EmpEvt.Emp = HR_Emp.SysID "
                        + " And HR_Emp.EmpType = HR_EmpType.SysID ";
        }

        /// <summary>
        /// Logs entry into the window, applies permissions, and loads the member type and operator
        /// lists. A failed load shows the error and returns, which leaves the later lists unloaded.
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★会员卡片-■会员事件", Convert.ToInt32(HTLogType.Query));

            // Permission keys are the form Name plus a suffix; a missing right disables the
            // matching button instead of hiding it.
            if (!PelraRiaData.CheckOprtFun(this.Name + "_Query", false)) htButtonNormalQuery.Enabled = false;
            if (!PelraRiaData.CheckOprtFun(this.Name + "_Export", false)) htButtonNormalExport.Enabled = false;


            string strSQL = "";
            string strErrInfo = "";
            DataTable dtTmp = null;

            /// 会员类型
            strSQL = "Select SysID ,EmpTypeName  From HR_EmpType  Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + " Order By ShowIndex ";
            dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strErrInfo);
            if (dtTmp == null)
            {
                WriteMsg(strErrInfo, true);
                return;
            }
            m_dtEmpType = dtTmp;

            // Items pair the type name with its SysID as a string; QueryData sends that string as
            // the EmpType filter.
            ArrayList al = new ArrayList();
            al.Add(new DictionaryEntry("", ""));
            foreach (DataRow dr in m_dtEmpType.Rows)
            {
                al.Add(new DictionaryEntry(Convert.ToString(dr["EmpTypeName"]), Convert.ToString(dr["SysID"])));
            }
            htComboBoxEmpType.DisplayMember = "Key";
            htComboBoxEmpType.ValueMember = "Value";
            htComboBoxEmpType.DataSource = al;
            htComboBoxEmpType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (al.Count > 0) { htComboBoxEmpType.SelectedIndex = 0; }

            /// 操作员
            strSQL = "Select SysID ,OprtName + '[' + OprtNo + ']' As OprtNoName  From Mng_Oprt  Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal);
            // An operator without owner rights only sees operators whose IsOwner is 'N'.
            if (!HTGlobalInfo.gbIsOwnerOprt) { strSQL += " And IsOwner = 'N' "; }
            strSQL += " Order By ShowIndex ";
            dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strErrInfo);
            if (dtTmp == null)
            {
                WriteMsg(strErrInfo, true);
                return;
            }
            m_dtOprt = dtTmp;

            al = new ArrayList();
            al.Add(new DictionaryEntry("", ""));
            foreach (DataRow dr in m_dtOprt.Rows)
            {
                al.Add(new DictionaryEntry(Convert.ToString(dr["OprtNoName"]), Convert.ToString(dr["SysID"])));
            }
            htComboBoxOprt.DisplayMember = "Key";
            htComboBoxOprt.ValueMember = "Value";
            htComboBoxOprt.DataSource = al;
            htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
            if (al.Count > 0) { htComboBoxOprt.SelectedIndex = 0; }
        }

        #endregion

        #region 查询数据方法

        /// <summary>
        /// Builds the SysID query from the filters and hands it to QueryPage. Each condition is
        /// added only when its input is not blank.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            string strSQL = "";

            // Top allows this text, with its Order By, to be wrapped as a derived table in
            // QueryPage, which SQL Server accepts only when TOP is present.
            strSQL = " Select Top 10000000 HR_EmpEvt.SysID "
                    + " From HR_EmpEvt "
                    + " ,HR_Emp "
                    + " Where HR_EmpEvt.Emp = HR_Emp.SysID ";

            // Used only when the box is ticked. Style 121 starts with yyyy-mm-dd, so the first 10
            // characters hold the date and are compared as strings, inclusive at both ends.
            if (htCheckBoxModifyDay.Checked)
            {
                strSQL += " And Convert(varchar(10) ,HR_EmpEvt.EvtTime ,121) >= '" + htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "' ";
                strSQL += " And Convert(varchar(10) ,HR_EmpEvt.EvtTime ,121) <= '" + htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "' ";
            }
            // Single quotes are doubled, and the text may match anywhere in the number, the name
            // or the EmpJX column.
            if (htTextBoxEmpNo.Text.Trim().Length > 0)
            {
                string strEmpNo = htTextBoxEmpNo.Text.Replace("'", "''");
                strSQL += " And ( HR_Emp.EmpNo like '%" + strEmpNo + "%' "
                        + " OR HR_Emp.EmpName like '%" + strEmpNo + "%' "
                        + " OR HR_Emp.EmpJX like '%" + strEmpNo + "%' ) ";
            }
            if (htTextBoxEmpIDNo.Text.Trim().Length > 0)
            {
                string strEmpIDNo = htTextBoxEmpIDNo.Text.Replace("'", "''");
                strSQL += " And ( HR_Emp.EmpIDNo Like '%" + strEmpIDNo + "%' "
                        + " OR HR_Emp.LinkInfo like '%" + strEmpIDNo + "%' "
                        + " OR HR_Emp.Address like '%" + strEmpIDNo + "%' ) ";
            }
            // The displayed text decides whether to filter, but the SysID from SelectedValue is
            // what gets compared.
            if (htComboBoxEmpType.Text.Trim().Length > 0)
            {
                strSQL += " And HR_Emp.EmpType = '" + Convert.ToString(htComboBoxEmpType.SelectedValue).Replace("'", "''") + "' ";
            }
            if (htComboBoxEvtType.Text.Trim().Length > 0)
            {
                // SelectedValue here is the integer code from InitWin's list.
                strSQL += " And HR_EmpEvt.EvtType = " + Convert.ToInt32(htComboBoxEvtType.SelectedValue);
            }
            if (htComboBoxOprt.Text.Trim().Length > 0)
            {
                // The combo text, in the form "name[number]", is compared with CreateBy and
                // ModifyBy; a match in either column is enough.
                string strOprt = htComboBoxOprt.Text.Replace("'", "''");
                strSQL += " And ( HR_EmpEvt.CreateBy = '" + strOprt + "' ";
                strSQL += " Or HR_EmpEvt.ModifyBy = '" + strOprt + "' ";
                strSQL += " ) ";
            }
            if (textBoxTextValue.Text.Trim().Length > 0)
            {
                strSQL += " And HR_EmpEvt.Remark like '%" + textBoxTextValue.Text.Replace("'", "''") + "%' ";
            }
            // Newest events first; QueryPage turns this order into ShowIndex 1, 2, 3 and so on.
            strSQL += " Order By HR_EmpEvt.EvtTime Desc";


            QueryPage(strSQL);
        }

        /// <summary>
        /// Rebinds the grid to the current page and sets each column's header, width and alignment
        /// by column name. Each named column must be in m_dtShowData, which m_strQuerySQL provides.
        /// </summary>
        private void FillData()
        {
            /// 数据源
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();

            htDataGridView1.DataSource = m_dtShowData.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;    //表头高度可变
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // SysID is hidden but kept, because RefreshData and PointToDataGrid read it to find
            // rows.
            htDataGridView1.Columns["SysID"].Visible = false;

            DataGridViewColumn dgvc = null;
            dgvc = htDataGridView1.Columns["ShowIndex"];
            dgvc.HeaderText = "序号";
            dgvc.Width = 60;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["EmpNo"];
            dgvc.HeaderText = "会员编号";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["EmpName"];
            dgvc.HeaderText = "会员姓名";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["EmpTypeName"];
            dgvc.HeaderText = "会员类型";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The format shows seconds; it applies only when the cell value is a date.
            dgvc = htDataGridView1.Columns["EvtTime"];
            dgvc.HeaderText = "操作时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The raw column holds the integer code; htDataGridView1_CellFormatting swaps in the
            // text for display.
            dgvc = htDataGridView1.Columns["EvtType"];
            dgvc.HeaderText = "操作类型";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["Computer"];
            dgvc.HeaderText = "计算机";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["ComputerIP"];
            dgvc.HeaderText = "IP地址";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["DevMacAddr"];
            dgvc.HeaderText = "设备MAC";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["DevRecNo"];
            dgvc.HeaderText = "记录号";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["CreateBy"];
            dgvc.HeaderText = "创建人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["CreateDay"];
            dgvc.HeaderText = "创建时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 300;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// The grid control does the export, so it covers only the page on screen.
        /// </summary>
        private void ExportData()
        {
            htDataGridView1.Export();
        }

        #endregion

        #region 按键功能

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data reloads.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // A passed SysID is used in preference to the grid's current row; with neither,
            // nothing is reselected.
            string strSysID = "";

            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null) strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // The reload returns to page 1 through QueryPage, so a row that was on a later page
            // will not be found afterwards.
            QueryData();

            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位数据表
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan by SysID. A match moves the binding position of the grid's DataView,
            // which changes the current row; no match leaves the position unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }        

        #endregion

        #region 事件处理

        #region 使用HT自定义事件
        /// <summary>
        /// Runs the query with the filters as they are now and starts at page 1.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Runs when the export button is clicked, which OpenWin disables without the export right.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        /// <summary>
        /// Replaces each EvtType code with its text from HTEnumInfo.GetEmpEvtType. The value is
        /// read from the bound DataView at the row index, not from the cell. Any exception is
        /// swallowed, which leaves the cell showing its raw value.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Upper-casing both names makes the column match ignore case.
                string strColName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                if (strColName == "EvtType".ToUpper())
                {
                    int nValue = Convert.ToInt32(((DataView)htDataGridView1.DataSource)[e.RowIndex][strColName]);
                    e.Value = HTEnumInfo.GetEmpEvtType(nValue);
                }
            }
            catch
            {}
        }
        #endregion       

        #endregion
    }
}
