/*
 * Lists rows of the Com_DevData table in a grid, filtered by an optional card-time range, a record
 * type, a device and a card-serial substring. The constructor builds the controls, InitWin fills
 * the fixed record-type list and the default dates, and OpenWin checks the query permission, loads
 * the device list from Com_Dev and runs the first query. QueryData turns the current filter values
 * into SQL, keeps the result in m_dtData and passes it to FillData, which rebinds the grid and
 * sets each column's header, width and format. The CellFormatting handler then shows text labels
 * in place of the numeric RecordType and AnalyseResult codes. The query button and RefreshWin both
 * rerun QueryData with whatever filters are set at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// Derives from HTBaseWin03, whose htPanelMain hosts the filter panel (docked left) and the
    /// grid (fill), and whose WriteMsg and RefreshWin this form uses.
    /// </summary>
    public class HTFrmComDevData03 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Holds the last successful query result and stays null until one succeeds; FillData binds
        /// its DefaultView, and CellFormatting casts the grid's DataSource back to DataView, so the
        /// grid must stay bound to a DataView.
        /// </summary>
        DataTable m_dtData = null;
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTTextBox htTextBoxCardID;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCardTime;
        private MIROVIA.Controls.HTTextBox htTextBoxCardSN;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTComboBox htComboBoxDataType;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTComboBox htComboBoxDev;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;

        /// <summary>
        /// InitializeComponent must run first because InitWin and OpenWin touch the controls, and
        /// InitWin must precede OpenWin because OpenWin's initial QueryData reads the record-type
        /// combo and the date pickers.
        /// </summary>
        public HTFrmComDevData03()
        {
            InitializeComponent();
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // The card-time filter starts off, so the first query ignores the date range.
            htCheckBoxCardTime.Checked = false;
            htCheckBoxCardTime.Checked = false;
            // Default range covers the current day: start at midnight, end one second before the
            // next midnight, i.e. 00:00:00 through 23:59:59.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Each entry's Key is the shown text and its Value is the RecordType code as a string;
            // the first entry's empty Value tells QueryData to add no RecordType condition.
            List<System.Collections.DictionaryEntry> theNodes = new List<System.Collections.DictionaryEntry>();
            theNodes.Add(new System.Collections.DictionaryEntry("所有类型", ""));
            theNodes.Add(new System.Collections.DictionaryEntry("充值", Convert.ToInt32(HTDevRecordType.INReCharge).ToString()));
            theNodes.Add(new System.Collections.DictionaryEntry("充值充正", Convert.ToInt32(HTDevRecordType.INReChargeRev).ToString()));
            theNodes.Add(new System.Collections.DictionaryEntry("扣款", Convert.ToInt32(HTDevRecordType.OutDebit).ToString()));
            theNodes.Add(new System.Collections.DictionaryEntry("扣款充正", Convert.ToInt32(HTDevRecordType.OutDebitRev).ToString()));
            htComboBoxDataType.DisplayMember = "Key";
            htComboBoxDataType.ValueMember = "Value";
            // The binding shows each DictionaryEntry's Key and returns its Value through
            // SelectedValue; DropDownList prevents typed text, so SelectedValue is one of these
            // listed values.
            htComboBoxDataType.DataSource = theNodes;
            htComboBoxDataType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (theNodes.Count > 0)
            {
                // Index 0 is the "all types" entry, so the default is no type filter.
                htComboBoxDataType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★设备数据-■数据明细", Convert.ToInt32(HTLogType.Main));
            // CheckOprtFun receives the form's Name plus "_Query"; a false result only disables
            // the query button, and OpenWin still loads devices and runs the initial query below.
            if (PelraRiaData.CheckOprtFun(this.Name + "_Query", false) == false)
            {
                htButtonNormalQuery.Enabled = false;
            }
            // Receives error text from GetDataBySQL through the ref parameter.
            string strMessage = "";

            //获得设备数据
            DataTable dtDev = HTDataInfo.GetDataBySQL("Select DevID ,DevName From Com_Dev " +
                " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Default).ToString(),
                ref strMessage);
            // A null table counts as failure: the message is shown and the method returns before
            // the device combo is bound and before the initial query runs.
            if (dtDev == null)
            {
                WriteMsg(strMessage, true);
                return;
            }
            // The first entry, with an empty Value, stands for all devices; each active Com_Dev
            // row adds DevName as text and DevID as a string value, so with no device rows the
            // list still holds this one entry.
            List<System.Collections.DictionaryEntry> itemDev = new List<System.Collections.DictionaryEntry>();
            itemDev.Add(new System.Collections.DictionaryEntry("所有设备", ""));
            foreach (DataRow dr in dtDev.Rows)
            {
                itemDev.Add(new System.Collections.DictionaryEntry(Convert.ToString(dr["DevName"]), Convert.ToString(dr["DevID"])));
            }
            htComboBoxDev.DisplayMember = "Key";
            htComboBoxDev.ValueMember = "Value";
            htComboBoxDev.DataSource = itemDev;
            htComboBoxDev.DropDownStyle = ComboBoxStyle.DropDownList;
            if (itemDev.Count > 0)
            {
                htComboBoxDev.SelectedIndex = 0;
            }
            // The first load uses the defaults: no time range, all types, all devices and the card
            // text as it stands.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message before the new query.
            WriteMsg("", false);
            // Filter values are read once here, so the whole statement reflects one snapshot of
            // the controls.
            bool bolCardTime = htCheckBoxCardTime.Checked;
            DateTime StartDate = htDateTimePickerStartDay.Value;
            DateTime EndDate = htDateTimePickerEndDay.Value;
            string strSQL = "";
            string strMessage = "";
            // The base query keeps only rows whose RowStatus equals the default-status code; each
            // active filter below appends one more And clause.
            strSQL = "Select AnalyseResult , DevID ,DevRecNo ,RecordType ,CardTime ,CardSN ,InOutMoney ,CardMoney ,CardNum " +
                " ,DevIPAddr ,DevMACAddr ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,DevData ,Remark " +
                " From Com_DevData " +
                " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Default).ToString();
            // CardTime is converted with style 121 to a 19-character text, and the picker values
            // are formatted to the same layout, so text comparison follows time order; both bounds
            // are inclusive. With the default range, a card time of 23:59:59 today matches and
            // 00:00:00 tomorrow does not.
            if (bolCardTime == true)
            {
                strSQL = strSQL + " And Convert(varchar(19) ,CardTime ,121) >= '" + StartDate.ToString("yyyy-MM-dd HH:mm:ss")
                    + "'  And Convert(varchar(19) ,CardTime ,121) <= '" + EndDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            // Convert.ToString yields "" both for the "all" entry and for a null SelectedValue, so
            // either case skips the filter; otherwise the numeric code is appended unquoted.
            if (Convert.ToString(htComboBoxDataType.SelectedValue) != "")
            {
                strSQL = strSQL + " And RecordType = " + Convert.ToString(htComboBoxDataType.SelectedValue);
            }
            // Same rule as the type filter: an empty value means all devices, otherwise DevID is
            // compared to the selected value without quotes.
            if (Convert.ToString(htComboBoxDev.SelectedValue) != "")
            {
                strSQL = strSQL + " And DevID = " + Convert.ToString(htComboBoxDev.SelectedValue);
            }
            // The trimmed text must appear anywhere in CardSN; doubling single quotes keeps a
            // quote in the input from ending the SQL string literal.
            if (htTextBoxCardSN.Text.Trim() != "")
            {
                strSQL = strSQL + " And CardSN like '%" + htTextBoxCardSN.Text.Trim().Replace("'", "''") + "%' ";
            }
            // Newest rows by CreateDay come first.
            strSQL = strSQL + " Order By CreateDay desc ";
            DataTable dtData = HTDataInfo.GetDataBySQL(strSQL, ref strMessage);
            // On failure the message is shown and both m_dtData and the grid keep the previous
            // result.
            if (dtData == null)
            {
                WriteMsg(strMessage, true);
                return;
            }

            // Assigned only after a non-null result, which FillData relies on.
            m_dtData = dtData;
            FillData();
            PelraRiaData.WriteOprtLog("查询成功 ★设备数据-■数据明细", Convert.ToInt32(HTLogType.Main));
        }

        /// <summary>
        /// Rebuilds the grid from m_dtData on every call. Each column is looked up by name, so
        /// every name used here must be in QueryData's SELECT list; a missing one makes Columns
        /// return null and the next property set throws.
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            htDataGridView1.DataSource = m_dtData.DefaultView;
            // The grid is a read-only viewer with single full-row selection, fixed row heights and
            // user-resizable, reorderable columns.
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
            htDataGridView1.ColumnHeadersHeight = 28;

            // Each column gets the same pattern: header text, width, read-only, left alignment and
            // wrapping; the date columns below are centred and formatted, and the money columns
            // use a currency format.
            DataGridViewColumn theColumnAnalyseResult = htDataGridView1.Columns["AnalyseResult"];
            theColumnAnalyseResult.HeaderText = "状态";
            theColumnAnalyseResult.Width = 80;
            theColumnAnalyseResult.ReadOnly = true;
            theColumnAnalyseResult.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnAnalyseResult.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnAnalyseResult.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnDevID = htDataGridView1.Columns["DevID"];
            theColumnDevID.HeaderText = "设备号";
            theColumnDevID.Width = 80;
            theColumnDevID.ReadOnly = true;
            theColumnDevID.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevID.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnDevRecNo = htDataGridView1.Columns["DevRecNo"];
            theColumnDevRecNo.HeaderText = "记录号";
            theColumnDevRecNo.Width = 80;
            theColumnDevRecNo.ReadOnly = true;
            theColumnDevRecNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevRecNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevRecNo.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnRecordType = htDataGridView1.Columns["RecordType"];
            theColumnRecordType.HeaderText = "记录类型";
            theColumnRecordType.Width = 80;
            theColumnRecordType.ReadOnly = true;
            theColumnRecordType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnRecordType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnRecordType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnCardTime = htDataGridView1.Columns["CardTime"];
            theColumnCardTime.HeaderText = "刷卡时间";
            theColumnCardTime.Width = 150;
            theColumnCardTime.ReadOnly = true;
            // Shows seconds, matching the layout of the date pickers and the text used in the
            // CardTime filter.
            theColumnCardTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            theColumnCardTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            theColumnCardTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            theColumnCardTime.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnCardSN = htDataGridView1.Columns["CardSN"];
            theColumnCardSN.HeaderText = "卡标识";
            theColumnCardSN.Width = 80;
            theColumnCardSN.ReadOnly = true;
            theColumnCardSN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCardSN.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCardSN.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnInOutMoney = htDataGridView1.Columns["InOutMoney"];
            theColumnInOutMoney.HeaderText = "金额";
            theColumnInOutMoney.Width = 80;
            theColumnInOutMoney.ReadOnly = true;
            // "c" formats the value as currency using the current culture's symbol and decimal
            // places.
            theColumnInOutMoney.DefaultCellStyle.Format = "c";
            theColumnInOutMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnInOutMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnInOutMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnCardMoney = htDataGridView1.Columns["CardMoney"];
            theColumnCardMoney.HeaderText = "余额";
            theColumnCardMoney.Width = 80;
            theColumnCardMoney.ReadOnly = true;
            theColumnCardMoney.DefaultCellStyle.Format = "c";
            theColumnCardMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCardMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCardMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnCardNum = htDataGridView1.Columns["CardNum"];
            theColumnCardNum.HeaderText = "卡次";
            theColumnCardNum.Width = 80;
            theColumnCardNum.ReadOnly = true;
            theColumnCardNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCardNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCardNum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnDevIPAddr = htDataGridView1.Columns["DevIPAddr"];
            theColumnDevIPAddr.HeaderText = "设备IP";
            theColumnDevIPAddr.Width = 100;
            theColumnDevIPAddr.ReadOnly = true;
            theColumnDevIPAddr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevIPAddr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnDevMACAddr = htDataGridView1.Columns["DevMACAddr"];
            theColumnDevMACAddr.HeaderText = "设备MAC";
            theColumnDevMACAddr.Width = 100;
            theColumnDevMACAddr.ReadOnly = true;
            theColumnDevMACAddr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevMACAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevMACAddr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnCreateBy = htDataGridView1.Columns["CreateBy"];
            theColumnCreateBy.HeaderText = "创建人";
            theColumnCreateBy.Width = 140;
            theColumnCreateBy.ReadOnly = true;
            theColumnCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnCreateDay = htDataGridView1.Columns["CreateDay"];
            theColumnCreateDay.HeaderText = "创建时间";
            theColumnCreateDay.Width = 150;
            theColumnCreateDay.ReadOnly = true;
            theColumnCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            theColumnCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            theColumnCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            theColumnCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnModifyBy = htDataGridView1.Columns["ModifyBy"];
            theColumnModifyBy.HeaderText = "修改人";
            theColumnModifyBy.Width = 140;
            theColumnModifyBy.ReadOnly = true;
            theColumnModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnModifyDay = htDataGridView1.Columns["ModifyDay"];
            theColumnModifyDay.HeaderText = "修改时间";
            theColumnModifyDay.Width = 150;
            theColumnModifyDay.ReadOnly = true;
            theColumnModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            theColumnModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            theColumnModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            theColumnModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnDevData = htDataGridView1.Columns["DevData"];
            theColumnDevData.HeaderText = "数据";
            // DevData and Remark get the widest columns, with wrapping.
            theColumnDevData.Width = 300;
            theColumnDevData.ReadOnly = true;
            theColumnDevData.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnDevData.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn theColumnRemark = htDataGridView1.Columns["Remark"];
            theColumnRemark.HeaderText = "备注";
            theColumnRemark.Width = 300;
            theColumnRemark.ReadOnly = true;
            theColumnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            theColumnRemark.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            ((ISupportInitialize)htDataGridView1).EndInit();
        }

        //刷新窗口
        public override void RefreshWin()
        {
            // Reruns the query with the current filter values; the device list is not reloaded
            // here.
            base.RefreshWin();
            QueryData();
        }

        //查询数据
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Reruns the query with the current filter values.
            QueryData();
        }

        /// <summary>
        /// Replaces the displayed value of RecordType and AnalyseResult cells with text labels,
        /// reading the raw value from the bound DataView row instead of e.Value; other columns keep
        /// their default display.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception, for example a value that cannot convert to an integer, is swallowed
            // so the cell keeps its default display.
            try
            {
                // Upper-casing both sides makes the match case-insensitive; the DataRowView
                // indexer still finds the column because DataTable column lookup falls back to a
                // case-insensitive match.
                string strColumnName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                if (strColumnName == "RecordType".ToUpper())
                {
                    // The grid is bound to this DataView, so e.RowIndex addresses the same row in
                    // the view.
                    DataRowView theDRV = ((DataView)htDataGridView1.DataSource)[e.RowIndex];
                    // Null values are left as the grid shows them.
                    if (theDRV[strColumnName] == DBNull.Value)
                    {
                        return;
                    }
                    // Codes matching none of the four enum members keep the number; for example, a
                    // code equal to Convert.ToInt32(HTDevRecordType.OutDebit) is shown as 扣款.
                    int iNum = Convert.ToInt32(theDRV[strColumnName]);
                    if (iNum == Convert.ToInt32(HTDevRecordType.INReCharge))
                    {
                        e.Value = "充值";
                    }
                    else if (iNum == Convert.ToInt32(HTDevRecordType.INReChargeRev))
                    {
                        e.Value = "充值冲正";
                    }
                    else if (iNum == Convert.ToInt32(HTDevRecordType.OutDebit))
                    {
                        e.Value = "扣款";
                    }
                    else if (iNum == Convert.ToInt32(HTDevRecordType.OutDebitRev))
                    {
                        e.Value = "扣款冲正";
                    }
                }
                else if (strColumnName == "AnalyseResult".ToUpper())
                {
                    DataRowView theDRV = ((DataView)htDataGridView1.DataSource)[e.RowIndex];
                    if (theDRV[strColumnName] == DBNull.Value)
                    {
                        return;
                    }
                    // Same approach for the analysis status: only the four listed codes get a
                    // label.
                    int iNum = Convert.ToInt32(theDRV[strColumnName]);
                    if (iNum == Convert.ToInt32(HTAnalyseResult.UnDefine))
                    {
                        e.Value = "未分析";
                    }
                    else if (iNum == Convert.ToInt32(HTAnalyseResult.Analysising))
                    {
                        e.Value = "分析中";
                    }
                    else if (iNum == Convert.ToInt32(HTAnalyseResult.OK))
                    {
                        e.Value = "分析成功";
                    }
                    else if (iNum == Convert.ToInt32(HTAnalyseResult.Fail))
                    {
                        e.Value = "分析错误";
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The pickers only follow the checkbox for the user; QueryData reads the checkbox's
        /// Checked value, not the pickers' Enabled state.
        /// </summary>
        private void htCheckBoxCardTime_CheckedChanged(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Enabled = htCheckBoxCardTime.Checked;
            htDateTimePickerEndDay.Enabled = htCheckBoxCardTime.Checked;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal and when it exists, then lets
        /// the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the left filter panel (checkbox, date pickers, device and type combos, card text
        /// boxes, query button) and the grid that fills the rest of htPanelMain, and wires
        /// CheckedChanged, Click and CellFormatting; layout stays suspended until every control is
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxCardID = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCardTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxCardSN = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxDataType = new MIROVIA.Controls.HTComboBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxDev = new MIROVIA.Controls.HTComboBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardID);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxCardTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardSN);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htComboBoxDataType);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htComboBoxDev);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(259, 371);
            this.htPanelRpt01.TabIndex = 3;
            // 
            // htTextBoxCardID
            // 
            this.htTextBoxCardID.Location = new System.Drawing.Point(79, 265);
            this.htTextBoxCardID.Name = "htTextBoxCardID";
            this.htTextBoxCardID.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxCardID.TabIndex = 74;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(44, 268);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(29, 12);
            this.htLabel6.TabIndex = 73;
            this.htLabel6.Text = "卡ID";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 94);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(150, 21);
            this.htDateTimePickerEndDay.TabIndex = 71;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 98);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 72;
            this.htLabel2.Text = "截止时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 62);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(150, 21);
            this.htDateTimePickerStartDay.TabIndex = 69;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 66);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 70;
            this.htLabel1.Text = "起始时间";
            // 
            // htCheckBoxCardTime
            // 
            this.htCheckBoxCardTime.AutoSize = true;
            this.htCheckBoxCardTime.Location = new System.Drawing.Point(46, 25);
            this.htCheckBoxCardTime.Name = "htCheckBoxCardTime";
            this.htCheckBoxCardTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxCardTime.TabIndex = 68;
            this.htCheckBoxCardTime.Text = "刷卡时间";
            this.htCheckBoxCardTime.UseVisualStyleBackColor = true;
            this.htCheckBoxCardTime.CheckedChanged += new System.EventHandler(this.htCheckBoxCardTime_CheckedChanged);
            // 
            // htTextBoxCardSN
            // 
            this.htTextBoxCardSN.Location = new System.Drawing.Point(79, 221);
            this.htTextBoxCardSN.Name = "htTextBoxCardSN";
            this.htTextBoxCardSN.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxCardSN.TabIndex = 67;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(44, 224);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(29, 12);
            this.htLabel4.TabIndex = 66;
            this.htLabel4.Text = "卡片";
            // 
            // htComboBoxDataType
            // 
            this.htComboBoxDataType.FormattingEnabled = true;
            this.htComboBoxDataType.Location = new System.Drawing.Point(79, 180);
            this.htComboBoxDataType.Name = "htComboBoxDataType";
            this.htComboBoxDataType.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxDataType.TabIndex = 64;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(20, 183);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 65;
            this.htLabel3.Text = "数据类型";
            // 
            // htComboBoxDev
            // 
            this.htComboBoxDev.FormattingEnabled = true;
            this.htComboBoxDev.Location = new System.Drawing.Point(79, 134);
            this.htComboBoxDev.Name = "htComboBoxDev";
            this.htComboBoxDev.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxDev.TabIndex = 2;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(44, 137);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(29, 12);
            this.htLabel5.TabIndex = 23;
            this.htLabel5.Text = "设备";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 302);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定时间段";
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(259, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(641, 371);
            this.htDataGridView1.TabIndex = 4;
            this.htDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.htDataGridView1_CellFormatting);
            // 
            // HTFrmComDevData03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmComDevData03";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
