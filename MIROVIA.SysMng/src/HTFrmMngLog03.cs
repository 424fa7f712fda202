#region < 文 件 说 明 区 >
// 备        注：
//     显示日志，含分页

#endregion < 文 件 说 明 区 >
using System;
using System.Windows.Forms;
using MIROVIA.Controls;
using System.Data;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Collections.Generic;
using System.Collections;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// A log viewer window. QueryData turns the filter controls into a query for matching Mng_Log
    /// SysIDs. QueryPage numbers those IDs into Mng_Page under this operator and window name.
    /// ChgPage joins Mng_Page back to Mng_Log to load one page at a time into the grid, with the
    /// paging state held in the m_n fields.
    /// </summary>
    public class HTFrmMngLog03 : HTBaseWin03
    {
        #region 变量

        /// <summary>
        /// Base page query that InitWin sets. It ends inside a Where clause, so ChgPage can append
        /// And terms for operator, window and the ShowIndex range, then an Order By. Its column
        /// aliases are the names FillData and the CellFormatting handler look up.
        /// </summary>
        private string m_strQuerySQL = "";
        /// <summary>
        /// Table for the current page only. ChgPage writes it just before FillData binds its
        /// DefaultView.
        /// </summary>
        private DataTable m_dtShowData;

        /// <summary>
        /// Number of Mng_Page rows stored for this operator and window by the last successful
        /// QueryPage. It is shown in the page label.
        /// </summary>
        private int m_nQueryTotal;
        /// <summary>
        /// Derived in QueryPage from the total and gnPageSize. It is 0 when the query matched
        /// nothing.
        /// </summary>
        private int m_nPageCount;
        /// <summary>
        /// Current page. ChgPage keeps it within 1 to the page count, except when the count is 0,
        /// where it ends at 0.
        /// </summary>
        private int m_nPageIndex;


        #endregion 变量

        #region 构造函数

        public HTFrmMngLog03()
        {
            // InitializeComponent has to come first because InitPage and InitWin set properties on
            // the controls it creates.
            InitializeComponent();

            // InitWin must run first: it wires the pager and sets m_strQuerySQL before OpenWin
            // fills the operator list.
            InitWin();
            // OpenWin only prepares the operator list. No log query runs here, so the grid stays
            // empty until the Query button or RefreshWin calls QueryData.
            OpenWin();
        }
        #endregion 构造函数

        #region 私有函数 分页

        /// <summary>
        /// Puts the pager in its empty state: every link disabled, the spinner pinned to 1 and the
        /// page label blank.
        /// </summary>
        private void InitPage()
        {
            // Handlers are attached here and not in the designer code. InitPage runs once per
            // window, so each handler is attached once.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);


            // Navigation stays disabled until a query has set a page count.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set to 1 before the range is narrowed, so it lies inside both the designer
            // range of 1 to 1000 and the new range of 1 to 1.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            // The upper bound stays 1 until QueryPage replaces it with the real page count.
            htNumericUpDownPageIndex.Maximum = 1;

            labelPageInfo.Text = "";
        }
        /// <summary>
        /// Sends one SQL batch through GetDataBySQL. The batch deletes this operator's and window's
        /// old Mng_Page rows, numbers the SysIDs returned by strSQLTmp, stores them and counts
        /// them. strSQLTmp must return just a SysID column, because it is used both as a derived
        /// table and as an Insert source.
        /// </summary>
        private void QueryPage(string strSQLTmp)
        {
            string strMsgText = "";
            string strSQLBuffer = "";
            DataTable dtData = null;

            //--清除条件
            strSQLBuffer =
                "Delete Mng_Page " +
                "Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' " +
                " And WinName = '" + this.Name + "' ";
            //--插入分页条件
            strSQLBuffer +=
                "Select Top 0 TabA.SysID " +
                "  , identity( int ,1 ,1 ) As ShowIndex " +
                "  Into #Tmp_Page " +
                "  From ( " + strSQLTmp + " ) As TabA ";
            // Select Top 0 Into only creates #Tmp_Page, copying SysID's column type and adding the
            // identity column, with no rows. This Insert then fills it. SQL Server rejects an
            // Order By inside a derived table unless it has Top, which is why the caller's query
            // carries Top.
            strSQLBuffer +=
                "Insert Into #Tmp_Page(SysID) " + strSQLTmp + " ";
            // The identity column numbers the result rows 1, 2, 3 and so on into #Tmp_Page, in the
            // order of strSQLTmp's Order By, as the Insert assigns them. Those rows are then copied
            // into Mng_Page under this operator and window. ChgPage pages by that ShowIndex, not by
            // re-running the filter.
            strSQLBuffer +=
                "Insert Into Mng_Page(OprtNo ,WinName ,SysID ,ShowIndex) " +
                " Select '" + HTGlobalInfo.gsOprtNo + "' ,'" + this.Name + "' ,SysID ,ShowIndex From #Tmp_Page ";
            // The temp table is dropped inside the batch, so a later Select Into on the same
            // session does not meet a table that already exists.
            strSQLBuffer +=
                "Drop Table #Tmp_Page ";
            //--获取数据
            strSQLBuffer +=
                "Select Count(*) As RecordCount From Mng_Page " +
                "Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' " +
                " And WinName = '" + this.Name + "' ";

            // The final count Select is the batch's only statement that returns rows, so the table
            // read below holds that single row.
            dtData = HTDataInfo.GetDataBySQL(strSQLBuffer, ref strMsgText);
            if (dtData == null)
            {
                // On failure the message is shown, and the paging fields and grid keep the
                // previous query's values.
                WriteMsg(strMsgText, true);

                return;
            }
            // Count(*) returns exactly one row, so Rows[0] exists whenever the batch succeeded.
            m_nQueryTotal = Convert.ToInt32(dtData.Rows[0]["RecordCount"]);
            // Whole pages plus one for any remainder. With 45 rows and a page size of 20, that is
            // 2 full pages plus 5 rows, giving 3 pages.
            m_nPageCount = m_nQueryTotal / HTGlobalInfo.gnPageSize;
            if ((m_nQueryTotal % HTGlobalInfo.gnPageSize) > 0)
            {
                m_nPageCount++;
            }

            htNumericUpDownPageIndex.Minimum = 1;
            // The spinner range follows the new page count, so Goto and Enter are offered only
            // pages that exist. ChgPage clamps the index anyway.
            htNumericUpDownPageIndex.Maximum = m_nPageCount;

            // Each new query starts at page 1. ChgPage also refreshes the links, the label and the
            // grid.
            ChgPage(1);
        }
        /// <summary>
        /// Clamps the index to 1..page count, so the Prev and Next handlers can step blindly. With
        /// no rows the page count is 0, the index ends at 0, the range matches nothing, and the
        /// label reads 0 / 0.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            m_nPageIndex = nPageIndex;
            if (m_nPageIndex < 1)
            {
                m_nPageIndex = 1;
            }
            if (m_nPageIndex > m_nPageCount)
            {
                m_nPageIndex = m_nPageCount;
            }

            // Every link is reset first and then re-enabled case by case below, so no link carries
            // over its state from the previous page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            //---页
            if (m_nPageCount > 0)
            {
                // Goto is usable whenever there is at least one page.
                htLinkLabelGotoPage.Enabled = true;
            }
            // First and Prev are enabled only beyond page 1; Next and Last only before the last
            // page.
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

            // Shows the total row count and the current page out of the page count, for example 45
            // rows on page 2 as 2 / 3 with a page size of 20.
            labelPageInfo.Text = " 总行数：" + m_nQueryTotal.ToString() + "      页数：" + m_nPageIndex.ToString() + " / " + m_nPageCount.ToString();

            //--数据
            string strMsgText = "";
            string strSQLBuffer = "";
            DataTable dtData = null;

            // Each call starts again from the base query, so the appended filters never pile up
            // across pages, and m_strQuerySQL itself is left unchanged.
            strSQLBuffer = m_strQuerySQL;
            // Mng_Page holds rows for other operators and windows as well, so both keys are needed
            // to read back only what QueryPage stored for this window.
            strSQLBuffer += " And Mng_Page.OprtNo = '" + HTGlobalInfo.gsOprtNo + "' ";
            strSQLBuffer += " And Mng_Page.WinName = '" + this.Name + "' ";
            // With page 3 and a page size of 20, this keeps ShowIndex 41 to 60.
            strSQLBuffer += " And Mng_Page.ShowIndex > " + ((m_nPageIndex - 1) * HTGlobalInfo.gnPageSize).ToString() + " ";
            strSQLBuffer += " And Mng_Page.ShowIndex <= " + ((m_nPageIndex) * HTGlobalInfo.gnPageSize).ToString() + " ";

            strSQLBuffer += " Order By Mng_Page.ShowIndex ";

            // The links and label already show the new page before this fetch. If the fetch fails,
            // the grid keeps the rows it showed before.
            dtData = HTDataInfo.GetDataBySQL(strSQLBuffer, ref strMsgText);
            if (dtData == null)
            {
                WriteMsg(strMsgText, true);

                return;
            }

            // The new table replaces the previous page's table, and FillData rebinds the grid to
            // it.
            m_dtShowData = dtData;
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // First is disabled on page 1, so this normally moves back from a later page.
            m_nPageIndex = 1;

            ChgPage(m_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Prev is disabled on page 1. If the index still drops below 1, ChgPage raises it back
            // to 1.
            m_nPageIndex--;

            ChgPage(m_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next is disabled on the last page, and ChgPage caps any overshoot at the page count.
            m_nPageIndex++;

            ChgPage(m_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this passes 0, and ChgPage's clamps leave the index at 0.
            m_nPageIndex = m_nPageCount;

            ChgPage(m_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the number shown in the spinner. Its range was set from the page count in
            // QueryPage, and ChgPage clamps the value again.
            int nValue = Convert.ToInt32(htNumericUpDownPageIndex.Value);

            // Reloads only when the chosen page differs from the current one.
            if (nValue != m_nPageIndex)
            {
                ChgPage(nValue);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter jumps to the number shown if it differs from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same path as the Goto link, reached from the keyboard. The state of the Goto link
            // does not affect this path.
            int nValue = Convert.ToInt32(htNumericUpDownPageIndex.Value);

            if (nValue != m_nPageIndex)
            {
                ChgPage(nValue);
            }
        }
        #endregion 私有函数 分页

        #region 私有函数 数据

        /// <summary>
        /// Sets the default filters: date filter off, both pickers on today, all three type boxes
        /// checked. It then stores the base page query that ChgPage extends.
        /// </summary>
        private void InitWin()
        {
            InitPage();

            // While this box is unchecked, QueryData ignores both pickers and searches every date.
            htCheckBoxModifyDay.Checked = false;

            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker starts at 23:59:59 today, one second before tomorrow.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Checking all three boxes filters on all three types. Checking none adds no type
            // filter at all.
            htCheckBoxLogType10.Checked = true;
            htCheckBoxLogType20.Checked = true;
            htCheckBoxLogType30.Checked = true;

            //--查询模型
            m_strQuerySQL = "Select "
                + " Mng_Page.ShowIndex "
                + " ,Mng_Log.CreateBy "
                + " ,Mng_Log.LogTime "
                + " ,Mng_Log.LogType "
                + " ,Mng_Log.LogText "
                + " ,Mng_Log.Computer "
                + " ,Mng_Log.ComputerIP "
                + " From Mng_Page "
                + " ,Mng_Log "
                + " Where Mng_Log.SysID = Mng_Page.SysID ";
        }

        /// <summary>
        /// Writes an entry log, checks the Query permission, reads the viewer's log scope and fills
        /// the operator combo. That list later decides which operators' logs QueryData can search,
        /// including for the blank "all" entry.
        /// </summary>
        private void OpenWin()
        {
            //--写操作日志
            PelraRiaData.WriteOprtLog("进入窗口 ★操作日志-■操作员日志", (int)HTLogType.日常操作);


            //--按钮权限
            if (!PelraRiaData.CheckOprtFun("HTFrmMngLog03_Query", false))
            {
                // Without the permission only the button is greyed out. The window still opens and
                // the operator list is still filled.
                htButtonNormalQuery.Enabled = false;
            }



            string strMsgText = "";
            string strSQLBuffer = "";
            DataTable dtData = null;


            //--操作员为超级操作员，取自己
            //--操作员日志权限选项：仅自己、包含下属、查看全部。只显示可以查的下属操作员
            strSQLBuffer = "Select LogOprtType From Mng_Oprt Where SysID = '" + HTGlobalInfo.gsOprtSysID + "' ";
            // Reads the viewer's log scope setting from their own operator row, using the global
            // SysID.
            dtData = HTDataInfo.GetDataBySQL(strSQLBuffer, ref strMsgText);
            if (dtData == null)
            {
                WriteMsg(strMsgText, true);

                return;
            }

            // The starting value is the own-logs-only setting. It is kept when the column below
            // holds null.
            int nLogOprtType = Convert.ToInt32(HTLogOprtType.操作员自己);
            // A null LogOprtType is treated as own logs only.
            if (dtData.Rows[0]["LogOprtType"] != DBNull.Value)
            {
                nLogOprtType = Convert.ToInt32(dtData.Rows[0]["LogOprtType"]);
            }

            // Each entry's key is the display text "Name[No]" and its value is the operator SysID.
            // The combo binds to these two properties by name.
            List<DictionaryEntry> listDataSource = new List<DictionaryEntry>();
            // A non-super operator whose setting is own logs only gets a single entry and no blank
            // "all" entry.
            if (!HTGlobalInfo.gbIsSuperOprt
                && nLogOprtType == Convert.ToInt32(HTLogOprtType.操作员自己))
            {
                // With this single entry the combo value is the viewer's own SysID, so QueryData
                // filters on that operator alone.
                listDataSource.Add(new DictionaryEntry(HTGlobalInfo.gsOprtName + "[" + HTGlobalInfo.gsOprtNo + "]", HTGlobalInfo.gsOprtSysID));
            }
            else
            {
                // Super operators and the view-all setting see every normal operator. Owner
                // accounts stay hidden unless the viewer is an owner.
                if (HTGlobalInfo.gbIsSuperOprt
                    || (nLogOprtType == Convert.ToInt32(HTLogOprtType.All)))
                {
                    strSQLBuffer = "Select SysID ,OprtName + '[' + OprtNo + ']' As OprtNoName "
                        + " From Mng_Oprt "
                        + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.正常) + " ";
                    //--注意：超级帐套列为白名单
                    if (!HTGlobalInfo.gbIsOwnerOprt)
                    {
                        strSQLBuffer += " And IsOwner = 'N' ";
                    }
                    strSQLBuffer += " Order By ShowIndex ";
                }
                else
                {
                    // The subordinates and selected settings list only the operators mapped to
                    // this viewer in Mng_LogOprt.
                    strSQLBuffer = "Select Mng_Oprt.SysID ,Mng_Oprt.OprtName  + '[' + Mng_Oprt.OprtNo + ']' As OprtNoName "
                        + " From Mng_LogOprt "
                        + " ,Mng_Oprt "
                        + " Where Mng_LogOprt.LogOprt = Mng_Oprt.SysID "
                        + " And Mng_LogOprt.RowStatus = " + Convert.ToInt32(HTRowStatus.正常) + " "
                        + " And Mng_Oprt.RowStatus = " + Convert.ToInt32(HTRowStatus.正常) + " "
                        + " And Mng_LogOprt.Oprt = '" + HTGlobalInfo.gsOprtSysID + "' ";
                }
                // Both branches return SysID and OprtNoName, and the loop below relies on those
                // aliases.
                dtData = HTDataInfo.GetDataBySQL(strSQLBuffer, ref strMsgText);
                if (dtData == null)
                {
                    // On failure the combo never gets a data source.
                    WriteMsg(strMsgText, true);

                    return;
                }
                //--增加全部
                listDataSource.Add(new DictionaryEntry("", ""));
                // Adds one entry per returned operator, after the blank "all" entry that is added
                // first.
                foreach (DataRow item in dtData.Rows)
                {
                    listDataSource.Add(new DictionaryEntry(Convert.ToString(item["OprtNoName"]), Convert.ToString(item["SysID"])));
                }
            }

            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // entry's Key and Value as soon as the list is attached.
            htComboBoxOprt.DisplayMember = "Key";
            htComboBoxOprt.ValueMember = "Value";
            htComboBoxOprt.DataSource = listDataSource;
            // DropDownList stops free typing, so SelectedValue always comes from the list built
            // here.
            htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
            // An empty list leaves no selection.
            if (listDataSource.Count > 0)
            {
                // Index 0 is either the viewer alone or the blank "all" entry. With the blank
                // entry selected, the first query covers every operator in the list.
                htComboBoxOprt.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Builds a query for matching Mng_Log SysIDs, newest first, and hands it to QueryPage. The
        /// Top on that query is what lets QueryPage wrap it as a derived table while keeping its
        /// Order By.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            string strWhere = "";
            string strWhereOprt = "";

            // Only the date parts of the pickers are used below, through yyyy-MM-dd text.
            DateTime dtStart = htDateTimePickerStartDay.Value;
            DateTime dtEnd = htDateTimePickerEndDay.Value;


            //---综合条件

            //--日常日志与前端分开保存，只需要查询一个表
            strWhere = "Select Top 10000000 Mng_Log.SysID " +
                " From Mng_Log "
                + " Where Mng_Log.RowStatus = " + Convert.ToInt32(HTRowStatus.正常) + " ";

            // Dates only narrow the search when the box is ticked; otherwise every date is
            // searched.
            if (htCheckBoxModifyDay.Checked)
            {
                // Style 121 gives 'yyyy-mm-dd hh:mi:ss.mmm', and the first 10 characters are just
                // the date. Dates are compared as text, so the whole end day is included whatever
                // time the picker holds.
                strWhere += " And Convert(varchar(10) ,Mng_Log.LogTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "' ";
                strWhere += " And Convert(varchar(10) ,Mng_Log.LogTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "' ";
            }




            //--操作员
            if (Convert.ToString(htComboBoxOprt.SelectedValue) == "")
            {
                // A blank selection means every operator in the combo's list, not every operator
                // in Mng_Log. For example, entries "", A and B give Oprt In ( 'A' , 'B' ).
                List<DictionaryEntry> listDataSource = (List<DictionaryEntry>)htComboBoxOprt.DataSource;
                string strOprtSys = "";
                foreach (DictionaryEntry item in listDataSource)
                {
                    strOprtSys = Convert.ToString(item.Value);
                    // The blank "all" entry itself is skipped.
                    if (strOprtSys == "") { continue; }
                    // A comma goes in only between items, so the list never starts or ends with
                    // one.
                    if (strWhereOprt.Length > 0)
                    {
                        strWhereOprt += " ,";
                    }
                    strWhereOprt += " '" + strOprtSys + "' ";
                }
                strWhere += " And Mng_Log.Oprt In ( " + strWhereOprt + " ) ";
            }
            else
            {
                // A specific operator restricts the search to that one SysID.
                strWhere += " And Mng_Log.Oprt = '" + Convert.ToString(htComboBoxOprt.SelectedValue) + "' ";
            }


            //--类型
            string strCriteria = "";

            strCriteria = "";
            if (htCheckBoxLogType10.Checked)
            {
                // Each checked box appends its HTLogType number followed by " ,". The trailing
                // separator is cut off below.
                strCriteria += Convert.ToInt32(HTLogType.核心操作).ToString() + " ,";
            }
            if (htCheckBoxLogType20.Checked)
            {
                strCriteria += Convert.ToInt32(HTLogType.重要操作).ToString() + " ,";
            }
            if (htCheckBoxLogType30.Checked)
            {
                strCriteria += Convert.ToInt32(HTLogType.日常操作).ToString() + " ,";
            }
            // If no type box is checked, no type filter is added and all types match.
            if (strCriteria.Trim() != "")
            {
                // This cuts at the last comma to drop the trailing separator, so "a ,b ," becomes
                // "a ,b ".
                strCriteria = strCriteria.Substring(0, strCriteria.LastIndexOf(","));
                // The remaining numbers become an In list on LogType.
                strWhere += " And Mng_Log.LogType In ( " + strCriteria + " ) ";
            }

            //--内容
            if (textBoxTextValue.Text.Trim() != "")
            {
                // Quotes are doubled to stay inside the literal. Any % or _ typed by the user
                // still act as Like wildcards.
                strWhere += " And Mng_Log.LogText like '%" + textBoxTextValue.Text.Replace("'", "''") + "%' ";
            }


            //--排序
            strWhere += " Order By Mng_Log.LogTime desc ";


            // QueryPage runs the batch and then loads page 1 through ChgPage.
            QueryPage(strWhere);

            // QueryPage returns no result, so this entry is written whether or not its queries
            // succeeded.
            PelraRiaData.WriteOprtLog("查询成功 ★操作日志-■操作员日志", (int)HTLogType.日常操作);
        }


        /// <summary>
        /// Rebinds the grid to m_dtShowData and reapplies the column layout. ChgPage calls it for
        /// every page it loads.
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebind and the column setup in between.
            this.htDataGridView1.BeginInit();

            // Clearing the data source and the columns first drops the previous page's generated
            // columns before new ones are created.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();

            // Columns are regenerated from the table on every page, so the settings below are
            // applied each time. Each name must match an alias in m_strQuerySQL, or Columns[...]
            // gives null.
            this.htDataGridView1.DataSource = m_dtShowData.DefaultView;

            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Auto-sizing is off, so the fixed widths set below stay in effect.
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            // The height is set after the size mode has moved away from the designer's AutoSize,
            // so the fixed 28 is applied and the user can still drag it.
            this.htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn oCol = null;
            //--序号
            oCol = this.htDataGridView1.Columns["ShowIndex"];
            oCol.HeaderText = "序号";
            oCol.Width = 60;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //--操作员
            oCol = this.htDataGridView1.Columns["CreateBy"];
            oCol.HeaderText = "操作员";
            oCol.Width = 150;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //--操作时间
            oCol = this.htDataGridView1.Columns["LogTime"];
            oCol.HeaderText = "操作时间";
            oCol.Width = 150;
            oCol.ReadOnly = true;
            // This format applies to the DateTime values from LogTime.
            oCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //--日志类型
            oCol = this.htDataGridView1.Columns["LogType"];
            // This column holds a number, and the CellFormatting handler replaces it with readable
            // text at display time.
            oCol.HeaderText = "类型";
            oCol.Width = 80;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //--内容
            oCol = this.htDataGridView1.Columns["LogText"];
            oCol.HeaderText = "操作";
            oCol.Width = 400;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //--电脑、IP
            oCol = this.htDataGridView1.Columns["Computer"];
            oCol.HeaderText = "操作电脑";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            oCol = this.htDataGridView1.Columns["ComputerIP"];
            oCol.HeaderText = "操作IP";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Ends the batch of grid changes that BeginInit started.
            this.htDataGridView1.EndInit();
        }

        #endregion 私有函数 数据

        #region 公有函数 刷新

        /// <summary>
        /// Runs the base refresh and then requeries with whatever the filter controls hold now,
        /// which returns the pager to page 1.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            QueryData();
        }

        #endregion 公有函数 刷新

        #region 事件

        /// <summary>
        /// Each click runs a new query and stores a new numbering in Mng_Page.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The upper-cased DataPropertyName is compared with "LOGTYPE", so the check works
                // whatever the case of the alias.
                string strColName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                if (strColName == "LogType".ToUpper())
                {
                    // The cell shows readable text for the numeric LogType read from the bound
                    // DataView row.
                    int nType = Convert.ToInt32(((DataView)htDataGridView1.DataSource)[e.RowIndex][strColName]);
                    e.Value = HTEnumInfo.GetLogType(nType);
                }
            }
            catch { }
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            htDataGridView1.Export();
        }

        #endregion 事件

        #region 窗体设计器生成的代码

        /// <summary>
        /// Disposed in Dispose below. InitializeComponent adds nothing to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel on the left, the pager along the bottom, the grid filling the
        /// rest and the export button in the top panel. Query, Export and CellFormatting handlers
        /// are wired here, and the pager handlers in InitPage. htPanelTop and htPanelMain are not
        /// declared in this class, so they come from HTBaseWin03.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new HTPanel();
            this.textBoxTextValue = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxLogType20 = new HTCheckBox();
            this.htCheckBoxLogType30 = new HTCheckBox();
            this.htCheckBoxLogType10 = new HTCheckBox();
            this.htComboBoxOprt = new HTComboBox();
            this.htLabel5 = new HTLabel();
            this.htButtonNormalQuery = new HTButtonNormal();
            this.htDateTimePickerEndDay = new HTDateTimePicker();
            this.htLabel2 = new HTLabel();
            this.htDateTimePickerStartDay = new HTDateTimePicker();
            this.htLabel1 = new HTLabel();
            this.htPanel5 = new HTPanel();
            this.htButtonNormalExport = new HTButtonNormal();
            this.htPanel2 = new HTPanel();
            this.htPanel1Page = new HTPanel();
            this.htPanelPageLeft = new HTPanel();
            this.labelPageInfo = new System.Windows.Forms.Label();
            this.htPanelPageRight = new HTPanel();
            this.htLinkLabelGotoPage = new HTLinkLabel();
            this.htNumericUpDownPageIndex = new HTNumericUpDown();
            this.htLinkLabelLastPage = new HTLinkLabel();
            this.htLinkLabelNextPage = new HTLinkLabel();
            this.htLinkLabelPrevPage = new HTLinkLabel();
            this.htLinkLabelFirstPage = new HTLinkLabel();
            this.htDataGridView1 = new HTDataGridView();
            this.htCheckBoxModifyDay = new HTCheckBox();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 452);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.textBoxTextValue);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxLogType20);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxLogType30);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxLogType10);
            this.htPanelRpt01.Controls.Add(this.htComboBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 452);
            this.htPanelRpt01.TabIndex = 1;
            // 
            // textBoxTextValue
            // 
            this.textBoxTextValue.Location = new System.Drawing.Point(79, 273);
            this.textBoxTextValue.Multiline = true;
            this.textBoxTextValue.Name = "textBoxTextValue";
            this.textBoxTextValue.Size = new System.Drawing.Size(137, 78);
            this.textBoxTextValue.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 276);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 63;
            this.label1.Text = "相似内容";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxLogType20
            // 
            this.htCheckBoxLogType20.AutoSize = true;
            this.htCheckBoxLogType20.Location = new System.Drawing.Point(79, 211);
            this.htCheckBoxLogType20.Name = "htCheckBoxLogType20";
            this.htCheckBoxLogType20.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxLogType20.TabIndex = 4;
            this.htCheckBoxLogType20.Text = "重要操作";
            this.htCheckBoxLogType20.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxLogType30
            // 
            this.htCheckBoxLogType30.AutoSize = true;
            this.htCheckBoxLogType30.Location = new System.Drawing.Point(79, 237);
            this.htCheckBoxLogType30.Name = "htCheckBoxLogType30";
            this.htCheckBoxLogType30.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxLogType30.TabIndex = 5;
            this.htCheckBoxLogType30.Text = "普通操作";
            this.htCheckBoxLogType30.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxLogType10
            // 
            this.htCheckBoxLogType10.AutoSize = true;
            this.htCheckBoxLogType10.Location = new System.Drawing.Point(79, 185);
            this.htCheckBoxLogType10.Name = "htCheckBoxLogType10";
            this.htCheckBoxLogType10.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxLogType10.TabIndex = 3;
            this.htCheckBoxLogType10.Text = "核心操作";
            this.htCheckBoxLogType10.UseVisualStyleBackColor = true;
            // 
            // htComboBoxOprt
            // 
            this.htComboBoxOprt.FormattingEnabled = true;
            this.htComboBoxOprt.Location = new System.Drawing.Point(79, 142);
            this.htComboBoxOprt.Name = "htComboBoxOprt";
            this.htComboBoxOprt.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxOprt.TabIndex = 2;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(32, 145);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 23;
            this.htLabel5.Text = "操作员";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 372);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定时间段";
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 98);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 102);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 66);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 70);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始日期";
            // 
            // htPanel5
            // 
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 48;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 48;
            this.htButtonNormalExport.HTAlphaSelectMouse = 80;
            this.htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 2;
            this.htButtonNormalExport.Text = "导  出";
            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);
            // 
            // htPanel2
            // 
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 47;
            // 
            // htPanel1Page
            // 
            this.htPanel1Page.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1Page.Controls.Add(this.htPanelPageLeft);
            this.htPanel1Page.Controls.Add(this.htPanelPageRight);
            this.htPanel1Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel1Page.HTBGAlpha = ((byte)(0));
            this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new System.Drawing.Point(246, 414);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 5;
            // 
            // htPanelPageLeft
            // 
            this.htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
            this.htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelPageLeft.HTBGAlpha = ((byte)(0));
            this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelPageLeft.HTFrameWidth = 3;
            this.htPanelPageLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPageLeft.HTShowFrame = false;
            this.htPanelPageLeft.Location = new System.Drawing.Point(0, 0);
            this.htPanelPageLeft.Name = "htPanelPageLeft";
            this.htPanelPageLeft.Size = new System.Drawing.Size(324, 38);
            this.htPanelPageLeft.TabIndex = 3;
            // 
            // labelPageInfo
            // 
            this.labelPageInfo.AutoSize = true;
            this.labelPageInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPageInfo.Location = new System.Drawing.Point(23, 14);
            this.labelPageInfo.Name = "labelPageInfo";
            this.labelPageInfo.Size = new System.Drawing.Size(47, 12);
            this.labelPageInfo.TabIndex = 88;
            this.labelPageInfo.Text = "1 / 100";
            this.labelPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPanelPageRight
            // 
            this.htPanelPageRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageRight.Controls.Add(this.htLinkLabelGotoPage);
            this.htPanelPageRight.Controls.Add(this.htNumericUpDownPageIndex);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelLastPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelNextPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelPrevPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelFirstPage);
            this.htPanelPageRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelPageRight.HTBGAlpha = ((byte)(0));
            this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelPageRight.HTFrameWidth = 3;
            this.htPanelPageRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPageRight.HTShowFrame = false;
            this.htPanelPageRight.Location = new System.Drawing.Point(324, 0);
            this.htPanelPageRight.Name = "htPanelPageRight";
            this.htPanelPageRight.Size = new System.Drawing.Size(330, 38);
            this.htPanelPageRight.TabIndex = 2;
            // 
            // htLinkLabelGotoPage
            // 
            this.htLinkLabelGotoPage.AutoSize = true;
            this.htLinkLabelGotoPage.Location = new System.Drawing.Point(260, 14);
            this.htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
            this.htLinkLabelGotoPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelGotoPage.TabIndex = 5;
            this.htLinkLabelGotoPage.TabStop = true;
            this.htLinkLabelGotoPage.Text = "跳转";
            // 
            // htNumericUpDownPageIndex
            // 
            this.htNumericUpDownPageIndex.Location = new System.Drawing.Point(200, 10);
            this.htNumericUpDownPageIndex.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            this.htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
            this.htNumericUpDownPageIndex.TabIndex = 4;
            this.htNumericUpDownPageIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // htLinkLabelLastPage
            // 
            this.htLinkLabelLastPage.AutoSize = true;
            this.htLinkLabelLastPage.Location = new System.Drawing.Point(158, 14);
            this.htLinkLabelLastPage.Name = "htLinkLabelLastPage";
            this.htLinkLabelLastPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelLastPage.TabIndex = 3;
            this.htLinkLabelLastPage.TabStop = true;
            this.htLinkLabelLastPage.Text = "末页";
            // 
            // htLinkLabelNextPage
            // 
            this.htLinkLabelNextPage.AutoSize = true;
            this.htLinkLabelNextPage.Location = new System.Drawing.Point(111, 14);
            this.htLinkLabelNextPage.Name = "htLinkLabelNextPage";
            this.htLinkLabelNextPage.Size = new System.Drawing.Size(41, 12);
            this.htLinkLabelNextPage.TabIndex = 2;
            this.htLinkLabelNextPage.TabStop = true;
            this.htLinkLabelNextPage.Text = "下一页";
            // 
            // htLinkLabelPrevPage
            // 
            this.htLinkLabelPrevPage.AutoSize = true;
            this.htLinkLabelPrevPage.Location = new System.Drawing.Point(64, 14);
            this.htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
            this.htLinkLabelPrevPage.Size = new System.Drawing.Size(41, 12);
            this.htLinkLabelPrevPage.TabIndex = 1;
            this.htLinkLabelPrevPage.TabStop = true;
            this.htLinkLabelPrevPage.Text = "上一页";
            // 
            // htLinkLabelFirstPage
            // 
            this.htLinkLabelFirstPage.AutoSize = true;
            this.htLinkLabelFirstPage.Location = new System.Drawing.Point(29, 14);
            this.htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
            this.htLinkLabelFirstPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelFirstPage.TabIndex = 0;
            this.htLinkLabelFirstPage.TabStop = true;
            this.htLinkLabelFirstPage.Text = "首页";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(246, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(654, 414);
            this.htDataGridView1.TabIndex = 6;
            this.htDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.htDataGridView1_CellFormatting);
            // 
            // htCheckBoxModifyDay
            // 
            this.htCheckBoxModifyDay.AutoSize = true;
            this.htCheckBoxModifyDay.Location = new System.Drawing.Point(22, 33);
            this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
            this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxModifyDay.TabIndex = 99;
            this.htCheckBoxModifyDay.Text = "操作时间";
            this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
            // 
            // HTFrmMngLog03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngLog03";
            this.Size = new System.Drawing.Size(900, 490);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private HTPanel htPanelRpt01;
        private HTButtonNormal htButtonNormalQuery;
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTLabel htLabel2;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        /// <summary>
        /// OpenWin gives this combo a List&lt;DictionaryEntry&gt; as its data source, and QueryData
        /// casts the data source back to that type.
        /// </summary>
        private HTComboBox htComboBoxOprt;
        private HTLabel htLabel5;
        /// <summary>
        /// Multiline. Its whole text, line breaks included, goes into the Like pattern.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTextValue;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Each of the three type boxes adds one HTLogType number to the type filter in QueryData.
        /// </summary>
        private HTCheckBox htCheckBoxLogType20;
        private HTCheckBox htCheckBoxLogType30;
        private HTCheckBox htCheckBoxLogType10;
        private HTPanel htPanel5;
        private HTButtonNormal htButtonNormalExport;
        private HTPanel htPanel2;
        private HTPanel htPanel1Page;
        private HTPanel htPanelPageLeft;
        /// <summary>
        /// The designer text "1 / 100" is blanked by InitPage and later replaced by ChgPage.
        /// </summary>
        private System.Windows.Forms.Label labelPageInfo;
        private HTPanel htPanelPageRight;
        private HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// The designer's range of 1 to 1000 lasts only until InitPage narrows it and QueryPage
        /// sets it to the page count.
        /// </summary>
        private HTNumericUpDown htNumericUpDownPageIndex;
        private HTLinkLabel htLinkLabelLastPage;
        private HTLinkLabel htLinkLabelNextPage;
        private HTLinkLabel htLinkLabelPrevPage;
        private HTLinkLabel htLinkLabelFirstPage;
        private HTDataGridView htDataGridView1;
        /// <summary>
        /// Switches the date filter. The pickers have no effect while it is unchecked.
        /// </summary>
        private HTCheckBox htCheckBoxModifyDay;

        #endregion 窗体设计器生成的代码
    }
}
