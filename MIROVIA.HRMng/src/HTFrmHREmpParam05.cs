/*
 * An editor for limit values set per member type and per channel, where a channel is a PC or POS
 * app. The grid on the left lists member types, the button panel lists channels, and four numeric
 * boxes hold the max, credit, day and month limits for the chosen pair. The constructor attaches
 * the channel click handler, resets the boxes to defaults and loads three tables in one batch.
 * Selection changes flow through ChgEmpType and ChgApp, which fill the boxes from m_dtEmpTypeLimit
 * only once both current keys are set. SaveData writes one INSERT or UPDATE for that pair and
 * keeps the in-memory limit table in step with it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.HRMng
{
    public partial class HTFrmHREmpParam05 : MIROVIA.Controls.HTBaseWin03

    {
        #region "变量定义"
        //会员类型 
        private System.Data.DataTable m_dtEmpType;
        //交易渠道
        private System.Data.DataTable m_dtApp;
        //会员参数权限限制表
        private System.Data.DataTable m_dtEmpTypeLimit;

        /// <summary>
        /// Empty means no member type is chosen yet. ChgEmpType compares the current grid row
        /// against this to skip repeat work, and ChgApp and SaveData do nothing while it is empty.
        /// </summary>
        private string m_strCurrEmpTypeSysID = "";
        /// <summary>
        /// Set only from the clicked channel button's HTSysID. It stays empty until a channel is
        /// picked, so limit values are not loaded before that.
        /// </summary>
        private string m_strCurrAppSysID = "";
        #endregion


        #region"窗体初始化"
        public HTFrmHREmpParam05()
        {
            // Must come first, because InitWin attaches a handler to a control created here and
            // ResetParam writes to the numeric boxes. OpenWin then queries data, so the form is
            // filled when construction returns.
            InitializeComponent();
            //初始化窗口数据处理
            InitWin();
            //打开窗口
            OpenWin();


        }
        /// <summary>
        /// 初始化窗口数据处理
        /// </summary>
        private void InitWin()
        {
            //按钮列表单击事件
            this.htButtonPanelApp.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelApp_ItemClick) ;

            //重置参数
            ResetParam();
            
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //记录窗口操作日志
            PelraRiaData.WriteOprtLog("进入窗口 ★会员参数-■应用限制", Convert.ToInt32(HTLogType.Logon_Open));

            //设置权限
            if (!(PelraRiaData.CheckOprtFun("HTFrmHREmpParam05_Save", false)))
            {
                // Without the save permission only the save button is disabled. Values can still
                // be browsed and edited locally, and the default button stays enabled.
                this.htButtonNormalSave.Enabled = false;
            }


            //数据源查询
            QueryData();

        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void ResetParam()
        {
            // ChgApp calls this before overlaying stored values, so a type and channel pair with
            // no stored row shows these global defaults rather than the previous pair's numbers.
            this.htNumericUpDownMaxValue.Value = HTParamDefaultInfo.gdecEmpTypeMaxValue;
            this.htNumericUpDownCreditValue.Value = HTParamDefaultInfo.gdecEmpTypeCreditValue;
            this.htNumericUpDownDayLimitValue.Value = HTParamDefaultInfo.gdecEmpTypeDayLimitValue;
            this.htNumericUpDownMonthLimitValue.Value = HTParamDefaultInfo.gdecEmpTypeMonthLimitValue;

        }
        #endregion

        #region "数据库查询"
       
        /// <summary>
        /// 数据源查询
        /// </summary>
        private void QueryData()
        {
            //清除信息
            WriteMsg("");

            // lSQL and lTableName are parallel lists: the query at each index fills the table
            // named at the same index, and the tables are read back by those names after the
            // batch.
            string strSQL = "";
            string strMessage = "";
            List<string> lSQL = new List<string>();
            List<string> lTableName = new List<string>();


            // Only rows with normal RowStatus are listed, and ShowIndex sets the order in which
            // member types appear in the grid.
            strSQL = "Select SysID ,EmpTypeName ,ShowIndex " +
                         " From HR_EmpType " +
                         " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                         " Order By ShowIndex ";
            lSQL.Add(strSQL);
            lTableName.Add("HR_EmpType");


            // Only PC and POS apps become channel buttons. ChgApp chooses decimal places by
            // testing for exactly these two AppType values.
            strSQL = "Select SysID ,AppName ,AppType ,ShowIndex " +
                         " From Mng_App " +
                         " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                         " And AppType in ( " + Convert.ToInt32(HTAppType.PC).ToString() +
                         " ," + Convert.ToInt32(HTAppType.POS).ToString() + " " +
                         " ) " +
                         " Order By ShowIndex ";
            lSQL.Add(strSQL);
            lTableName.Add("Mng_App");


            // The join adds AppName and AppType to each limit row. SaveData fills these two
            // columns itself for new rows, so locally added rows have the same shape as loaded
            // ones.
            strSQL = "Select HR_EmpTypeLimit.SysID ,HR_EmpTypeLimit.EmpType " +
                         " ,HR_EmpTypeLimit.SysApp ,Mng_App.AppName ,Mng_App.AppType " +
                         " ,HR_EmpTypeLimit.MaxValue ,HR_EmpTypeLimit.CreditValue " +
                         " ,HR_EmpTypeLimit.DayLimitValue ,HR_EmpTypeLimit.MonthLimitValue " +
                         " ,HR_EmpTypeLimit.CreateBy ,HR_EmpTypeLimit.CreateDay " +
                         " ,HR_EmpTypeLimit.ModifyBy ,HR_EmpTypeLimit.ModifyDay " +
                         " From HR_EmpTypeLimit ,Mng_App " +
                         " Where HR_EmpTypeLimit.SysApp = Mng_App.SysID " +
                         " And HR_EmpTypeLimit.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                         " Order By HR_EmpTypeLimit.EmpType ,Mng_App.ShowIndex ";
            lSQL.Add(strSQL);
            lTableName.Add("HR_EmpTypeLimit");


            // The batch counts as failed if no set comes back or if the table count differs from
            // the number of queries. In that case the message is shown and the previously loaded
            // tables stay in use.
            System.Data.DataSet ds = HTDataInfo.GetDataByList(lSQL, lTableName, ref strMessage);
            if ((ds == null) || (ds.Tables.Count != lTableName.Count))
            {
                WriteMsg(strMessage, true);
                return;
            }

            // These three tables are shared by every later method and are replaced as a whole on
            // each query.
            m_dtEmpType = ds.Tables["HR_EmpType"];
            m_dtApp = ds.Tables["Mng_App"];
            m_dtEmpTypeLimit = ds.Tables["HR_EmpTypeLimit"];


            //显示数据
            FillData();
            FillDataApp();

            // Both keys are cleared after the rebuild so that ChgEmpType treats the current grid
            // row as new instead of skipping it. The old channel key is dropped because the
            // buttons were just recreated.
            m_strCurrEmpTypeSysID = "";
            m_strCurrAppSysID = "";


            //处理类型供选择
            ChgEmpType();


            //处理应用类型供选择
            if (m_dtApp.Rows.Count > 0)
            {
                // Gives the panel a selection after every load. ChgEmpType above ran with an empty
                // channel key, so ChgApp returned there without touching the boxes.
                this.htButtonPanelApp.SelectButton(0);
            }

        }
        #endregion

        #region "数据Grid填充"

        /// <summary>
        /// 显示数据
        /// </summary>
        private void FillData()
        {

            //开始处理
            this.htDataGridView1.BeginInit();
            // Detaching the source and clearing the columns makes the grid build its columns from
            // the new table instead of keeping those of the previous load.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();

            //设置数据源 
            this.htDataGridView1.DataSource = m_dtEmpType.DefaultView;

            // Fixed list with single full-row selection, so the binding's Current always names
            // exactly one member type for ChgEmpType to read.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏列不显示
            this.htDataGridView1.Columns["SysID"].Visible = false;
            // SysID stays in the grid though hidden, because RefreshData and PointToDataGrid read
            // it from the row cells.
            this.htDataGridView1.Columns["ShowIndex"].Visible = false;

            //列显示标题
            DataGridViewColumn dgvColumn;
            // Columns are looked up by name, so these names must match the column names in the
            // HR_EmpType query.
            dgvColumn = this.htDataGridView1.Columns["EmpTypeName"];
            dgvColumn.HeaderText = "会员类型";
            dgvColumn.Width = 200;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //结束处理
            this.htDataGridView1.EndInit();


        }

        /// <summary>
        /// 显示应用类型数据
        /// </summary>
        public void FillDataApp()
        {
            //清除array数值
            this.htButtonPanelApp.ClearButton();


            //添加array值
            foreach (System.Data.DataRow mRow in m_dtApp.Rows)
            {
                // Each button carries the app SysID as its key, which the ItemClick handler later
                // reads back through HTSysID.
                AddApp(Convert.ToString(mRow["SysID"]), Convert.ToString(mRow["AppName"]));
            }


        }

        public void AddApp(string strSysID, string strAppName)
        {
            this.htButtonPanelApp.AddButton(strSysID, strAppName);

        }
        #endregion


        #region"数据保存"

        private void SetParam()
        {
            //设置表的值
            System.Data.DataView dv = m_dtEmpTypeLimit.DefaultView;
            // Matches the current type and channel by filtering the table's DefaultView, and that
            // filter stays on the shared view afterwards.
            dv.RowFilter = "EmpType = '" + m_strCurrEmpTypeSysID + "' And SysApp = '" + m_strCurrAppSysID + "' ";
            // With no match, a new row holding only the four values is added; otherwise the first
            // matching row is updated in place.
            if (dv.Count == 0)
            {
                System.Data.DataRow mRow;
                mRow = m_dtEmpTypeLimit.NewRow();
                mRow["MaxValue"] = this.htNumericUpDownMaxValue.Value;
                mRow["CreditValue"] = this.htNumericUpDownCreditValue.Value;
                mRow["DayLimitValue"] = this.htNumericUpDownDayLimitValue.Value;
                mRow["MonthLimitValue"] = this.htNumericUpDownMonthLimitValue.Value;

                m_dtEmpTypeLimit.Rows.Add(mRow);
                return;
            }


            System.Data.DataRowView drv;
            drv = dv[0];
            drv["MaxValue"] = this.htNumericUpDownMaxValue.Value;
            drv["CreditValue"] = this.htNumericUpDownCreditValue.Value;
            drv["DayLimitValue"] = this.htNumericUpDownDayLimitValue.Value;
            drv["MonthLimitValue"] = this.htNumericUpDownMonthLimitValue.Value;
        }


        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string SqlStr(string strValue)
        {
            // Doubling each single quote keeps a value inside a quoted SQL literal; for example
            // a'b becomes a''b. A null value becomes an empty string.
            return (strValue == null) ? "" : strValue.Replace("'", "''");
        }


        /// <summary>
        /// 点击保存按纽时,进入数据记录的保存
        /// </summary>
        private void SaveData()
        {
            //清除信息
            WriteMsg("");


            string strSQL = "";
            string strMessage = "";

            // As in ChgApp, both a type and a channel are needed to pick the limit row to save.
            if (m_strCurrEmpTypeSysID == "" || m_strCurrAppSysID == "")
            {
                return;
            }

            // A copy is filtered so the shared view of m_dtApp is not left filtered. The current
            // channel is a row of m_dtApp, since it was picked from its buttons.
            System.Data.DataView dv = m_dtApp.Copy().DefaultView;
            dv.RowFilter = "SysID = '" + m_strCurrAppSysID + "' ";
            System.Data.DataRowView drv = dv[0];
            string strAppName = Convert.ToString(drv["AppName"]);
            // AppName and AppType are kept so that a new local limit row matches the joined shape
            // loaded by QueryData.
            int intAppType = Convert.ToInt32(drv["AppType"]);





            System.Data.DataView dvEmpTypeLimit = m_dtEmpTypeLimit.DefaultView;
            // Same key as in ChgApp, but applied to the shared DefaultView so that
            // dvEmpTypeLimit[0] below edits the real table row and not a copy.
            dvEmpTypeLimit.RowFilter = "EmpType = '" + m_strCurrEmpTypeSysID + "' And SysApp = '" + m_strCurrAppSysID + "' ";
            // The pair of type and channel is treated as the row key: no row means insert,
            // otherwise only the first match is updated.
            if (dvEmpTypeLimit.Count == 0)
            {
                // The SysID is made here so the same value goes into both the SQL and the local
                // row. A later save of this pair then finds the row and sends an UPDATE by this
                // SysID.
                string strGUID = System.Guid.NewGuid().ToString().ToUpper();

                strSQL = "Insert Into HR_EmpTypeLimit(SysID ,EmpType ,SysApp  ,MaxValue ,CreditValue ,DayLimitValue ,MonthLimitValue  ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime ) Values ( " +
                                    "'" + strGUID + "'" + " " +
                                    " ,'" + SqlStr(m_strCurrEmpTypeSysID) + "'" + " " +
                                    " ,'" + SqlStr(m_strCurrAppSysID) + "'" + " " +
                                    " ," + this.htNumericUpDownMaxValue.Value.ToString("0.00") + " " +
                                    " ," + this.htNumericUpDownCreditValue.Value.ToString("0.00") + " " +
                                    " ," + this.htNumericUpDownDayLimitValue.Value.ToString("0.00") + " " +
                                    " ," + this.htNumericUpDownMonthLimitValue.Value.ToString("0.00") + " " +
                                    " ," + "'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "'" + " " +
                                    " , getdate() " +
                                    " ," + "'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "'" + " " +
                                    " , getdate() " +
                                    " , " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                                    ",getdate() " +
                                    " ) ";


                // The local row is added before the SQL runs, so RejectChanges can remove it again
                // if the statement fails.
                System.Data.DataRow mRow = m_dtEmpTypeLimit.NewRow();
                mRow["SysID"] = strGUID;
                mRow["EmpType"] = m_strCurrEmpTypeSysID;
                mRow["SysApp"] = m_strCurrAppSysID;
                mRow["AppName"] = strAppName;
                mRow["AppType"] = intAppType;
                mRow["MaxValue"] = this.htNumericUpDownMaxValue.Value;
                mRow["CreditValue"] = this.htNumericUpDownCreditValue.Value;
                mRow["DayLimitValue"] = this.htNumericUpDownDayLimitValue.Value;
                mRow["MonthLimitValue"] = this.htNumericUpDownMonthLimitValue.Value;
                m_dtEmpTypeLimit.Rows.Add(mRow);


            }
            else
            {
                System.Data.DataRowView drvEmpTypeLimit = dvEmpTypeLimit[0];
                strSQL = "Update HR_EmpTypeLimit Set " +
                        " MaxValue = " + this.htNumericUpDownMaxValue.Value.ToString("0.00") + " " +
                        " ,CreditValue = " + this.htNumericUpDownCreditValue.Value.ToString("0.00") + " " +
                        " ,DayLimitValue = " + this.htNumericUpDownDayLimitValue.Value.ToString("0.00") + " " +
                        " ,MonthLimitValue = " + this.htNumericUpDownMonthLimitValue.Value.ToString("0.00") + " " +
                        " ,ModifyBy = " + "'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "'" + " " +
                        " , ModifyDay = getdate()  " +
                        " ,RowUDTime = getdate()  " +
                        " Where SysID = " + "'" + SqlStr(Convert.ToString(drvEmpTypeLimit["SysID"])) + "'" + " ";

                // The edits go into the table row through the view, so RejectChanges can restore
                // the old values if execution fails.
                drvEmpTypeLimit["MaxValue"] = this.htNumericUpDownMaxValue.Value;
                drvEmpTypeLimit["CreditValue"] = this.htNumericUpDownCreditValue.Value;
                drvEmpTypeLimit["DayLimitValue"] = this.htNumericUpDownDayLimitValue.Value;
                drvEmpTypeLimit["MonthLimitValue"] = this.htNumericUpDownMonthLimitValue.Value;


            }

            //保存
            if (!(HTDataInfo.ExecCmdBySQL(strSQL, ref strMessage, true)))
            {
                // On failure the local changes are rejected and no operation log entry is written.
                m_dtEmpTypeLimit.RejectChanges();
                WriteMsg(strMessage, true);
                return;
            }


            // Commits every pending change in the table, so the saved values become the baseline
            // that a later RejectChanges returns to.
            m_dtEmpTypeLimit.AcceptChanges();
            strMessage = "保存成功！";
            WriteMsg(strMessage);


            PelraRiaData.WriteOprtLog("保存参数成功 ★会员参数-■应用限制", Convert.ToInt32(HTLogType.Logon_Open));
        }
        #endregion

        #region "更新处理"
        /// <summary>
        /// 更新处理
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then this form reloads its own data and reselects the
            // member type that was current.
            base.RefreshWin();
            RefreshData();

        }
               

        #endregion
               

        #region "数据刷新"
        /// <summary>
        /// 数据刷新
        /// </summary>

        private void RefreshData(string strDataGridValue = "")
        {
            //保留现行的ID
            string strSysID = "";
            // Remembers the selected member type before QueryData rebuilds the grid, so that the
            // same type can be selected again afterwards.
            if (this.htDataGridView1.CurrentRow != null)
            {
                strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }


            //刷新数据
            QueryData();


            //数据刷新后,定位记录
            PointToDataGrid(this.htDataGridView1, strSysID);
                        

            //处理会员信息
            ChgEmpType();


        }

        /// <summary>
        /// 指向记录
        /// </summary>
        /// <param name="dgv"></param>
        private void PointToDataGrid(DataGridView dgv, string strSysID)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToString(dgv.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the BindingContext position changes Current, which ChgEmpType reads
                    // next. If no row matches the saved SysID, the position stays where the
                    // rebuild left it.
                    this.BindingContext[dgv.DataSource].Position = i;
                    return;
                }
            }

        }
        #endregion

        #region"数据操作"

        /// <summary>
        /// 会员信息变化
        /// </summary>
        private void ChgEmpType()
        {
            //清除信息
            WriteMsg("");

            // With an empty type list, the label and the boxes keep whatever they showed before.
            if (this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
            {
                return;
            }


            System.Data.DataRowView drv = (System.Data.DataRowView)(this.BindingContext[this.htDataGridView1.DataSource].Current);
            string strSysID = Convert.ToString(drv["SysID"]);
            string strEmpTypeName = Convert.ToString(drv["EmpTypeName"]);
            // CurrentCellChanged can fire more than once for the same row, for example when only
            // the column changes. This check stops such calls from reloading the boxes and
            // overwriting edits that are not yet saved.
            if (strSysID == m_strCurrEmpTypeSysID)
            {
                return;
            }

            m_strCurrEmpTypeSysID = strSysID;
            this.htLabelEmpType.Text = strEmpTypeName;

            ChgApp();
           


        }

        private void ChgApp()
        {
            if (m_strCurrEmpTypeSysID == "")
            {
                return;
            }

            if (m_strCurrAppSysID == "")
            {
                return;
            }

            // A copy is filtered so no shared view is changed. If the channel is no longer in
            // m_dtApp, the boxes are left as they are.
            System.Data.DataView dvApp = m_dtApp.Copy().DefaultView;
            dvApp.RowFilter = "SysID = '" + m_strCurrAppSysID + "' ";
            if (dvApp.Count == 0)
            {
                return;
            }

            int intAppType = Convert.ToInt32(dvApp[0]["AppType"]);


            // PC channels show two decimals and POS channels whole numbers. Any other AppType
            // keeps whatever precision was set last.
            if (intAppType == Convert.ToInt32(HTAppType.PC))
            {
                this.htNumericUpDownMaxValue.DecimalPlaces = 2;
                this.htNumericUpDownCreditValue.DecimalPlaces = 2;
                this.htNumericUpDownDayLimitValue.DecimalPlaces = 2;
                this.htNumericUpDownMonthLimitValue.DecimalPlaces = 2;
                
            }
            else if (intAppType == Convert.ToInt32(HTAppType.POS))
            {
                this.htNumericUpDownMaxValue.DecimalPlaces = 0;
                this.htNumericUpDownCreditValue.DecimalPlaces = 0;
                this.htNumericUpDownDayLimitValue.DecimalPlaces = 0;
                this.htNumericUpDownMonthLimitValue.DecimalPlaces = 0;
                
                

            }

            // Defaults are set first and then replaced by the stored values if a row exists, so
            // switching pairs never leaves the numbers of the previous pair showing.
            ResetParam();

            System.Data.DataView dv = m_dtEmpTypeLimit.Copy().DefaultView;
            dv.RowFilter = "EmpType = '" + m_strCurrEmpTypeSysID + "' And SysApp = '" + m_strCurrAppSysID + "' ";
            if (dv.Count > 0)
            {
                System.Data.DataRowView drv = dv[0];
                this.htNumericUpDownMaxValue.Value = Convert.ToDecimal(drv["MaxValue"]);
                this.htNumericUpDownCreditValue.Value = Convert.ToDecimal(drv["CreditValue"]);
                this.htNumericUpDownDayLimitValue.Value = Convert.ToDecimal(drv["DayLimitValue"]);
                this.htNumericUpDownMonthLimitValue.Value = Convert.ToDecimal(drv["MonthLimitValue"]);
            }
        }
        #endregion

        #region"控件通知动作"
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Only a data change notice triggers a full reload; every other code is passed to the
            // base class alone.
            if (nCode == Convert.ToInt32(HTUpdateCode.DataChangeNotice))
            {
                this.RefreshWin();
            }
        }
      
        /// <summary>
        /// 交易渠道列表控件
        /// </summary>
        private void htButtonPanelApp_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // The key must be set before ChgApp runs, since ChgApp reads it to find the channel
            // and its limit row.
            m_strCurrAppSysID = e.ClickedItem.HTSysID;

            ChgApp();
        }
        /// <summary>
        ///点保存按钮后发生的动作 
        /// </summary>


        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void htButtonNormalDefault_Click(object sender, EventArgs e)
        {
            // Only the boxes are reset; nothing reaches the database or the in-memory table until
            // Save is clicked.
            ResetParam();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Each change of the current cell goes through ChgEmpType, whose same-SysID check
            // makes repeated events for one row do nothing.
            ChgEmpType();
        }
        #endregion
    }
}
