/*
 * Shows a paged, filterable list of card records with money taken in and paid out, and lets the
 * user export it. The constructor builds the controls, sets up paging, filter defaults and the
 * fixed detail query, then logs the visit, applies permissions and fills the card type and
 * operator lists. A query first turns the filters into a list of SysIDs. QueryPage numbers that
 * list and stores it in Mng_Page under the current operator number and window name, and ChgPage
 * joins the detail query to the stored list to fetch one page, which FillData binds to the grid.
 * The paging links, the page spin box and RefreshWin all go through QueryData or ChgPage, which
 * share m_nQueryTotal, m_nPageCount and m_nPageIndex.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.HRMng
{
    /// <summary>
    /// 类名：HTFrmHREmpCard07
    /// 描述：卡片工本费明细表－－窗体
    /// </summary>
    public partial class HTFrmHREmpCard07 : Controls.HTBaseWin03
    {
        /// <summary>
        /// Detail query for one page, set once in InitWin. Its Where clause ends in an And
        /// condition, so ChgPage can append the Mng_Page page filter straight after it. FillData,
        /// RefreshData and PointToDataGrid depend on the column names it selects, SysID and
        /// ShowIndex among them.
        /// </summary>
        private string m_strQuerySQL = "";
        /// <summary>
        /// Card type rows loaded in OpenWin; only used to build the card type list.
        /// </summary>
        private DataTable m_dtCardType;
        /// <summary>
        /// Operator rows loaded in OpenWin; only used to build the operator list.
        /// </summary>
        private DataTable m_dtOprt;
        /// <summary>
        /// Replaced on every successful page change; FillData binds its DefaultView.
        /// </summary>
        private DataTable m_dtShowData;  //数据源
        /// <summary>
        /// Set by QueryPage from the Count(*) over Mng_Page; it stays unchanged if that query
        /// fails.
        /// </summary>
        private int m_nQueryTotal;  //查询记录总数
        /// <summary>
        /// Computed in QueryPage and zero when nothing matches; ChgPage clamps the page index to
        /// it.
        /// </summary>
        private int m_nPageCount;  //页数
        /// <summary>
        /// Current page, always passed through ChgPage's clamp before use. The Prev and Next
        /// handlers change it before calling ChgPage.
        /// </summary>
        private int m_nPageIndex;  //页码

        //************************
        //窗口控制与初使化
        //************************

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public HTFrmHREmpCard07()
        {
            // Must run first, since InitWin and OpenWin set values on the controls it creates.
            InitializeComponent();

            //初始化
            InitWin();

            //打开窗口
            OpenWin();
        }

        /// <summary>
        /// 初始化导航控件
        /// </summary>
        private void InitPage()
        {
            // Handlers are attached here, and InitPage is only called from InitWin in the
            // constructor. A second call would attach each handler again and run every page change
            // twice.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);  

            // Until a query runs there are no pages, so all navigation is off and the spin box is
            // pinned to 1.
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
        /// 进行翻页查询
        /// </summary>
        /// <param name="strSQLTmp">没有排序的SQL语句</param>
        private void QueryPage(string strSQLTmp)
        {
            string strError = "";
            string strSQL = "";
            DataTable dt = null;

            //删除之前的数据
            strSQL = "Delete Mng_Page Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                   + " And WinName = '" + this.Name + "' ";
            
            //取指定条件数据
            strSQL += "Select Top 0 TabA.SysID ";
            // The identity column gives each matched SysID a running number from 1, in the order
            // of strSQLTmp's Order By: the empty table is created first, and the Insert with that
            // Order By then assigns the numbers. ChgPage pages on this ShowIndex.
            strSQL += "  , identity( int ,1 ,1 ) As ShowIndex ";
            strSQL += "  Into #Tmp_Page ";
            // strSQLTmp must return a SysID column only. Its Order By only works inside a derived
            // table because the caller adds Top.
            strSQL += " From ( " + strSQLTmp + " ) As TabA ";
            strSQL += " Insert Into #Tmp_Page(SysID) " + strSQLTmp + " ";

            //插入分页临时表
            strSQL += " Insert Into Mng_Page(OprtNo ,WinName ,SysID ,ShowIndex) ";
            // Mng_Page rows are keyed by operator number and window name, so the Delete at the top
            // of the batch replaces only this operator's earlier list for this window.
            strSQL += " Select '" + HTGlobalInfo.gsOprtNo + "' ,'" + this.Name + "' ,SysID ,ShowIndex From #Tmp_Page ";
            strSQL += " Drop Table #Tmp_Page ";

            //返回数据
            strSQL += "Select Count(*) As RecordCount "
                   + " From Mng_Page "
                   + " Where OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                   + " And WinName = '" + this.Name + "' ";
            // The whole batch runs in one call. The Delete, Select Into, Inserts and Drop return
            // no rows, so the only result set is the count, and Count(*) always gives exactly one
            // row.
            dt = HTDataInfo.GetDataBySQL(strSQL, ref strError);
            if (dt == null)
            {
                WriteMsg(strError, true);
                return;
            }

            m_nQueryTotal = Convert.ToInt32(dt.Rows[0]["RecordCount"]);
            // Ceiling division. If gnPageSize were 20, 45 records give 45 / 20 = 2 with remainder
            // 5, so the page count rises to 3. Zero records give 0 pages.
            m_nPageCount = m_nQueryTotal / HTGlobalInfo.gnPageSize;  //计算页数
            if (m_nQueryTotal % HTGlobalInfo.gnPageSize > 0)
            {
                m_nPageCount++;
            }

            htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the spin box that the Goto link and the Enter key read, so a typed page stays
            // within 1 to the page count.
            htNumericUpDownPageIndex.Maximum = m_nPageCount;

            // Every new query starts on page 1.
            ChgPage(1);
        }

        /// <summary>
        /// 翻页改变
        /// </summary>
        /// <param name="nPageIndex">页数ID</param>
        private void ChgPage(int nPageIndex)
        {
            string strError = "";
            string strSQL = "";
            DataTable dt = null;

            //检查当前页码
            m_nPageIndex = nPageIndex;
            // Clamp to 1, then to the page count. With zero records the index ends at 0. The
            // ShowIndex range then becomes greater than -gnPageSize and at most 0, which matches
            // nothing because numbering starts at 1, so the grid is emptied and the label reads 0
            // / 0.
            if (m_nPageIndex < 1)
            {
                m_nPageIndex = 1;
            }
            if (m_nPageIndex > m_nPageCount)
            {
                m_nPageIndex = m_nPageCount;
            }

            //设置按钮
            htLinkLabelGotoPage.Enabled = false;
            // All links are reset, then enabled by position. With 3 pages, page 1 enables Goto,
            // Next and Last, page 3 enables Goto, First and Prev, and page 2 enables all five.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            if (m_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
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
            // Shows the total row count and the current page against the page count.
            labelPageInfo.Text = " 总行数："+ m_nQueryTotal.ToString()
                               + "      页数："+ m_nPageIndex.ToString() + " / " + m_nPageCount.ToString();

            //取当前页的数据
            strSQL = m_strQuerySQL;
            // Page n covers ShowIndex (n-1)*gnPageSize+1 through n*gnPageSize. With a page size of
            // 20, page 3 takes ShowIndex 41 to 60. Ordering by ShowIndex restores the InOutTime
            // Desc order of the SysID query.
            strSQL += " And Mng_Page.OprtNo = '" + HTGlobalInfo.gsOprtNo + "' "
                    + " And Mng_Page.WinName = '" + this.Name + "' "
                    + " And Mng_Page.ShowIndex > " + ((m_nPageIndex - 1) * HTGlobalInfo.gnPageSize).ToString() + " "
                    + " And Mng_Page.ShowIndex <= " + (m_nPageIndex * HTGlobalInfo.gnPageSize).ToString() + " "
                    + " Order By Mng_Page.ShowIndex ";
            dt = HTDataInfo.GetDataBySQL(strSQL, ref strError);
            // On failure the error is shown and the grid keeps its previous rows.
            if (dt == null)
            {
                WriteMsg(strError, true);
                return;
            }

            //设置DataGrid数据源
            m_dtShowData = dt;
            // The grid is rebuilt from scratch on each page change, so column settings made by the
            // user do not survive paging.
            FillData();
        }
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any explicit page number is clamped in ChgPage, so First is safe to call even when
            // there are no pages.
            m_nPageIndex = 1;
            ChgPage(m_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No bounds check here; ChgPage clamps, so the index never drops below 1 even though
            // the field is decremented first.
            m_nPageIndex--;
            ChgPage(m_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage clamps to the page count, so a click past the last page stays on the last
            // page.
            m_nPageIndex++;
            ChgPage(m_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With zero pages this passes 0, which ChgPage keeps at 0.
            m_nPageIndex = m_nPageCount;
            ChgPage(m_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spin box value is read as it stands. When it equals the current page nothing is
            // refetched.
            int nNewIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nNewIndex != m_nPageIndex)
            {
                ChgPage(nNewIndex);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {          
                // Acts only on Enter and reads the spin box value at that moment.
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }
                int nNewIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);            
                if (nNewIndex != m_nPageIndex)
                {
                    ChgPage(nNewIndex);
                }

        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //初始化ListPage
            InitPage();

            //事件类型 
            List<DictionaryEntry> dicList = new List<DictionaryEntry>();
            // The blank first entry gives an empty Text, which QueryData treats as no event type
            // filter. 10 and 20 are the values QueryData tests.
            dicList.Add(new DictionaryEntry("", ""));
            dicList.Add(new DictionaryEntry("收押金", 10));
            dicList.Add(new DictionaryEntry("退押金", 20));
            htComboBoxEvtType.DisplayMember = "Key";
            htComboBoxEvtType.ValueMember = "Value";
            htComboBoxEvtType.DataSource = dicList;
            // DropDownList stops free typing, so Text is always one of the listed entries.
            htComboBoxEvtType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (dicList.Count > 0)
            {
                htComboBoxEvtType.SelectedIndex = 0;
            }

            //日期
            htCheckBoxModifyDay.Checked = false;
            // For a run on day D, the start is D minus 7 days at 00:00:00 and the end is D at
            // 23:59:59. QueryData uses only the date part, and only when the checkbox is ticked,
            // which starts unticked.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-7);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            //准备查询
            m_strQuerySQL = " Select "
                          + " Mng_Page.ShowIndex "
                          + " ,HR_CardDeposit.SysID "
                          + " ,HR_CardDeposit.BillRecordNo "
                          + " ,HR_CardDeposit.InOutTime "
                          + " ,HR_CardDeposit.InMoney " 
                          + " ,HR_CardDeposit.OutMoney "  
                          + " ,HR_CardType.CardTypeName "
                          + " ,HR_Emp.EmpNo "
                          + " ,HR_Emp.EmpName "
                          + " ,HR_EmpCard.CardNo "
                          + " ,HR_EmpCard.CardShowNo "
                          + " ,HR_EmpCard.CardSN " 
                          + " ,HR_CardDeposit.Computer "   
                          + " ,HR_CardDeposit.ComputerIP " 
                          + " ,HR_CardDeposit.CreateBy "
                          + " ,HR_CardDeposit.CreateDay "
                          + " ,HR_CardDeposit.Remark " 
                          + " From Mng_Page " 
                          + " ,HR_CardDeposit "
                          + " ,HR_EmpCard "
                          + " ,HR_Emp " 
                          + " ,HR_CardType "
                          + " Where HR_EmpCard.CardType = HR_CardType.SysID "
                          + " And HR_CardDeposit.SysID = Mng_Page.SysID "
                          + " And HR_CardDeposit.Card = HR_EmpCard.SysID "
                          + " And HR_EmpCard.Emp = HR_Emp.SysID ";  
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strError = "";
            string strSQL = "";
            DataTable dt = null;

            //写操作日志
            PelraRiaData.WriteOprtLog("进入窗口 ★会员卡片-■卡片工本费"
                       , Convert.ToInt32(MIROVIA.Model.HTLogType.VisitWin));
   
                //------------
                // 检查权限
                //------------
                //查询
                if (!PelraRiaData.CheckOprtFun("HTFrmHREmpCard07_Query", false))
                {
                    // A missing right only disables the button; the rest of the window still
                    // loads.
                    htButtonNormalQuery.Enabled = false;
                }
                 
                //导出
                if (!PelraRiaData.CheckOprtFun("HTFrmHREmpCard07_Export", false))
                {
                    htButtonNormalExport.Enabled = false;
                }

                //-------------------
                //下拉框的数据源定义
                //-------------------
                //取卡片类型数据
                strSQL = "Select SysID "
                       + " ,CardTypeName "
                       + " From HR_CardType "
                       + " Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal) + " "
                       + " Order By ShowIndex ";
                // On failure the method returns here, so the operator list below is never filled.
                dt = HTDataInfo.GetDataBySQL(strSQL, ref strError);
                if (dt == null)
                {
                    WriteMsg(strError, true);
                    return;
                }
                m_dtCardType = dt;
                List<DictionaryEntry> dicList = new List<DictionaryEntry>();
                // The blank entry means no filter. The values are SysID strings that QueryData
                // compares against HR_EmpCard.CardType.
                dicList.Add(new DictionaryEntry("", ""));
                foreach (DataRow dr in m_dtCardType.Rows)
                {
                    dicList.Add(new DictionaryEntry(Convert.ToString(dr["CardTypeName"])
                                                  , Convert.ToString(dr["SysID"])));
                }
                htComboBoxCardType.DisplayMember = "Key";
                htComboBoxCardType.ValueMember = "Value";
                htComboBoxCardType.DataSource = dicList;
                htComboBoxCardType.DropDownStyle = ComboBoxStyle.DropDownList;
                if (dicList.Count > 0)
                {
                    htComboBoxCardType.SelectedIndex = 0;
                }


                //取操作员数据
                strSQL = "Select SysID "
                           + " ,OprtName + '[' + OprtNo + ']' As OprtNoName "
                           + " From Mng_Oprt "
                           + " Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal);
                // Operators who are not the owner do not see rows flagged IsOwner in this list.
                if (!HTGlobalInfo.gbIsOwnerOprt)
                {
                    strSQL += " And IsOwner = 'N' ";
                }
                strSQL += " Order By ShowIndex ";
                dt = HTDataInfo.GetDataBySQL(strSQL, ref strError);
                if (dt == null)
                {
                    WriteMsg(strError, true);
                    return;
                }
                m_dtOprt = dt;
                dicList = new List<DictionaryEntry>();
                dicList.Add(new DictionaryEntry("", ""));
                foreach (DataRow dr in m_dtOprt.Rows)
                {
                    // The display text has the form name[number]. QueryData's operator filter
                    // compares this displayed text, not the SysID value.
                    dicList.Add(new DictionaryEntry(Convert.ToString(dr["OprtNoName"])
                                                  , Convert.ToString(dr["SysID"])));
                }
                htComboBoxOprt.DisplayMember = "Key";
                htComboBoxOprt.ValueMember = "Value";
                htComboBoxOprt.DataSource = dicList;
                htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
                if (dicList.Count > 0)
                {
                    htComboBoxOprt.SelectedIndex = 0;
                }
            
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="strValue">原始字符串</param>
        private static string EscapeSQL(string strValue)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, for
            // example a'b becomes a''b. Null gives an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 查询数据 
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message before the new query runs.
            WriteMsg("", false);
            string strSQL = "";

            //查询数据
            strSQL = "Select Top 10000000 "  
                          + " HR_CardDeposit.SysID "  
                          + " From HR_CardDeposit "  
                          + " ,HR_Emp "  
                          + " ,HR_EmpCard "  
                          + " Where HR_EmpCard.Emp = HR_Emp.SysID "  
                          + " And HR_CardDeposit.Card = HR_EmpCard.SysID "
                          ;
            // Style 121 cut to 10 characters gives yyyy-mm-dd. Both ends are therefore compared as
            // date text and are inclusive, and the time parts of the pickers are ignored.
            if (htCheckBoxModifyDay.Checked)
            {
                strSQL += " And Convert(varchar(10) ,HR_CardDeposit.InOutTime ,121) >= '" + htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "' ";
                strSQL += " And Convert(varchar(10) ,HR_CardDeposit.InOutTime ,121) <= '" + htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "' ";
            }
            // Each text filter applies only when the box holds more than blanks. The text is
            // passed as typed, untrimmed, and matched as a substring of any of the three columns.
            if (htTextBoxEmpNo.Text.Trim().Length > 0)
            {
                strSQL += " And ( HR_Emp.EmpNo like '%" + EscapeSQL(htTextBoxEmpNo.Text) + "%' "
                          + " OR HR_Emp.EmpName like '%" + EscapeSQL(htTextBoxEmpNo.Text) + "%' "
                          + " OR HR_Emp.EmpJX like '%" + EscapeSQL(htTextBoxEmpNo.Text) + "%' " 
                          + " ) ";
            }
            if (htTextBoxEmpIDNo.Text.Trim().Length > 0)
            {
                strSQL += " And ( HR_Emp.EmpIDNo Like '%" + EscapeSQL(htTextBoxEmpIDNo.Text) + "%' "
                          + " OR HR_Emp.LinkInfo like '%" + EscapeSQL(htTextBoxEmpIDNo.Text) + "%' "
                          + " OR HR_Emp.Address like '%" + EscapeSQL(htTextBoxEmpIDNo.Text) + "%' "
                          + " ) ";
            }
            // Card numbers must match one of the three card columns exactly, not as a substring.
            if (htTextBoxCardNo.Text.Trim().Length > 0)
            {
                strSQL += " And ( HR_EmpCard.CardNo = '" + EscapeSQL(htTextBoxCardNo.Text) + "' "
                          + " OR HR_EmpCard.CardShowNo = '" + EscapeSQL(htTextBoxCardNo.Text) + "' "
                          + " OR HR_EmpCard.CardSN = '" + EscapeSQL(htTextBoxCardNo.Text) + "' "
                          + " ) ";
            }
            // A non-empty Text means a real entry is selected, so SelectedValue is that card
            // type's SysID string.
            if (htComboBoxCardType.Text.Trim().Length > 0)
            {
                strSQL += " And HR_EmpCard.CardType = '" + EscapeSQL(Convert.ToString(htComboBoxCardType.SelectedValue)) + "' ";
            } 
            if (htComboBoxEvtType.Text.Trim().Length > 0)
            {
                // 10 keeps records with money taken in. Any other entry, of which only 20 exists,
                // keeps records with money paid out.
                if (Convert.ToInt32(htComboBoxEvtType.SelectedValue) == 10)
                {
                    strSQL += " And HR_CardDeposit.InMoney > 0 ";
                }
                else
                {
                    strSQL += " And HR_CardDeposit.OutMoney > 0 ";
                }
            }
            if (htComboBoxOprt.Text.Trim().Length > 0)
            {
                // Matches the displayed name[number] text against either the creator or the last
                // modifier of the record.
                strSQL += " And ( HR_CardDeposit.CreateBy = '" + EscapeSQL(htComboBoxOprt.Text) + "' "
                           + " Or HR_CardDeposit.ModifyBy = '" + EscapeSQL(htComboBoxOprt.Text) + "' "
                           + " ) ";
            }      

            // QueryPage's identity numbering follows this order, so page 1 holds the newest
            // records.
            strSQL += " Order By HR_CardDeposit.InOutTime Desc";
            QueryPage(strSQL);
        }

        /// <summary>
        /// 将数据填入表格
        /// </summary>
        private void FillData()
        {
            //设置表格属性
            htDataGridView1.BeginInit();
            // Unbinding and clearing first drops the columns made for the previous table.
            // Rebinding then generates a fresh set of columns from the new table.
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
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // The fixed header height takes effect because the header sizing mode was just
            // switched from the designer's AutoSize to EnableResizing.
            htDataGridView1.ColumnHeadersHeight = 28;

            //设置隐藏属性
            htDataGridView1.Columns["SysID"].Visible = false;

            //设置各列宽度
            DataGridViewColumn dgvc;
            // Columns are looked up by the names selected in m_strQuerySQL. If a name is changed
            // or removed there, the lookup returns null and the next line throws.
            dgvc = htDataGridView1.Columns["ShowIndex"];
            dgvc.HeaderText = "序号";
            dgvc.Width = 60;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["BillRecordNo"];
            dgvc.HeaderText = "单号";
            dgvc.Width = 100;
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
    
            dgvc = htDataGridView1.Columns["CardTypeName"];
            dgvc.HeaderText = "卡片类型";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["InOutTime"];
            dgvc.HeaderText = "操作时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            // InOutTime and CreateDay show both date and time, unlike the date-only filter.
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["CardNo"];
            dgvc.HeaderText = "卡号";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["CardShowNo"];
            dgvc.HeaderText = "卡显示编号";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["CardSN"];
            dgvc.HeaderText = "卡标识";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["InMoney"];
            dgvc.HeaderText = "收工本费";
            dgvc.Width = 80;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The c format renders the amount as currency in the current culture.
            dgvc.DefaultCellStyle.Format = "c";
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["OutMoney"];
            dgvc.HeaderText = "退工本费";
            dgvc.Width = 80;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Format = "c";
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["Computer"];
            dgvc.HeaderText = "计算机";
            dgvc.Width = 120;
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
      
            //------------
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // At this point the grid holds only the rows of the current page.
            htDataGridView1.Export();
        }

        //***************
        //公共事件处理
        //***************

        /// <summary>
        /// 重载刷新
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is requeried with the current filters.
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// 刷新窗口数据
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            //获得当前序号
            string strPointDG = "";
            // An explicit SysID takes priority. Otherwise the current row's SysID is kept so that
            // row can be selected again after the requery.
            if (strDataGridValue != "")
            {
                strPointDG = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strPointDG = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData always lands on page 1, so the saved record is found again only if it now
            // sits on that page.
            QueryData();

            PointToDataGrid(strPointDG);
        }

        /// <summary>
        /// 移动焦点到dataGridView的指定行
        /// </summary>
        /// <param name="strSysID">行ＩＤ</param>
        private void PointToDataGrid(string strSysID)
        {
            // Linear search over the rows of the current page only. If no row matches, the current
            // row is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Compared as strings, matching the form RefreshData saved. Setting Position on
                // the binding manager for the grid's data source moves the grid's current row to
                // row i.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    //***移动DataGrid的当前行
                    BindingContext[htDataGridView1.DataSource].Position = i;  //***关键
                    break;
                }
            }
        }

        /// <summary>
        /// 查询数据事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // The button is disabled in OpenWin when the operator lacks query rights.
            QueryData();
        }

        /// <summary>
        /// 导出数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // The button is disabled in OpenWin when the operator lacks export rights.
            ExportData();
        }


        //----------

    }
}
