/*
 * Shows phone call records in a paged grid, filtered by call date, phone, operator and remark, and
 * lets the user soft-delete or export rows. The constructor wires the buttons, InitWin sets up
 * paging, default dates and the base select, and OpenWin applies permissions, fills the operator
 * list and runs the first query. QueryData builds a filter that returns only record IDs. QueryPage
 * stores that ordered ID list in Mng_Page under the operator number and window name and works out
 * the page count. ChgPage joins Mng_Page back to HR_PhoneCall for one ShowIndex range, and
 * FillData binds that page to the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.HRMng
{
    /// <summary>
    /// 来电记录报表。
    /// </summary>
    public partial class HTFrmHRPhoneCall02 : HTBaseWin03
    {
        /// <summary>
        /// Built once in InitWin and never changed afterwards. It ends inside an open Where clause,
        /// so ChgPage can append "And" conditions for the operator, the window and the ShowIndex
        /// range.
        /// </summary>
        private string m_strQuerySQL = "";      // 基础检索语句
        /// <summary>
        /// Filled in OpenWin. Each row's SysID and its "name[number]" text become one entry in the
        /// operator combo box.
        /// </summary>
        private DataTable m_dtOprt = null;      // 操作员列表
        /// <summary>
        /// Holds only the rows of the current page. ChgPage replaces it only after a successful
        /// query, FillData binds its DefaultView, and DeleteData removes a row from it.
        /// </summary>
        private DataTable m_dtShowData = null;  // 显示数据

        /// <summary>
        /// The row count read back from Mng_Page after the last QueryPage, not the number of rows
        /// currently on screen.
        /// </summary>
        private int m_nQueryTotal = 0;          // 查询总行数
        /// <summary>
        /// Total rows divided by page size, rounded up. It is 0 when the last query matched
        /// nothing.
        /// </summary>
        private int m_nPageCount = 0;           // 总页数
        /// <summary>
        /// One-based page number, clamped by ChgPage to the range 1..m_nPageCount. It ends up 0
        /// only when m_nPageCount is 0, because the upper clamp runs after the lower one.
        /// </summary>
        private int m_nPageIndex = 0;           // 当前显示页码

        /// <summary>
        /// 构造函数。
        /// </summary>
        public HTFrmHRPhoneCall02()
        {
            // Must run before the handlers below are attached, because the buttons are created
            // inside it.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin must come before OpenWin. OpenWin ends in QueryData and ChgPage, which need
            // m_strQuerySQL and the paging handlers that InitWin sets up.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 转换 SQL 字符串值中的单引号。
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string SqlValue(string strValue)
        {
            // Null becomes an empty string, so callers can concatenate the result without checking
            // for null.
            if (strValue == null)
            {
                return "";
            }
            // Doubling each single quote keeps the value inside its SQL string literal; for
            // example, a value of O'Neil is sent as O''Neil.
            return strValue.Replace("'", "''");
        }

        #region 分页管理

        /// <summary>
        /// 初始化分页。
        /// </summary>
        private void InitPage()
        {
            // The handlers are attached here, so InitPage is meant to run once. A second call
            // would attach them again and each click would page twice.
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // Every link starts disabled until a query sets a page count; ChgPage then enables the
            // ones that apply.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            // Value is set to 1 before Maximum drops from the designer's 1000 to 1, so the value
            // always stays inside the range.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;

            // Clears the designer's placeholder text until the first page is shown.
            this.labelPageInfo.Text = "";
        }


        /// <summary>
        /// 查询分页数据。
        /// </summary>
        /// <param name="strSQLTmp"></param>
        private void QueryPage( string strSQLTmp )
        {
            string     strEr = "";
            string     strSQL1 = "";
            DataTable  dt = null;

            // 取得记录
            strSQL1 = "Delete Mng_Page Where OprtNo = '" + SqlValue(HTGlobalInfo.gsOprtNo) + "' " +
                " And WinName = '" + this.Name + "' ";
            // Row numbers come from an identity column in a temp table, so ShowIndex is 1..N for
            // this operator and window. ChgPage pages by comparing ShowIndex, not by re-running
            // the filter. The empty table is created first; the Insert with strSQLTmp's Order By
            // then assigns the numbers in that order.
            strSQL1 += " Select Top 0 TabA.SysID  " +
                " , identity( int ,1 ,1 ) As ShowIndex " +
                " Into #Tmp_Page  " +
                " From ( " + strSQLTmp + " ) As TabA ";
            strSQL1 += " Insert Into #Tmp_Page(SysID) " + strSQLTmp + " ";
            // Rows are stored under the current operator number and this.Name. Different operators
            // or windows therefore keep separate lists, and the Delete at the start of the batch
            // clears only this pair's old list.
            strSQL1 += " Insert Into Mng_Page(OprtNo ,WinName ,SysID ,ShowIndex) " +
                " Select '" + SqlValue(HTGlobalInfo.gsOprtNo) + "' ,'" + this.Name + "' ,SysID ,ShowIndex From #Tmp_Page ";
            strSQL1 += " Drop Table #Tmp_Page ";
            // The code reads RecordCount from the table this batch returns, so this count must
            // remain the batch's final Select.
            strSQL1 += " Select Count(*) As RecordCount From Mng_Page Where OprtNo = '" + SqlValue(HTGlobalInfo.gsOprtNo) + "' " +
                " And WinName = '" + this.Name + "' ";
            dt = HTDataInfo.GetDataBySQL(strSQL1, ref strEr);
            // On failure the message is shown and the totals, page count and grid keep their
            // previous values.
            if (dt == null)
            {
                this.WriteMsg(strEr, true);
                return;
            }
            this.m_nQueryTotal = Convert.ToInt32(dt.Rows[0]["RecordCount"]);
            // Integer division plus the remainder check rounds up. With a page size of 20, 45 rows
            // give 45/20 = 2 with a remainder of 5, so 3 pages; 40 rows give exactly 2; 0 rows
            // give 0.
            this.m_nPageCount = this.m_nQueryTotal / HTGlobalInfo.gnPageSize;
            if (this.m_nQueryTotal % HTGlobalInfo.gnPageSize > 0)
            {
                this.m_nPageCount++;
            }
            this.htNumericUpDownPageIndex.Minimum = 1;
            // Ties the page number box to the new page count, so Go cannot request a page past the
            // last one.
            this.htNumericUpDownPageIndex.Maximum = this.m_nPageCount;
            // Every new query starts again at page 1, whatever page was shown before.
            this.ChgPage(1);
        }


        /// <summary>
        /// 执行分页跳转。
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The requested page is clamped here, so callers such as the Prev and Next handlers
            // can pass an out-of-range value safely.
            this.m_nPageIndex = nPageIndex;
            if(this.m_nPageIndex < 1)
            {
                this.m_nPageIndex = 1;
            }
            if (this.m_nPageIndex > this.m_nPageCount)
            {
                this.m_nPageIndex = this.m_nPageCount;
            }

            // All links are disabled first and then re-enabled by state. Example with 3 pages: on
            // page 1 only Go, Next and Last are enabled; on page 3 only Go, First and Prev are
            // enabled.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (this.m_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
            if (this.m_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (this.m_nPageCount > this.m_nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // Example text: " 总行数：45      页数：2 / 3". When nothing matched it reads 0 rows and page
            // 0 / 0.
            this.labelPageInfo.Text = " 总行数：" + this.m_nQueryTotal.ToString() + 
                "      页数：" + this.m_nPageIndex.ToString() + " / " + this.m_nPageCount.ToString();

            string strEr = "";
            string strSQL = "";
            // 取得指定分页内容
            strSQL = m_strQuerySQL;
            // The ShowIndex window selects one page. With a page size of 20 and page 3, it becomes
            // > 40 and <= 60, giving rows 41 to 60. With page 0 it becomes > -20 and <= 0, which
            // matches no row because ShowIndex starts at 1.
            strSQL += " And Mng_Page.OprtNo = '" + SqlValue(HTGlobalInfo.gsOprtNo) + "' " +
                " And Mng_Page.WinName = '" + this.Name + "' " +
                " And Mng_Page.ShowIndex > " + ((this.m_nPageIndex - 1) * HTGlobalInfo.gnPageSize).ToString() + 
                " And Mng_Page.ShowIndex <= " + (this.m_nPageIndex * HTGlobalInfo.gnPageSize).ToString() + 
                " Order By Mng_Page.ShowIndex ";

            DataTable dt = HTDataInfo.GetDataBySQL(strSQL, ref strEr);
            if (dt == null)
            {
                this.WriteMsg(strEr, true);
                return;
            }
            // m_dtShowData is replaced only when the query succeeds; on failure the grid keeps
            // showing the previous page.
            this.m_dtShowData = dt;

            this.FillData();
        }


        /// <summary>
        /// 首页。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link handler sets m_nPageIndex and then calls ChgPage, which clamps the value
            // and reloads the page.
            this.m_nPageIndex = 1;
            this.ChgPage(this.m_nPageIndex);
        }


        /// <summary>
        /// 上一页。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On page 1 this would give 0, and ChgPage clamps it back to 1. The link is disabled
            // there in any case.
            this.m_nPageIndex--;
            this.ChgPage(this.m_nPageIndex);
        }


        /// <summary>
        /// 下一页。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Past the last page, ChgPage clamps the value back to m_nPageCount.
            this.m_nPageIndex++;
            this.ChgPage(this.m_nPageIndex);
        }


        /// <summary>
        /// 尾页。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When m_nPageCount is 0, ChgPage receives 0 and shows no rows.
            this.m_nPageIndex = this.m_nPageCount;
            this.ChgPage(this.m_nPageIndex);
        }


        /// <summary>
        /// Go 页。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box holds a decimal and is converted to int. Choosing the page already shown
            // does not reload it.
            int nPageIndexTmp = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndexTmp != this.m_nPageIndex)
            {
                this.ChgPage(nPageIndexTmp);
            }
        }


        /// <summary>
        /// 页码跳转。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter and uses the control's current Value, so it jumps only when
            // that value differs from the shown page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndexTmp = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndexTmp != this.m_nPageIndex)
            {
                this.ChgPage(nPageIndexTmp);
            }
        }

        #endregion

        /// <summary>
        /// 初始化窗口数据。
        /// </summary>
        private void InitWin()
        {
            // 初始化分页
            this.InitPage();

            // 默认不按操作日期查询
            this.htCheckBoxModifyDay.Checked = false;
            // The start date defaults to midnight seven days back. The end date defaults to one
            // second before tomorrow, but QueryData uses only the yyyy-MM-dd part of each date.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-7);
            // Only the dates matter once the check box is ticked; by default the first load has no
            // date filter.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            


            // 基础检索语句
            this.m_strQuerySQL = "Select " +
                " Mng_Page.ShowIndex " +
                " ,HR_PhoneCall.SysID " +
                " ,HR_PhoneCall.Phone " +
                " ,HR_PhoneCall.CallTime " +
                " ,HR_PhoneCall.LinkInfo " +
                " ,HR_PhoneCall.Remark " +
                " ,HR_PhoneCall.CreateBy " +
                " ,HR_PhoneCall.CreateDay " +
                " ,HR_PhoneCall.ModifyBy " +
                " ,HR_PhoneCall.ModifyDay " + 
                " From Mng_Page " +
                " ,HR_PhoneCall " + 
                " Where HR_PhoneCall.SysID = Mng_Page.SysID " +
                " And HR_PhoneCall.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();
        }

        /// <summary>
        /// 打开窗口。
        /// </summary>
        private void OpenWin()
        {
            // Records in the operation log that this window was opened.
            PelraRiaData.WriteOprtLog("进入窗口 ★场馆预订-■来电记录" , Convert.ToInt32(HTLogType.Common));

            // Each failed permission check disables one button. The initial QueryData at the end
            // of OpenWin still runs even when Query is disabled.
            if (!PelraRiaData.CheckOprtFun("HTFrmHRPhoneCall02_Query", false))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!PelraRiaData.CheckOprtFun("HTFrmHRPhoneCall02_Delete", false))
            {
                this.htButtonNormalDelete.Enabled = false;
            }
            if (!PelraRiaData.CheckOprtFun("HTFrmHRPhoneCall02_Export", false))
            {
                this.htButtonNormalExport.Enabled = false;
            }

            string strEr = "";
            string strSQL = "";
            // The display text has the form "OprtName[OprtNo]", built in SQL for each active
            // operator.
            strSQL = "Select SysID ,OprtName + '[' + OprtNo + ']' As OprtNoName " + 
                " From Mng_Oprt " +
                " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();
            // Operators without the owner flag see only operators whose IsOwner is 'N'.
            if (!HTGlobalInfo.gbIsOwnerOprt)
            {
                strSQL += " And IsOwner = 'N' ";
            }
            strSQL += " Order By ShowIndex ";
            DataTable dt = HTDataInfo.GetDataBySQL(strSQL, ref strEr);
            if (dt == null)
            {
                // On failure the window returns before the combo is filled and before the first
                // query runs, so the grid stays empty.
                this.WriteMsg(strEr, true);
                return;
            }
            this.m_dtOprt = dt;

            // 填充 操作员
            List<DictionaryEntry> listUser = new List<DictionaryEntry>();
            // The blank first entry means "any operator", because QueryData skips the operator
            // filter when the combo text is empty.
            listUser.Add(new DictionaryEntry("", ""));
            foreach (DataRow row in this.m_dtOprt.Rows)
            {
                listUser.Add(new DictionaryEntry(Convert.ToString(row["OprtNoName"]), Convert.ToString(row["SysID"])));
            }

            // Each DictionaryEntry's Key is the display text and its Value is the operator's
            // SysID.
            this.htComboBoxOprt.DisplayMember = "Key";
            this.htComboBoxOprt.ValueMember = "Value";
            this.htComboBoxOprt.DataSource = listUser;
            // With DropDownList the combo's Text can only be one of the listed display strings or
            // the blank entry.
            this.htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
            // This is always true here, because the blank entry has already been added.
            if(listUser.Count > 0)
            {
                this.htComboBoxOprt.SelectedIndex = 0;
            }

            this.QueryData();
        }

        #region 数据处理

        /// <summary>
        /// 查询数据。
        /// </summary>
        private void QueryData()
        {
            // Clears any previous message before the new query.
            this.WriteMsg("", false);

            string strSQL = "";

            // 取得来电记录
            strSQL = "Select Top 10000000 HR_PhoneCall.SysID " + 
                " From HR_PhoneCall " +
                " Where HR_PhoneCall.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();
            // The date filter applies only when the check box is ticked.
            if (this.htCheckBoxModifyDay.Checked)
            {
                // Convert style 121 starts with yyyy-mm-dd, and its first 10 characters are
                // compared as text with the picker dates in the same format. Both ends are
                // therefore inclusive by whole day.
                strSQL += " And Convert(varchar(10) ,HR_PhoneCall.CallTime ,121) >= '" +
                    this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "' ";
                strSQL += " And Convert(varchar(10) ,HR_PhoneCall.CallTime ,121) <= '" +
                    this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "' ";
            }

            // Blank or whitespace-only input adds no filter. Other input is used untrimmed inside
            // the like pattern.
            if (this.htTextBoxPhone.Text.Trim().Length > 0)
            {
                strSQL += " And HR_PhoneCall.Phone like '%" + SqlValue(this.htTextBoxPhone.Text) + "%' ";
            }

            if (this.htComboBoxOprt.Text.Trim().Length > 0)
            {
                // Compares the combo's display text with both CreateBy and ModifyBy, so a record
                // matches if either field equals it.
                strSQL += " And ( HR_PhoneCall.CreateBy = '" +
                    SqlValue(this.htComboBoxOprt.Text) + "' ";
                strSQL += " Or HR_PhoneCall.ModifyBy = '" +
                    SqlValue(this.htComboBoxOprt.Text) + "' ";
                strSQL += " ) ";
            }

            if (this.textBoxTextRemark.Text.Trim().Length > 0)
            {
                strSQL += " And HR_PhoneCall.Remark like '%" +
                    SqlValue(this.textBoxTextRemark.Text) + "%' ";
            }

            // QueryPage puts this select inside a derived table. SQL Server allows Order By there
            // only together with Top, which is why the select starts with a large Top. The newest
            // calls get the lowest ShowIndex.
            strSQL += " Order By HR_PhoneCall.CallTime Desc";

            this.QueryPage(strSQL);
        }


        /// <summary>
        /// 填充数据。
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)this.htDataGridView1).BeginInit();

            // 载入全部数据
            this.htDataGridView1.DataSource = null;
            // The columns are cleared after unbinding, so the grid rebuilds them from the new
            // table.
            this.htDataGridView1.Columns.Clear();
            // Binds DefaultView, so removing a DataRowView in DeleteData also removes that row
            // from the grid.
            this.htDataGridView1.DataSource = this.m_dtShowData.DefaultView;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Single-row selection means DeleteData always acts on one current row.
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // 列表属性
            this.htDataGridView1.Columns["SysID"].Visible = false;
            // 序号
            DataGridViewColumn dgvcShowIndex = this.htDataGridView1.Columns["ShowIndex"];
            // ShowIndex is a row number across all pages, so with a page size of 20 the second
            // page starts at 21.
            dgvcShowIndex.HeaderText = "序号";
            dgvcShowIndex.Width = 60;
            dgvcShowIndex.ReadOnly = true;
            dgvcShowIndex.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcShowIndex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcShowIndex.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 电话 。
            DataGridViewColumn dgvcPhone = this.htDataGridView1.Columns["Phone"];
            dgvcPhone.HeaderText = "电话";
            dgvcPhone.Width = 100;
            dgvcPhone.ReadOnly = true;
            dgvcPhone.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcPhone.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcPhone.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 来电时间 。
            DataGridViewColumn dgvcCallTime = this.htDataGridView1.Columns["CallTime"];
            dgvcCallTime.HeaderText = "来电时间";
            dgvcCallTime.Width = 150;
            dgvcCallTime.ReadOnly = true;
            // Shows the full date and time, while the date filter in QueryData compares only the
            // date part.
            dgvcCallTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcCallTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCallTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCallTime.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 联系人 。
            DataGridViewColumn dgvcLinkInfo = this.htDataGridView1.Columns["LinkInfo"];
            dgvcLinkInfo.HeaderText = "联系人";
            dgvcLinkInfo.Width = 100;
            dgvcLinkInfo.ReadOnly = true;
            dgvcLinkInfo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcLinkInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcLinkInfo.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 创建人 。
            DataGridViewColumn dgvcCreateBy = this.htDataGridView1.Columns["CreateBy"];
            dgvcCreateBy.HeaderText = "创建人";
            dgvcCreateBy.Width = 140;
            dgvcCreateBy.ReadOnly = true;
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 创建时间 。
            DataGridViewColumn dgvcCreateDay = this.htDataGridView1.Columns["CreateDay"];
            dgvcCreateDay.HeaderText = "创建时间";
            dgvcCreateDay.Width = 150;
            dgvcCreateDay.ReadOnly = true;
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 修改人 。
            DataGridViewColumn dgvcModifyBy = this.htDataGridView1.Columns["ModifyBy"];
            dgvcModifyBy.HeaderText = "修改人";
            dgvcModifyBy.Width = 140;
            dgvcModifyBy.ReadOnly = true;
            dgvcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 修改时间 。
            DataGridViewColumn dgvcModifyDay = this.htDataGridView1.Columns["ModifyDay"];
            dgvcModifyDay.HeaderText = "修改时间";
            dgvcModifyDay.Width = 150;
            dgvcModifyDay.ReadOnly = true;
            dgvcModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 备注 。
            DataGridViewColumn dgvcRemark = this.htDataGridView1.Columns["Remark"];
            dgvcRemark.HeaderText = "备注";
            dgvcRemark.Width = 300;
            dgvcRemark.ReadOnly = true;
            dgvcRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRemark.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            ((ISupportInitialize)this.htDataGridView1).EndInit();
        }


        /// <summary>
        /// 删除数据。
        /// </summary>
        private void DeleteData()
        {
            this.WriteMsg("", false);

            // Does nothing when the page has no rows.
            if (this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // Reads the row at the binding manager's current position, which follows the selected
            // grid row.
            DataRowView drvTmp = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;
            string strSysID = Convert.ToString(drvTmp["SysID"]);
            string strPhone = Convert.ToString(drvTmp["Phone"]);
            string strLinkInfo = Convert.ToString(drvTmp["LinkInfo"]);

            string strEr = "";
            string strMsg = "";
            strMsg = "将要删除来电记录  " + strLinkInfo + "[" + strPhone + "] ，请确认！";
            // Cancel stops the delete before anything is sent to the database.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // 删除记录
            if (!HTDataInfo.ExecCmdBySQL("Update HR_PhoneCall Set " +
                " RowStatus = " + Convert.ToInt32(HTRowStatus.Invalid).ToString() + " " +
                " ,ModifyBy = '" + SqlValue(HTGlobalInfo.gsOprtNoName) + "' " +
                " ,ModifyDay = getdate() " +
                " ,RowUDTime = getdate() " +
                " Where SysID = '" + SqlValue(strSysID) + "' ", ref strEr , true))
            {
                // When the update fails, the message is shown and the grid is left unchanged.
                this.WriteMsg(strEr, true);
                return;
            }

            // Only the local page row is removed. Mng_Page, the total count and the ShowIndex
            // numbers are not rebuilt until the next query, so the numbering can have a gap.
            drvTmp.Delete();
            // AcceptChanges drops the deleted row from the table instead of keeping it as a
            // pending deletion.
            this.m_dtShowData.AcceptChanges();

            this.WriteMsg("删除成功！", false);
            PelraRiaData.WriteOprtLog("删除来电[" + strPhone + "]成功 " + 
                "★场馆预订-■来电记录" , Convert.ToInt32(HTLogType.Common));

            // Sends the PhoneCall update code through NoticeTo, with null as the second argument.
            this.NoticeTo(Convert.ToInt32(HTUpdateCode.PhoneCall), null);
        }


        /// <summary>
        /// 导出数据。
        /// </summary>
        private void ExportData()
        {
            // Exports through the grid's own Export method.
            this.htDataGridView1.Export();
        }


        /// <summary>
        /// 刷新窗口。
        /// </summary>
        public override void RefreshWin()
        {
            // Runs the base refresh first, then reloads the data.
            base.RefreshWin();
            RefreshData();
        }


        /// <summary>
        /// 刷新数据。
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // Chooses which row to reselect: the given SysID if one was passed, otherwise the
            // SysID of the current grid row, otherwise none.
            string sMsg = "";
            if (strDataGridValue != "")
            {
                sMsg = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                sMsg = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData always returns to page 1, so the chosen row is found again only if it is
            // on the first page.
            this.QueryData();

            this.PointToDataGrid(sMsg);
        }


        /// <summary>
        /// 定位指定数据。
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Linear search over the rows on the current page. If no row matches, the position is
            // left where it was.
            for (int nCount = 0; nCount < this.htDataGridView1.Rows.Count; nCount++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[nCount].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position also selects that row in the grid and makes it
                    // the row DeleteData acts on.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = nCount;
                    return;
                }
            }
        }

        #endregion


        #region 事件处理

        /// <summary>
        /// 查询数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Reruns the filter from the current inputs and returns to page 1.
            this.QueryData();
        }


        /// <summary>
        /// 删除数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            this.DeleteData();
        }


        /// <summary>
        /// 导出数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.ExportData();
        }


        #endregion
    }
}
