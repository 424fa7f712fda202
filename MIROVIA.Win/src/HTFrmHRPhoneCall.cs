/*
 * Shows call records in a paged grid, filtered by a call-date range and by phone, contact and
 * creator text, and lets the user delete or export rows. The Query button runs QueryData, which
 * rebuilds the condition and sort lists and calls QueryPage. QueryPage gets the total count and
 * works out the page count, then ChgPage keeps the page index in range, updates the paging links
 * and label, loads one page and hands it to FillData for binding and column layout. Every paging
 * control goes back through ChgPage with the stored lists, so edits to the filter controls take
 * effect only after Query is pressed again. RefreshWin reruns the query and reselects the previous
 * row by SysID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Controls;


namespace MIROVIA.Win
{
    /// <summary>
    /// 来电记录
    /// </summary>
    public partial class HTFrmHRPhoneCall : HTBaseWin03
    {
        /// <summary>
        /// Holds only the rows of the current page; ChgPage replaces it on every page change and
        /// DeleteData removes entries from it.
        /// </summary>
        private List<HRPhoneCallInfo> _listModel = new List<HRPhoneCallInfo>();     //数据列表

        //逻辑类
        private BLLHRPhoneCall _BLLModel = BLLHRPhoneCall.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Used only in OpenWin, to check function permissions for the logged-in operator id.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        //查询条件和排序条件
        List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// QueryData clears and refills both lists; ChgPage reuses them unchanged for every later
        /// page.
        /// </summary>
        List<HTSortInfo> _listSort = new List<HTSortInfo>();

        //分页查询用
        int _nQueryTotal = 0;    //查询总行数
        int _nPageSize = 0;      //页面行数
        int _nPageCount = 0;     //页数
        /// <summary>
        /// One-based in normal use, but it becomes 0 when the query returns no rows, because
        /// ChgPage clamps it to a page count of 0.
        /// </summary>
        int _nPageIndex = 0;     //当前页

        #region 构造和初始化窗口
        public HTFrmHRPhoneCall()
        {
            // Must run before the handlers below are attached, since it creates the controls they
            // refer to.
            InitializeComponent();

            //绑定事件函数
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);

            InitWin();
            // InitWin sets the filter defaults first, then OpenWin writes the entry log and
            // disables buttons the operator may not use; neither method loads any data.
            OpenWin();
        }

        //初始化分页相关
        private void InitPage()
        {
            //绑定分页相关的事件函数
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            //设置分页控制默认状态
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;
            // Value is set before the range narrows to 1..1, which holds until QueryPage sets the
            // real page count.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }
        //查询分页相关
        private void QueryPage()
        {
            //查询记录总数，分页处理
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division: with 45 rows and a page size of 20, 45 / 20 gives 2 and the
            // remainder 5 adds a page, so there are 3 pages; 40 rows give exactly 2.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0) _nPageCount++;

            this.htNumericUpDownPageIndex.Minimum = 1;
            // When nothing matches, this is 0, below the Minimum of 1 set just above.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // A new query always starts again at page 1.
            ChgPage(1);
        }
        //翻页
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            // The lower bound is checked first and the upper bound last. With 0 pages, index 1 is
            // cut to 0, and with 3 pages, a request for 5 becomes 3.
            if (_nPageIndex < 1) _nPageIndex = 1;
            if (_nPageIndex > _nPageCount) _nPageIndex = _nPageCount;

            //刷新分页控制状态
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            // Goto works whenever at least one page exists, even if that is the page already
            // shown.
            if (_nPageCount > 0) this.htLinkLabelGotoPage.Enabled = true;
            // First and Prev are available only after page 1; Next and Last only while pages
            // remain after the current one.
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }
            // For example, 45 rows on page 2 of 3 shows total 45 and "2 / 3".
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                                                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //查询数据并填充信息
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            // FillData binds whatever GetModelList put into _listModel.
            FillData();
        }
        //第一页
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = 1;
            // Each paging handler sets _nPageIndex before calling ChgPage, which assigns and
            // clamps it again.
            ChgPage(this._nPageIndex);
        }
        //上一页
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On page 1 this would give 0, but ChgPage clamps it back to 1.
            this._nPageIndex--;
            ChgPage(this._nPageIndex);
        }
        //下一页
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex++;
            ChgPage(this._nPageIndex);
        }
        //最后一页
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = this._nPageCount;
            ChgPage(this._nPageIndex);
        }
        //转到某一页
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spinner holds a decimal; if it already equals the current page, nothing is
            // reloaded.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != this._nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        //指定页面编号
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter. The equality check keeps a repeated Enter
            // on the same value from reloading.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != this._nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        //初始化
        private void InitWin()
        {
            //分页控制
            InitPage();

            //默认条件
            this.htCheckBoxCallTime.Checked = false;
            // By default the range starts at midnight today and ends at 23:59:59 today. QueryData
            // sends only the date part, so the times do not change the filter.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxPhone.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxOprt.Text = "";
        }
        //打开窗口
        private void OpenWin()
        {
            string strMsg = "进入窗口 ★来电记录";
            // The entry log is written each time this window is constructed.
            this._BLLLog.Add(strMsg, HTLogType.JINRU, "");

            //功能权限
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneCall_Query"))
            {
                // Each of the three buttons is checked against its own function code and disabled
                // on its own if that check fails.
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneCall_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneCall_Delete"))
            {
                this.htButtonNormalDelete.Enabled = false;
            }
        }
        #endregion

        #region 查询和填充数据
        //查询数据
        private void QueryData()
        {
            WriteMsg("", false);
            // Both lists are cleared so conditions from an earlier query don't pile up with the
            // new ones.
            this._listQuery.Clear();
            this._listSort.Clear();

            //查询条件
            if (this.htCheckBoxCallTime.Checked)
            {
                // Both bounds compare the CallTime date as a "yyyy-MM-dd" string, one with
                // MoreEqual and one with XIAOYU_HUOZHEDENGYU. Picking the same day in both pickers
                // therefore limits the query to that one day.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.JIESHU, false, this._BLLModel.QueryField_CallTime_yyyyMMdd, HTQueryOperator.MoreEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.JIESHU, false, this._BLLModel.QueryField_CallTime_yyyyMMdd, HTQueryOperator.XIAOYU_HUOZHEDENGYU, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Text that is empty or only spaces adds no condition; otherwise the trimmed text is
            // added with the BAOHAN operator. The Length test below for the creator box has the
            // same effect.
            if (this.htTextBoxPhone.Text.Trim() != "")
            {
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.JIESHU, false, this._BLLModel.QueryField_Phone, HTQueryOperator.BAOHAN, this.htTextBoxPhone.Text.Trim(), false));
            }
            if (this.htTextBoxLinkInfo.Text.Trim() != "")
            {
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.JIESHU, false, this._BLLModel.QueryField_LinkInfo, HTQueryOperator.BAOHAN, this.htTextBoxLinkInfo.Text.Trim(), false));
            }
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.JIESHU, false, this._BLLModel.QueryField_CreateBy, HTQueryOperator.BAOHAN, this.htTextBoxOprt.Text.Trim(), false));
            }

            //查询排序条件
            this._listSort.Add(new HTSortInfo(this._BLLModel.SortField_CallTime, HTQuerySortType.DESC));

            //分页查询并填充
            QueryPage();
        }
        //填充数据
        private void FillData()
        {
            // The rebinding and all column settings run between BeginInit and the EndInit at the
            // end.
            htDataGridView1.BeginInit();

            // Columns are generated from the bound HRPhoneCallInfo items, and the code below looks
            // them up by property name, such as SysID and Phone. Auto-generation is switched off
            // again after the real page is bound.
            htDataGridView1.AutoGenerateColumns = true;
            List<HRPhoneCallInfo> listInfo = new List<HRPhoneCallInfo>();
            htDataGridView1.DataSource = new BindingCollection<HRPhoneCallInfo>(listInfo);     //首先清除原来数据

            htDataGridView1.DataSource = new BindingCollection<HRPhoneCallInfo>(this._listModel);
            htDataGridView1.AutoGenerateColumns = false;

            htDataGridView1.AllowUserToAddRows = false;     //不允许增加行
            htDataGridView1.AllowUserToDeleteRows = false;  //不允许删除行
            htDataGridView1.AllowUserToOrderColumns = true; //用户可调整列的顺序
            htDataGridView1.AllowUserToResizeColumns = true;//用户可以调整列大小
            htDataGridView1.AllowUserToResizeRows = false;  //用户不可调整行高

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//单元格空间
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //不自动调整列宽
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;       //不自动调整行高
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;   //标题栏高度可调整
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;           //行标题宽度可调整
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;    //全行选择模式
            htDataGridView1.MultiSelect = false;                                        //禁止多选
            htDataGridView1.ColumnHeadersHeight = 28;                                   //标题栏高度


            // The hide-all loop runs only while the SysID column is still visible, so on a later
            // fill, with SysID already hidden, it is skipped.
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns) col.Visible = false;    //先隐藏全部列 防止闪屏
            }

            //设置各列
            DataGridViewColumn gridCol;
            // Each named column is read-only, gets a fixed width and a header, and is left-aligned
            // for text or centered for the date-time columns.
            gridCol = htDataGridView1.Columns["Phone"];  //电话
            gridCol.HeaderText = "电话";
            gridCol.Width = 100;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["CallTime"]; //来电时间
            gridCol.HeaderText = "来电时间";
            gridCol.Width = 150;
            gridCol.ReadOnly = true;
            // Date-time columns show to the second, with the 24-hour clock.
            gridCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["LinkInfo"];  //联系人
            gridCol.HeaderText = "联系人";
            gridCol.Width = 100;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["Computer"]; //计算机
            gridCol.HeaderText = "计算机";
            gridCol.Width = 120;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["ComputerIP"]; //IP地址
            gridCol.HeaderText = "IP地址";
            gridCol.Width = 120;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["CreateBy"]; //创建人
            gridCol.HeaderText = "创建人";
            gridCol.Width = 140;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["CreateDay"]; //创建时间
            gridCol.HeaderText = "创建时间";
            gridCol.Width = 150;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["ModifyBy"]; //修改人
            gridCol.HeaderText = "修改人";
            gridCol.Width = 140;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["ModifyDay"]; //修改时间
            gridCol.HeaderText = "修改时间";
            gridCol.Width = 150;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            gridCol = htDataGridView1.Columns["Remark"]; //备注
            gridCol.HeaderText = "备注";
            gridCol.Width = 300;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //设置列显示位置顺序
            List<string> listCol = new List<string>();
            // This list sets the on-screen column order; extend it when a column is added above.
            listCol.Add("Phone");
            listCol.Add("CallTime");
            listCol.Add("LinkInfo");
            listCol.Add("Computer");
            listCol.Add("ComputerIP");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");
            int nDisplayIndex = 0;
            foreach (String strNameField in listCol)
            {
                // Each name gets the next display index starting at 0, so Phone is 0 and Remark is
                // 9.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strNameField, nDisplayIndex);
                nDisplayIndex++;
            }

            htDataGridView1.EndInit();
        }
        //删除数据
        private void DeleteData()
        {
            WriteMsg("", false);
            // Nothing is bound before the first query, so delete does nothing.
            if (this.htDataGridView1.DataSource == null) return;

            // With full-row single selection, Current is the record of the selected row.
            CurrencyManager _cm = (CurrencyManager)this.BindingContext[this.htDataGridView1.DataSource];
            if (_cm.Count == 0) return;

            HRPhoneCallInfo model = (HRPhoneCallInfo)_cm.Current;
            string strMsg = "";
            strMsg = "将要删除来电记录  " + model.Phone + " ，请确认！";
            // Cancel leaves everything unchanged; only OK goes on to the database call.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

            //写入数据库
            try
            {
                if (!this._BLLModel.Delete(model))
                {
                    WriteMsg(strMsg, true);
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // A thrown error is shown as an error message and the grid is left unchanged.
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            //从集合中移除已删除
            this._listModel.Remove(model);
            FillData();

            WriteMsg("删除成功！", false);
        }
        //数据导出
        private void ExportData()
        {
            // Export is handled entirely by the grid control.
            htDataGridView1.Export();
        }
        #endregion

        //刷新窗口
        public override void  RefreshWin()
        {
            base.RefreshWin();

            // The base refresh runs first and then the data query.
            RefreshData();
        }
        /// <summary>
        /// 刷新数据（不改变查询条件）
        /// </summary>
        /// <param name="strDataGridValue">被刷新行</param>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                // The SysID of the current row is saved before QueryData replaces the data.
                // Because QueryData rereads the filter controls and returns to page 1, the row can
                // be found again only if it lands on the first page.
                if (this.htDataGridView1.CurrentRow != null)
                    strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            QueryData();
            PointToDataGrid(strSysID);
        }
        //重新定位指定行
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string instead of throwing, so
                // the comparison is safe to run on every row.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    CurrencyManager _cm = (CurrencyManager)BindingContext[htDataGridView1.DataSource];
                    // Moving the CurrencyManager position selects the first match; if nothing
                    // matches, the position is left as the new binding set it.
                    _cm.Position = i;
                    break;
                }
            }
        }


        //查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the conditions from the filter controls as they stand now.
            QueryData();
        }
        //导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        //删除
        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }
    }
}
