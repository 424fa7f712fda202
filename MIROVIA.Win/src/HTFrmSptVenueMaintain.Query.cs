/*
 * Builds the search conditions from the left-hand panel, starts the paged query, and lays out the
 * grid columns. InitWin resets the filter controls. OpenWin loads permissions, the venue list and
 * the query and sort field catalogues, so both must run before QueryData. QueryData turns the
 * controls into HTQueryInfo and HTSortInfo entries, resolved through those catalogues, and hands
 * them to QueryPage. FillData rebinds the grid to _listModel and applies headers, widths, formats
 * and column order by property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueMaintain
    {
        //初始化
        private void InitWin()
        {
            InitPage();

            // The start-time filter is off by default, so a first query is not limited by date.
            htCheckBoxStartTime.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The start picker is today at midnight and the end picker is midnight plus one day
            // minus one second, that is 23:59:59 today.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htTextBoxVenueInfo.Text = "";
            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";
        }

        //启动窗体
        private void OpenWin()
        {
            //记录日志
            string strInfo = "进入窗口 ★场馆维护";
            // The log entry is written whenever OpenWin runs, before any permission check.
            _logBLL.Add(strInfo, HTLogType.Open, "");

            //根据权限设置按钮
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueMaintain_Query"))
            {
                // Each right is checked separately for the logged-in operator. A missing right
                // disables only its own button; the paging links and RefreshWin are not gated
                // here.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueMaintain_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueMaintain_New"))
            {
                htButtonNormalNew.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueMaintain_BatchNew"))
            {
                htButtonNormalBatchNew.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueMaintain_Modify"))
            {
                htButtonNormalModify.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueMaintain_Delete"))
            {
                htButtonNormalDelete.Enabled = false;
            }

            //变量初始化
            _listType = _BLLVenue.GetModelAll();

            // QueryData clears these lists rather than creating them, so they must exist before
            // the first query.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            // The field catalogues are searched by key in GetQueryField and GetSortField, and
            // every key that QueryData asks for must be present in them.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        //获取查询字段
        private HTQueryField GetQueryField(string strKey)
        {
            // Keys match regardless of case through ToUpper on both sides; First throws
            // InvalidOperationException when no entry matches, which stops QueryData before any
            // query is sent.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        //获取排序字段
        private HTSortField GetSortField(string strKey)
        {
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        //查询数据
        private void QueryData()
        {
            WriteMsg("", false);

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            //检索数据
            _listQuery.Clear();
            // Both lists are rebuilt from scratch on every call, so a filter left empty adds
            // nothing and no stale condition carries over into paging.
            _listSort.Clear();

            HTQueryField field = null;
            HTSortField sortfield = null;

            //条件
            if (htCheckBoxStartTime.Checked == true)
            {
                field = GetQueryField("StartTime");
                // Both bounds use the date only, so the pickers' times are dropped. The upper bound
                // is LessEqual and the field is compared as yyyy-MM-dd text, so both bounds
                // are inclusive and a record starting on the end day itself is matched.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.GreatEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // Name filters test the trimmed text, so input made only of spaces adds no condition.
            if (htTextBoxVenueInfo.Text.Trim().Length > 0)
            {
                field = GetQueryField("VenueName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, htTextBoxVenueInfo.Text.Trim(), false));
            }

            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                field = GetQueryField("CreateBy");
                // A Like condition on CreateBy and one on ModifyBy, the second joined by Or. Both
                // use the text as typed, not trimmed.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field, HTQueryOperator.Like, htTextBoxOprt.Text, false));
                field = GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, htTextBoxOprt.Text, true));
            }

            // Remark tests emptiness by comparing trimmed text to the empty string, which has the
            // same effect as the length checks above.
            if (textBoxTextRemark.Text.Trim() != "")
            {
                field = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }

            //排序
            sortfield = GetSortField("StartTime");
            // Sorting is fixed to StartTime descending, newest first, for every query.
            _listSort.Add(new HTSortInfo(sortfield, HTQuerySortType.Desc));

            //查询
            QueryPage();
        }

        //填充数据
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebuild, including rebinding and column
            // setup.
            htDataGridView1.BeginInit();

            //清除空白行
            List<SptVenueMainTainInfo> listEmpty = new List<SptVenueMainTainInfo>();
            // Every fill wraps _listModel in a new BindingCollection, so the binding position
            // starts fresh; NewData and ModifyData reposition with PointToDataGrid afterwards.
            htDataGridView1.DataSource = new BindingCollection<SptVenueMainTainInfo>(listEmpty);

            //绑定数据列表
            htDataGridView1.DataSource = new BindingCollection<SptVenueMainTainInfo>(_listModel);
            // The columns looked up by name below come from binding, which here happens before
            // AutoGenerateColumns is set to false.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Header height is then fixed at 28 below, replacing the AutoSize mode set in the
            // designer.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // Full-row single selection keeps exactly one current row, which ModifyData and
            // DeleteData take as their target.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //检测是否已经生成
            if (htDataGridView1.Columns["SysID"].Visible != false)
            {
                //设置不可见
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    // The SysID column's visibility serves as a marker: while it is still visible,
                    // every generated column is hidden in one pass, and once SysID is hidden this
                    // pass is skipped on later fills.
                    col.Visible = false;
                }
            }

            //生成列
            DataGridViewColumn column = null;

            // Each Columns[name] lookup returns null when the bound type has no such property, so
            // every name below must match a property of SptVenueMainTainInfo.
            column = htDataGridView1.Columns["VenueTypeName"];
            column.HeaderText = "场馆类型";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["ShowTitle"];
            column.HeaderText = "标题";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["VenueName"];
            column.HeaderText = "场馆";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Start and end times are shown to the minute, while CreateDay and ModifyDay below
            // include seconds.
            column = htDataGridView1.Columns["StartTime"];
            column.HeaderText = "开始时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["EndTime"];
            column.HeaderText = "结束时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["CreateBy"];
            column.HeaderText = "创建人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["CreateDay"];
            column.HeaderText = "创建时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["ModifyBy"];
            column.HeaderText = "修改人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["ModifyDay"];
            column.HeaderText = "修改时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["Remark"];
            column.HeaderText = "备注";
            column.Width = 300;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //排列列顺序
            int nIndex = 0;

            // This list sets the left-to-right order, so ShowTitle comes first even though
            // VenueTypeName was configured first.
            List<string> listFieldOrder = new List<string>();
            listFieldOrder.Add("ShowTitle");
            listFieldOrder.Add("VenueTypeName");
            listFieldOrder.Add("VenueName");
            listFieldOrder.Add("StartTime");
            listFieldOrder.Add("EndTime");
            listFieldOrder.Add("CreateBy");
            listFieldOrder.Add("CreateDay");
            listFieldOrder.Add("ModifyBy");
            listFieldOrder.Add("ModifyDay");
            listFieldOrder.Add("Remark");

            nIndex = 0;
            foreach (string strItem in listFieldOrder)
            {
                // nIndex++ passes the value before incrementing, which gives display indexes 0 to
                // 9 for the ten names.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strItem, nIndex++);
            }

            htDataGridView1.EndInit();
        }
    }
}
