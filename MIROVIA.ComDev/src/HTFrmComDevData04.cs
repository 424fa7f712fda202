/*
 * Checks device records for numbering gaps and, optionally, backward time jumps, and lists each
 * device where one is found. Start clears the results and the log and arms timer1. Its Tick stops
 * the timer and calls DataAnalyse, which lists every device with normal-status records on or after
 * the chosen day and passes each address to AnalyseCard. AnalyseCard walks that device's records
 * in DevRecNo order and adds the first problem it finds as a row in m_dtData, which the grid shows
 * through its DefaultView. m_bRunning is shared by Start, Stop and the device loop, and WriteLog's
 * DoEvents call lets a Stop click be handled while the analysis runs on the UI thread.
 */
using System;
using System.Data;
using MIROVIA.Controls;

namespace MIROVIA.ComDev
{
    public partial class HTFrmComDevData04 : HTBaseWin03 
    {
        /// <summary>
        /// Result table bound to the grid; built once in InitWin, emptied by Start and appended to
        /// by AnalyseCard.
        /// </summary>
        private DataTable m_dtData = null;
        /// <summary>
        /// True from Start until Stop or the end of DataAnalyse; the device loop reads it to exit
        /// early.
        /// </summary>
        private bool m_bRunning = false;

        public HTFrmComDevData04()
        {
            InitializeComponent();

            // InitializeComponent must run first, because InitWin sets the controls it creates.
            InitWin();
        }

        private void InitWin()
        {
            // m_bRunning is still false here, so Start is enabled and Stop is disabled.
            EnableControl(m_bRunning);
            
            htDateTimePickerStartDay.Value = DateTime.Now;
            htCheckBoxCheckTime.Checked = false;

            DataColumn dCol = null;
            m_dtData = new DataTable();
            dCol = new DataColumn("DevMacAddr", Type.GetType("System.String"));
            m_dtData.Columns.Add(dCol);

            dCol = new DataColumn("DevName", Type.GetType("System.String"));
            m_dtData.Columns.Add(dCol);

            dCol = new DataColumn("Remark", Type.GetType("System.String"));
            m_dtData.Columns.Add(dCol);

            // FillData needs the three columns above to exist, since it looks up grid columns by
            // the same names.
            FillData();
        }

        private void EnableControl(bool bRunning)
        {
            htButtonNormalStart.Enabled = !bRunning;
            htButtonNormalStop.Enabled = bRunning;
        }

        private void FillData()
        {
            htDataGridView1.BeginInit();

            // Unbinding and clearing first makes the grid regenerate its columns from m_dtData on
            // the next bind.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();

            htDataGridView1.DataSource = m_dtData.DefaultView;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);

            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            System.Windows.Forms.DataGridViewColumn col = null;
            col = htDataGridView1.Columns["DevMacAddr"];
            col.HeaderText = "设备MAC地址";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            col = htDataGridView1.Columns["DevName"];
            col.HeaderText = "设备名称";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            col = htDataGridView1.Columns["Remark"];
            col.HeaderText = "备注";
            col.Width = 200;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            htDataGridView1.EndInit();
        }

        private void Start()
        {
            string strErr = "";

            m_bRunning = true;
            EnableControl(m_bRunning);
            m_dtData.Clear();
            htTextBoxLog.Clear();
            // The analysis is deferred to the timer's Tick, so this click handler returns and the
            // UI refreshes before the work begins.
            timer1.Start();

            strErr = "启动分析！ ";
            WriteLog(strErr);
        }

        private void Stop()
        {
            // Only the flag is cleared: timer1 keeps going, so a Tick still due runs DataAnalyse,
            // whose loop then exits at its first device.
            m_bRunning = false;
            EnableControl(m_bRunning);

            string strErr = "停止分析！ ";
            WriteLog(strErr);
        }

        private void DataAnalyse()
        {
            string strErr = "";
            DataTable dt = null;
            string strDevMACAddr = "";
            DateTime dtStartDay = htDateTimePickerStartDay.Value.Date;

            strErr = "分析设备数据服务启动！ ";
            WriteLog(strErr);

            // Style 121 formats CardTime as yyyy-mm-dd hh:mi:ss.mmm, and varchar(10) keeps just
            // the date part. That string compares against the picker's yyyy-MM-dd value in date
            // order because both have the same fixed width.
            dt = MIROVIA.Fun.HTDataInfo.GetDataBySQL(" Select Distinct DevMacAddr " +
                " From Com_DevData " +
                " Where RowStatus = " +
                Convert.ToInt32(MIROVIA.Model.HTRowStatus.ROWSTATUS_NORMAL).ToString() +
                " And Convert(varchar(10) ,CardTime ,121) >= '" + dtStartDay.ToString("yyyy-MM-dd") + "' ",
                ref strErr);

            // A null table means the query failed. An empty table just skips the loop and still
            // logs the end.
            if (dt == null)
            {
                strErr = "分析数据时取设备数据失败！ " + strErr;
                WriteLog(strErr);
                
                return;
            }

            strErr = "获取设备数据成功！";
            WriteLog(strErr);

            foreach (DataRow row in dt.Rows)
            {
                // Stop can clear the flag during the DoEvents in WriteTXT, but it is only checked
                // here, between devices.
                if (!m_bRunning)
                {
                    break;
                }
                
                strDevMACAddr = Convert.ToString(row["DevMacAddr"]);

                AnalyseCard(strDevMACAddr);
            }

            // Reached both on normal completion and after a Stop, so the buttons are restored
            // either way.
            m_bRunning = false;
            EnableControl(m_bRunning);

            strErr = "分析结束！ ";
            WriteLog(strErr);
        }

