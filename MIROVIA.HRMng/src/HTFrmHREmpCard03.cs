/*
 * Lists member log entries from HR_EmpLog, joined to HR_Emp and HR_EmpType, filtered by the
 * controls in the left panel and shown one page at a time. The constructor runs InitWin, which
 * wires the paging links, fills the status list, sets the default dates and stores the page Select
 * in m_strQuerySQL, and then OpenWin, which applies permissions and loads the type and operator
 * lists. A query goes QueryData → QueryPage → ChgPage → FillData: QueryData builds an ordered
 * Select of log SysIDs from the filters, QueryPage numbers those ids into Mng_Page under this
 * operator's number and this window's Name and counts them, ChgPage picks one ShowIndex range out
 * of Mng_Page, and FillData binds and styles that page. m_strQuerySQL, m_nPageCount and
 * m_nPageIndex are the state these steps share, so m_strQuerySQL must be set before any page is
 * loaded. RefreshWin runs the same query again and then reselects the row that was current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.HRMng
{
    /// <summary>
    /// 人力资源-会员卡片03-日志
    /// </summary>

    public partial class HTFrmHREmpCard03 : HTBaseWin03
    {
        #region 变量

        /// <summary>
        /// Set once in InitWin and never changed later. It ends inside its Where clause with no
        /// Order By, so that ChgPage can append "And Mng_Page..." conditions and its own Order By.
        /// Any column renamed here must also be renamed in FillData, which looks columns up by
        /// these names.
        /// </summary>
        private string m_strQuerySQL = ""; //查询主表的SQL

        //附加属性数据
        private DataTable m_dtEmpType; //..类型
        /// <summary>
        /// Filled by OpenWin from Mng_Oprt. The combo shows its OprtNoName text ("name[number]"),
        /// and QueryData filters on that shown text rather than on the SysID value.
        /// </summary>
        private DataTable m_dtOprt; //..操作员

        //数据对象
        private DataTable m_dtShowData = null; //当前显示Table

        //分页
        private int m_nQueryTotal; //本次查询总记录数
        /// <summary>
        /// Ceiling of m_nQueryTotal / gnPageSize, and 0 when the query matched no rows.
        /// </summary>
        private int m_nPageCount; //计算页数
        /// <summary>
        /// One-based index, clamped by ChgPage. It becomes 0 when m_nPageCount is 0, because the
        /// upper clamp runs after the lower one.
        /// </summary>
        private int m_nPageIndex; //当前页

        #endregion

        #region 构造

        /// <summary>
        /// No query runs here, so the grid stays empty until Query is clicked or RefreshWin is
        /// called.
        /// </summary>
        public HTFrmHREmpCard03()
        {
            InitializeComponent();
            // InitWin must run before OpenWin. The paging handlers are attached here, once, and
            // m_strQuerySQL is set here.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// Attaches the paging handlers and disables every link until a query has given a page
        /// count. It is called only from InitWin, so each handler is attached once.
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

            // Value is set to 1 before Maximum is lowered from the designer's 1000 to 1, so the
            // value stays inside the new range.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            labelPageInfo.Text = "";
        }

        /// <summary>
        /// strSQLTmp must select a single column of HR_EmpLog SysIDs in display order. It is placed
        /// inside a derived table, and SQL Server accepts an Order By there only together with Top,
        /// which is why QueryData adds Top. The whole batch runs as one call: clear this window's
        /// old rows, number the ids into a temp table, copy them into Mng_Page, drop the temp
        /// table, and return the count.
        /// </summary>
        private void QueryPage(string strSQLTmp)
        {
            string strError = "";
            string strSQL = "";
            DataTable dtTmp = null;

            // The delete is limited to this operator and this window's Name, so other operators'
            // or other windows' paging rows in Mng_Page are left alone. ChgPage filters on the
            // same two keys.
            strSQL = "Delete Mng_Page Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                   + " And WinName = '" + this.Name + "' "
                   ;
            // The identity column numbers the rows 1, 2, 3… in the order of strSQLTmp's own
            // Order By, and ShowIndex is what ChgPage pages on: the empty table is created first,
            // and the Insert with that Order By then assigns the numbers.
            strSQL += "Select Top 0 TabA.SysID "
                    + "  , identity( int ,1 ,1 ) As ShowIndex "
                    + " Into #Tmp_Page "
                    + " From ( " + strSQLTmp + " ) As TabA "
                    ;
            // The Select runs a second time here to fill the empty table, and the identity gives 1
            // to the first row in its Order By.
            strSQL += "Insert Into #Tmp_Page(SysID) " + strSQLTmp + " ";
            // Copies the numbered ids into the shared table, tagged with the operator and window
            // keys that the count below and ChgPage both filter on.
            strSQL += "Insert Into Mng_Page(OprtNo ,WinName ,SysID ,ShowIndex) "
                    + " Select '" + HTGlobalInfo.gsOprtNo + "' ,'" + this.Name + "' ,SysID ,ShowIndex From #Tmp_Page "
                    ;
            strSQL += "Drop Table #Tmp_Page "; //删除临时表
            //得到SQL,构造结果集
            strSQL += "Select Count(*) As RecordCount From Mng_Page Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                    + " And WinName = '" + this.Name + "' "
                    + " " //指定到该WinName,防止开多个窗体进行查询时数据的冲突出错
                    ;
            // The count Select is the last one in the batch. The code then reads RecordCount from
            // row 0 of the returned table.
            dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strError);
            if (dtTmp == null)
            {
                // On failure the error is shown, and the page count, the spinner range and the
                // grid keep their values from the last query.
                WriteMsg(strError, true);
                return;
            }

            //计算分页数
            m_nQueryTotal = Convert.ToInt32(dtTmp.Rows[0]["RecordCount"]);
            // Integer division plus one page for any remainder. For 45 rows and a page size of 20:
            // 45 / 20 = 2, 45 % 20 = 5 > 0, so there are 3 pages.
            m_nPageCount = m_nQueryTotal / HTGlobalInfo.gnPageSize;
            //处理余数页
            if ((m_nQueryTotal % HTGlobalInfo.gnPageSize) > 0)
            {
                m_nPageCount += 1;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the spinner to the real page range, so Goto and Enter cannot ask for a page
            // past the end.
            htNumericUpDownPageIndex.Maximum = m_nPageCount;

            // Every new query starts at the first page, whatever page was shown before.
            ChgPage(1);
        }

        /// <summary>
        /// Clamps the requested page, updates the link states and the label, then loads only the
        /// rows whose ShowIndex falls in that page. For page 2 with a page size of 20 it keeps
        /// ShowIndex &gt; 20 and &lt;= 40, which are rows 21 to 40. For 0 pages the index becomes
        /// 0, the range is &gt; -20 and &lt;= 0, the grid gets no rows and the label reads 0 / 0.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            //得到页索引
            m_nPageIndex = nPageIndex;
            //匹配边界条件
            if (m_nPageIndex < 1)
            {
                m_nPageIndex = 1;
            }
            if (m_nPageIndex > m_nPageCount)
            {
                m_nPageIndex = m_nPageCount;
            }

            //导航状态
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            // Goto is enabled whenever at least one page exists, even when there is only one.
            if (m_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            if (m_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            // Next and Last are enabled only while later pages remain, and First and Prev only
            // after page 1. This keeps the ++ and -- handlers inside the valid range.
            if (m_nPageCount > m_nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }
            //记录页信息
            labelPageInfo.Text = " 总行数：" + m_nQueryTotal.ToString() + "      页数：" + m_nPageIndex.ToString() + " / " + m_nPageCount.ToString();

            //添加页定位
            string strError = "";
            string strSQL = "";
            // The appended clauses go onto a copy, so m_strQuerySQL stays the same for the next
            // call.
            strSQL = m_strQuerySQL;
            strSQL += " And Mng_Page.OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                    + " And Mng_Page.WinName = '" + this.Name + "' "
                    + " And Mng_Page.ShowIndex > " + ((m_nPageIndex - 1) * HTGlobalInfo.gnPageSize).ToString()
                    + " And Mng_Page.ShowIndex <= " + (m_nPageIndex * HTGlobalInfo.gnPageSize).ToString()
                    + " Order By Mng_Page.ShowIndex "
                    ;
            DataTable dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strError);
            // By this point the label and the links already show the new page. On failure the grid
            // keeps the rows of the previous page.
            if (dtTmp == null)
            {
                WriteMsg(strError, true);
                return;
            }
            // FillData reads this table. It is set only after a successful load, so FillData never
            // sees null from this path.
            m_dtShowData = dtTmp;
            //显示
            FillData();
        }

        void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_nPageIndex = 1;
            ChgPage(m_nPageIndex);
        }
        void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes below 1 only if the link were clicked while disabled. ChgPage would clamp that
            // case back to 1.
            m_nPageIndex--;
            ChgPage(m_nPageIndex);
        }
        void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_nPageIndex++;
            ChgPage(m_nPageIndex);
        }
        void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_nPageIndex = m_nPageCount;
            ChgPage(m_nPageIndex);
        }
        void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the spinner, whose range QueryPage set to 1..m_nPageCount. Choosing the page
            // already shown does not reload it.
            int nTmp = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nTmp != m_nPageIndex)
            {
                ChgPage(nTmp);
            }
        }
        void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler acts only on Enter, and it reloads only when the value has
            // changed.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nTmp = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nTmp != m_nPageIndex)
            {
                ChgPage(nTmp);
            }
        }

        /// <summary>
        /// Wires paging, fills the status list, sets the default dates and stores the page Select
        /// in m_strQuerySQL.
        /// </summary>
        private void InitWin()
        {
            //分页
            InitPage();

            //状态
            List<DictionaryEntry> list = new List<DictionaryEntry>();
            // The blank first entry means "no filter". QueryData skips a combo whose shown Text is
            // blank.
            list.Add(new DictionaryEntry("", ""));
            // The values are ints, because QueryData converts SelectedValue with Convert.ToInt32
            // and writes it into the SQL without quotes.
            list.Add(new DictionaryEntry("正常", (int)HTEmpStatus.emEmpStatus20Normal));
            list.Add(new DictionaryEntry("冻结", (int)HTEmpStatus.emEmpStatus40Conge));
            list.Add(new DictionaryEntry("销户", (int)HTEmpStatus.emEmpStatus60Close));
            htComboBoxEmpStatus.DisplayMember = "Key";
            htComboBoxEmpStatus.ValueMember = "Value";
            htComboBoxEmpStatus.DataSource = list;
            htComboBoxEmpStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (list.Count > 0)
            {
                htComboBoxEmpStatus.SelectedIndex = 0;
            }

            htCheckBoxModifyDay.Checked = false;
            // The range covers the last seven days up to 23:59:59 today: the end value is midnight
            // tomorrow minus one second. The dates are used only while htCheckBoxModifyDay is
            // checked, and QueryData compares only their date parts.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-7);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            //主表SQL
            m_strQuerySQL = ""
                          + "Select  Mng_Page.ShowIndex "
                          + "  ,HR_EmpLog.SysID "
                          + "  ,HR_EmpType.EmpTypeName "
                          + "  ,HR_Emp.EmpName + '[' + HR_Emp.EmpNo + ']' As EmpNoName "
                          + "  ,HR_EmpLog.LogTime "
                          + "  ,HR_EmpLog.LogText "
                          + "  ,HR_EmpLog.Computer "
                          + "  ,HR_EmpLog.ComputerIP "
                          + "  ,HR_EmpLog.CreateBy "
                          + "  ,HR_EmpLog.CreateDay "
                          + "  ,HR_EmpLog.Remark "
                          + "  From Mng_Page ,HR_EmpLog ,HR_Emp ,HR_EmpType "
                          + "  Where HR_Emp.EmpType = HR_EmpType.SysID "
                          + "  And HR_EmpLog.SysID = Mng_Page.SysID "
                          + "  And HR_EmpLog.Emp = HR_Emp.SysID "
                          + ""
                          ;


        }
        #endregion

        #region 打开
        /// <summary>
        /// Logs that the window was opened, disables Query and Export when the operator lacks those
        /// rights, and loads the type and operator lookups. If a load fails it returns early, so
        /// the operator combo is not filled when the type load fails.
        /// </summary>
        private void OpenWin()
        {
            int i;
            string strSQL = "";
            string strError = "";
            DataTable dtTmp = null;

            //记录日志
            PelraRiaData.WriteOprtLog("进入窗口 ★会员卡片-■会员日志", (int)HTLogType.emLogType30UI操作);

            //窗体权限
            if (!PelraRiaData.CheckOprtFun(this.Name + "_Query", false)) //查询
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!PelraRiaData.CheckOprtFun(this.Name + "_Export", false)) //导出
            {
                htButtonNormalExport.Enabled = false;
            }

            //类型数据
            strSQL = "Select SysID ,EmpTypeName "
                   + " From HR_EmpType "
                   + " Where RowStatus = " + ((int)HTRowStatus.emRowStatus20Normal).ToString() + " "
                   + " Order By ShowIndex "
                   ;
            dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strError);
            if (dtTmp == null)
            {
                WriteMsg(strError, true);
                return;
            }
            m_dtEmpType = dtTmp;
            List<DictionaryEntry> listEmpType = new List<DictionaryEntry>();
            listEmpType.Add(new DictionaryEntry("", ""));
            for (i = 0; i < m_dtEmpType.Rows.Count; i++)
            {
                // The value is the type SysID as a string. QueryData compares it with
                // HR_Emp.EmpType as a quoted literal.
                listEmpType.Add(new DictionaryEntry(Convert.ToString(m_dtEmpType.Rows[i]["EmpTypeName"]) ,Convert.ToString(m_dtEmpType.Rows[i]["SysID"])));
            }
            htComboBoxEmpType.DisplayMember = "Key";
            htComboBoxEmpType.ValueMember = "Value";
            htComboBoxEmpType.DataSource = listEmpType;
            htComboBoxEmpType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listEmpType.Count > 0)
            {
                htComboBoxEmpType.SelectedIndex = 0;
            }

            //操作员数据
            strSQL = "Select SysID ,OprtName + '[' + OprtNo + ']' As OprtNoName "
                   + " From Mng_Oprt "
                   + " Where RowStatus = " + ((int)HTRowStatus.emRowStatus20Normal).ToString() + " "
                   ;
            //系统管理员，可以对其他所有记录进行访问
            if (!HTGlobalInfo.gbIsOwnerOprt)
            {
                // When the current operator is not an owner operator, owner operators are left out
                // of the list.
                strSQL += " And IsOwner = 'N' "
                        ;
            }
            strSQL += " Order By ShowIndex "
                    ;
            dtTmp = HTDataInfo.GetDataBySQL(strSQL, ref strError);
            if (dtTmp == null)
            {
                WriteMsg(strError, true);
                return;
            }
            m_dtOprt = dtTmp;
            List<DictionaryEntry> listOprt = new List<DictionaryEntry>();
            // A blank first entry, as in the other combos, so that no operator filter is applied
            // by default.
            listOprt.Add(new DictionaryEntry("", ""));
            for (i = 0; i < m_dtOprt.Rows.Count; i++)
            {
                listOprt.Add(new DictionaryEntry(Convert.ToString(m_dtOprt.Rows[i]["OprtNoName"]), Convert.ToString(m_dtOprt.Rows[i]["SysID"])));
            }
            htComboBoxOprt.DisplayMember = "Key";
            htComboBoxOprt.ValueMember = "Value";
            htComboBoxOprt.DataSource = listOprt;
            htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listOprt.Count > 0)
            {
                htComboBoxOprt.SelectedIndex = 0;
            }


        }
        #endregion

        #region 查询数据
        private void QueryData()
        {
            // Clears any earlier message before a new query.
            WriteMsg("", false);

            string strError = "";
            // Starts from all log rows joined to their member and adds one And clause for each
            // filled-in control. The Top is there only because QueryPage nests this Select in a
            // derived table that keeps its Order By.
            string strSQL = "";

            //生成查询条件
            strSQL = "Select Top 10000000 HR_EmpLog.SysID From HR_EmpLog ,HR_Emp "
                   + " Where HR_EmpLog.Emp = HR_Emp.SysID "
                   ;
            //FromDay
            if (htCheckBoxModifyDay.Checked)
            {
                // Style 121 turns LogTime into yyyy-mm-dd…, and the first 10 characters are
                // compared as text with the picked dates. Both ends count as whole days and are
                // inclusive.
                strSQL += " And Convert(varchar(10) ,HR_EmpLog.LogTime ,121) >= '" + htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "' ";
                strSQL += " And Convert(varchar(10) ,HR_EmpLog.LogTime ,121) <= '" + htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "' ";
            }
            if (htTextBoxEmpNo.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so that the typed text stays inside the SQL string
                // literal. The text is matched as a substring of member number, name or EmpJX.
                string strEmpNo = htTextBoxEmpNo.Text.Replace("'", "''");
                strSQL += " And ( HR_Emp.EmpNo like '%" + strEmpNo + "%' "
                        + " OR HR_Emp.EmpName like '%" + strEmpNo + "%' "
                        + " OR HR_Emp.EmpJX like '%" + strEmpNo + "%' "
                        + " ) ";
            }
            if (htTextBoxEmpIDNo.Text.Trim().Length > 0)
            {
                // Matched as a substring of ID number, contact info or address.
                string strEmpIDNo = htTextBoxEmpIDNo.Text.Replace("'", "''");
                strSQL += " And ( HR_Emp.EmpIDNo Like '%" + strEmpIDNo + "%' "
                        + " OR HR_Emp.LinkInfo like '%" + strEmpIDNo + "%' "
                        + " OR HR_Emp.Address like '%" + strEmpIDNo + "%' "
                        + " ) ";
            }
            // The test uses the shown Text, but the filter uses SelectedValue, which is the type
            // SysID.
            if (htComboBoxEmpType.Text.Trim().Length > 0)
            {
                strSQL += " And HR_Emp.EmpType = '" + Convert.ToString(htComboBoxEmpType.SelectedValue).Replace("'", "''") + "' ";
            }
            if (htComboBoxEmpStatus.Text.Trim().Length > 0)
            {
                // Status values are ints from InitWin's list, so they are written into the SQL
                // without quotes.
                strSQL += " And HR_Emp.EmpStatus = " + Convert.ToInt32(htComboBoxEmpStatus.SelectedValue).ToString();
            }
            if (htComboBoxOprt.Text.Trim().Length > 0)
            {
                // Uses the shown "name[number]" text and compares it with the member record's
                // CreateBy and ModifyBy, not with fields of the log row.
                string strOprt = htComboBoxOprt.Text.Replace("'", "''");
                strSQL += " And ( HR_Emp.CreateBy = '" + strOprt + "' "
                        + " Or HR_Emp.ModifyBy = '" + strOprt + "' "
                        + " ) ";
            }
            if (textBoxTextValue.Text.Trim().Length > 0)
            {
                // Keeps logs whose LogText contains the typed text. Quotes are doubled here as in
                // the other text filters.
                strSQL += " And HR_EmpLog.LogText like '%" + textBoxTextValue.Text.Replace("'", "''") + "%' ";
            }
            // Newest logs come first. This order becomes ShowIndex in QueryPage, and ChgPage pages
            // by it.
            strSQL += " Order By HR_EmpLog.LogTime Desc";
            //记录
            QueryPage(strSQL);
        }
        #endregion

        #region 显示数据
        private void FillData()
        {
            htDataGridView1.BeginInit();
            //①设置数据源
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            htDataGridView1.DataSource = m_dtShowData.DefaultView;
            //②设置其他属性
            htDataGridView1.AllowUserToAddRows = false; //不显示添加行
            htDataGridView1.AllowUserToDeleteRows = false; //不允许删除行
            htDataGridView1.AllowUserToOrderColumns = true; //允许拖动列
            htDataGridView1.AllowUserToResizeColumns = true; //允许调整列大小
            htDataGridView1.AllowUserToResizeRows = false; //不允许调整行大小
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); //设置行高
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //③设置列样式
            htDataGridView1.Columns["SysID"].Visible = false;
            DataGridViewColumn dgvcShowIndex = htDataGridView1.Columns["ShowIndex"];
            dgvcShowIndex.HeaderText = "序号";
            dgvcShowIndex.Width = 60;
            dgvcShowIndex.ReadOnly = true;
            dgvcShowIndex.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcShowIndex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcShowIndex.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcEmpNoName = htDataGridView1.Columns["EmpNoName"];
            dgvcEmpNoName.HeaderText = "会员";
            dgvcEmpNoName.Width = 130;
            dgvcEmpNoName.ReadOnly = true;
            dgvcEmpNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcEmpNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcEmpNoName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcEmpTypeName = htDataGridView1.Columns["EmpTypeName"];
            dgvcEmpTypeName.HeaderText = "会员类型";
            dgvcEmpTypeName.Width = 100;
            dgvcEmpTypeName.ReadOnly = true;
            dgvcEmpTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcEmpTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcEmpTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcLogTime = htDataGridView1.Columns["LogTime"];
            dgvcLogTime.HeaderText = "操作时间";
            dgvcLogTime.Width = 150;
            dgvcLogTime.ReadOnly = true;
            dgvcLogTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcLogTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcLogTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcLogTime.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcLogText = htDataGridView1.Columns["LogText"];
            dgvcLogText.HeaderText = "日志内容";
            dgvcLogText.Width = 600;
            dgvcLogText.ReadOnly = true;
            dgvcLogText.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcLogText.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcLogText.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcComputer = htDataGridView1.Columns["Computer"];
            dgvcComputer.HeaderText = "操作电脑";
            dgvcComputer.Width = 120;
            dgvcComputer.ReadOnly = true;
            dgvcComputer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcComputer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcComputer.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcComputerIP = htDataGridView1.Columns["ComputerIP"];
            dgvcComputerIP.HeaderText = "操作电脑IP";
            dgvcComputerIP.Width = 120;
            dgvcComputerIP.ReadOnly = true;
            dgvcComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcComputerIP.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcCreateBy = htDataGridView1.Columns["CreateBy"];
            dgvcCreateBy.HeaderText = "创建人";
            dgvcCreateBy.Width = 140;
            dgvcCreateBy.ReadOnly = true;
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcCreateDay = htDataGridView1.Columns["CreateDay"];
            dgvcCreateDay.HeaderText = "创建时间";
            dgvcCreateDay.Width = 150;
            dgvcCreateDay.ReadOnly = true;
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcRemark = htDataGridView1.Columns["Remark"];
            dgvcRemark.HeaderText = "备注";
            dgvcRemark.Width = 300;
            dgvcRemark.ReadOnly = true;
            dgvcRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRemark.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.EndInit();

        }
        #endregion

        #region 导出数据
        private void ExportData()
        {
            //导出到Excel
            htDataGridView1.Export();
        }
        #endregion

        #region 刷新
        public override void RefreshWin()
        {
            // The base refresh runs first, then this form's data is queried again.
            base.RefreshWin();
            
            RefreshData();
        }
        /// <summary>
        /// Remembers a row id, either the given one or the current row's SysID, reruns the query,
        /// and selects that row again. QueryData always goes back to page 1, so the row is found
        /// again only if it is on the new first page.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strID = "";
            if (strDataGridValue != "")
            {
                strID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            QueryData();

            PointToDataGrid(strID); //重定位
        }
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan over the rows of the current page only. When the id is not found, or
            // is "", the position the binding set is left as it is.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moves the position of the grid's DataView binding, which makes the matching
                    // row current.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region 查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Every query rebuilds this window's Mng_Page rows and shows page 1.
            QueryData();
        }
        #endregion

        #region 导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        #endregion


    }

}