        private void AnalyseCard(string strDevMACAddr)
        {
            string strErr = "";
            string strDevName = "";
            DataTable dt = null;

            DateTime dtPreCardTime = DateTime.MinValue;
            DateTime dtCurCardTime = DateTime.MinValue;

            int iPreDevCardNum = 0;
            int iCurDevCardNum = 0;

            string strInfo = "";
            bool bFind = false;

            // It is passed to AddSeconds, so the tolerance is 120 seconds.
            int iMinutesOffset = 120;
            bool bIsCheckTime = htCheckBoxCheckTime.Checked;

            // Null becomes empty, and each single quote is doubled so a quote in the value cannot
            // end the SQL literal early.
            string strDevMACAddrSql = (strDevMACAddr ?? "").Replace("'", "''");

            dt = MIROVIA.Fun.HTDataInfo.GetDataBySQL(" Select DevName" +
                " From Com_Dev" +
                " Where DevMacAddr = '" + strDevMACAddrSql + "' ",
                ref strErr);

            if (dt == null || dt.Rows.Count==0)
            {
                strErr = "获取设备信息失败！ " + strErr;
                WriteLog(strErr);

                return;
            }

            // If several Com_Dev rows share the address, the first one's name is used.
            strDevName = Convert.ToString(dt.Rows[0][0]);

            strErr = "正在分析设备 " + strDevName + "[" + strDevMACAddr + "]";
            WriteLog(strErr);

            // Unlike DataAnalyse, this query has no start-day filter, so every normal-status
            // record of the device is walked.
            dt = MIROVIA.Fun.HTDataInfo.GetDataBySQL(" Select DevRecNo ,CardTime " +
                " From Com_DevData " +
                " Where RowStatus = " +
                Convert.ToInt32(MIROVIA.Model.HTRowStatus.ROWSTATUS_NORMAL).ToString() +
                " And DevMacAddr = '" + strDevMACAddrSql + "' " +
                " Order By DevRecNo ",
                ref strErr);

            if (dt == null)
            {
                strErr = "获取设备数据失败！ " + strErr;
                WriteLog(strErr);

                return;
            }

            foreach (DataRow row in dt.Rows)
            {
                // Previous values start at 0 and MinValue, so the first row is checked against
                // them.
                dtPreCardTime = dtCurCardTime;
                iPreDevCardNum = iCurDevCardNum;

                dtCurCardTime = Convert.ToDateTime(row["CardTime"]);
                iCurDevCardNum = Convert.ToInt32(row["DevRecNo"]);

                // Numbers must rise by exactly 1. Because the previous number starts at 0, a first
                // record numbered 5 is reported as 0 -> 5. After 7, a record numbered 9 is
                // reported as 7 -> 9.
                if ((iCurDevCardNum - iPreDevCardNum) != 1)
                {
                    strInfo = "设备流水号有误 " + iPreDevCardNum.ToString() + " -> " + iCurDevCardNum.ToString();
                    bFind = true;

                    break;
                }

                if (bIsCheckTime)
                {
                    // The MinValue test skips the first row. With a previous time of 10:00:00, a
                    // current time of 09:57:59 is reported, while 09:58:00 passes.
                    if (dtPreCardTime != DateTime.MinValue
                        && dtCurCardTime < dtPreCardTime.AddSeconds(-iMinutesOffset))
                    {
                        strInfo = "时间有误 " + dtPreCardTime.ToString("yyyy-MM-dd HH:mm:ss")
                            + " -> " + dtCurCardTime.ToString("yyyy-MM-dd HH:mm:ss");
                        bFind = true;

                        break;
                    }
                }
            }

            if (bFind)
            {
                // Each device adds at most one row, because both checks break at their first hit.
                DataRow rowNew = m_dtData.NewRow();
                rowNew["DevMacAddr"] = strDevMACAddr;
                rowNew["DevName"] = strDevName;
                rowNew["Remark"] = strInfo;
                m_dtData.Rows.Add(rowNew);
                // Commits the new row so the table holds no pending changes; the bound view shows
                // it straight away.
                m_dtData.AcceptChanges();

                strErr = strInfo;
                WriteLog(strErr);
            }
            else
            {
                strErr = "数据正确.";
                WriteLog(strErr);
            }
        }

        #region 写运行日志

        private void WriteLog(string strMsg)
        {
            // Each line is prefixed with the time of day, including milliseconds, and ends in
            // CRLF.
            string str = "[" + DateTime.Now.ToString("HH:mm:ss:fff") + "]" + strMsg + "\r\n";
            WriteTXTCallback WriteTXT = new WriteTXTCallback(this.WriteTXT);
            // Off the UI thread, BeginInvoke posts the append and returns without waiting; on it,
            // the append runs at once.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(WriteTXT , new object[]{htTextBoxLog , str});
            }
            else
            {
                WriteTXT(htTextBoxLog, str);
            }
        }

        /// <summary>
        /// Its signature matches WriteTXT, so BeginInvoke can marshal the call to the UI thread.
        /// </summary>
        delegate void WriteTXTCallback(System.Windows.Forms.TextBox txtBox, string value);

        private void WriteTXT(System.Windows.Forms.TextBox txtBox, string msgInfo)
        {
            // Once the box holds more than 500 lines, it is emptied before the next append.
            if (txtBox.Lines.Length > 500)
            {
                txtBox.Text = "";
            }

            txtBox.AppendText(msgInfo);
            // Because the analysis runs inside a Tick on the UI thread, this call lets the window
            // repaint and handle the Stop click mid-run.
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion

        private void htButtonNormalStart_Click(object sender, EventArgs e)
        {
            Start();
        }

        private void htButtonNormalStop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each Start run the analysis exactly once.
            timer1.Stop();

            DataAnalyse();
        }
    }
}
