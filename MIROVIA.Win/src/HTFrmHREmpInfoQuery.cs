/*
 * Looks up a member, either directly by member text or through a card, and shows that member's
 * application balances and the courses with sessions left. Pressing Enter in the card box runs
 * ChgCard, which checks the card, writes the card's member number into the member box and then
 * runs ChgEmp. Pressing Enter in the member box runs ChgEmp directly. ChgEmp checks the member,
 * loads both lists into the _listEmpApp and _listEmpTrain fields, and the two Fill methods then
 * bind those fields to the grids, so loading must come before filling. A failed check shows the
 * error text and stops before any grid is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using System.Data.SqlClient;
using System.Linq.Expressions;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpInfoQuery : HTBaseWin03
    {
        /// <summary>
        /// 基类调用
        /// </summary>
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        /// <summary>
        /// Business objects come from GetInstance, so this form uses the same instance each time it
        /// calls it. Only _SVROprt is never used in this class.
        /// </summary>
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLTRTrainSign _BLLEmpTrain = BLLTRTrainSign.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 系统应用
        /// </summary>
        List<HREmpAppInfo> _listEmpApp;

        /// <summary>
        /// 会员课程
        /// </summary>
        List<TRTrainSignInfo> _listEmpTrain;

        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmHREmpInfoQuery()
        {
            // Designer controls must exist before the handlers below can be attached to them.
            InitializeComponent();

            // Both lookup boxes react only to the Enter key; see the handlers in the events
            // region.
            htTextBoxEmpInfo.KeyDown += htTextBoxEmpInfo_KeyDown;
            htTextBoxCardInfo.KeyDown += htTextBoxCardInfo_KeyDown;
            htButtonNormalClearEmp.Click += htButtonNormalClearEmp_Click;
            // The clear buttons only empty one text box; they do not reset the grids or the other
            // boxes.
            htButtonNormalClearCard.Click += htButtonNormalClearCard_Click;

            //初始化窗口
            InitWin();

            //打开窗口
            OpenWin();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            // At start-up this only empties the three text boxes; the grids stay unbound until the
            // first successful lookup.
            ResetData();
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void OpenWin()
        {
            string strLogInfo = "进入窗口 ★会员信息查询";
            // Writes an entry to the operation log each time the form opens, with an empty third
            // argument.
            _BLLLog.Add(strLogInfo, HTLogType.策略设置窗口, "");

            // Focus goes to the card box, so card lookup is the default entry point.
            htTextBoxCardInfo.Focus();
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        /// <param name="bAll"></param>
        private void ResetData(bool bAll = false)
        {
            // The card box is cleared too, so callers must read any text they need from these
            // boxes before calling this.
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxEmpRemark.Text = "";
        }

        /// <summary>
        /// 改变会员
        /// </summary>
        private void ChgEmp()
        {
            WriteMsg("");
            // The input is read and trimmed before ResetData empties the box.
            string strEmpInfo = htTextBoxEmpInfo.Text.Trim();

            //重置数据
            ResetData();

            // strErr is assigned only in the catch block and is used nowhere else.
            string strErr = "";

            //取得会员
            HREmpInfo modelEmp = _BLLEmp.GetModelByEmpInfo(strEmpInfo);

            //检查会员
            try
            {
                // CheckEmpStatus reports a rejected member by throwing; its message is the only
                // error detail shown to the user.
                _BLLEmp.CheckEmpStatus(modelEmp);
            }
            catch (Exception ex)
            {
                // The early return leaves the text boxes empty and the grids showing whatever they
                // held before.
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            // After a successful check the box shows the member's EmpNoName in place of what was
            // typed.
            htTextBoxEmpInfo.Text = modelEmp.EmpNoName;
            htTextBoxEmpRemark.Text = modelEmp.Remark;

            // The overload takes over the loading of the lists and the grids.
            ChgEmp(modelEmp);
        }

        /// <summary>
        /// 改变会员
        /// </summary>
        /// <param name="model"></param>
        private void ChgEmp(HREmpInfo model)
        {
            //取得系统应用
            _listEmpApp = _BLLEmpApp.GetModelListByEmp(model.SysID.Value);

            //取得课程
            _listEmpTrain = _BLLEmpTrain.GetModelListByEmp(model.SysID).Where(a => a.RemainderNum > 0M).ToList();

            //填充系统应用
            FillDataEmpApp();

            //填充课程
            FillDataTrainSign();
        }

        /// <summary>
        /// 改变卡片
        /// </summary>
        private void ChgCard()
        {
            // Clears any earlier message so a stale error is not shown next to new results.
            WriteMsg("");
            // The card text is captured before ResetData clears this box.
            string strCard = htTextBoxCardInfo.Text.Trim();

            //重置数据
            ResetData();

            string strErr = "";

            //取得卡片
            HREmpCardInfo modelCard = _BLLEmpCard.GetModelByCardInfo(strCard);

            //检查卡片
            try
            {
                // CheckCardStatus, like the member check, reports problems by throwing; the catch
                // shows the message and stops.
                _BLLEmpCard.CheckCardStatus(modelCard);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            htTextBoxCardInfo.Text = modelCard.CardShowNo;
            // ChgEmp reads its input from htTextBoxEmpInfo, so the card's EmpNo must be written
            // there before the call below.
            htTextBoxEmpInfo.Text = modelCard.EmpNo;

            // The parameterless overload runs here, so the member is looked up and checked again
            // from the number just written.
            ChgEmp();
        }

        /// <summary>
        /// 填充（系统应用）
        /// </summary>
        private void FillDataEmpApp()
        {
            // BeginInit and EndInit wrap the whole grid setup as an ISupportInitialize batch.
            htDataGridViewEmpApp.BeginInit();
            // Columns are generated from the public properties of HREmpAppInfo only while this
            // flag is true; the name lookups further down depend on those columns.
            htDataGridViewEmpApp.AutoGenerateColumns = true;

            //绑定表格
            List<HREmpAppInfo> listTemp = new List<HREmpAppInfo>();
            htDataGridViewEmpApp.DataSource = new BindingCollection<HREmpAppInfo>(listTemp);
            // _listEmpApp must already have been loaded by ChgEmp(model); this method does not
            // load it.
            htDataGridViewEmpApp.DataSource = new BindingCollection<HREmpAppInfo>(_listEmpApp);

            // Switching generation off after binding keeps the generated columns, which are then
            // configured by hand.
            htDataGridViewEmpApp.AutoGenerateColumns = false;
            htDataGridViewEmpApp.AllowUserToAddRows = false;
            htDataGridViewEmpApp.AllowUserToDeleteRows = false;
            htDataGridViewEmpApp.AllowUserToOrderColumns = true;
            htDataGridViewEmpApp.AllowUserToResizeColumns = true;
            htDataGridViewEmpApp.AllowUserToResizeRows = false;
            // Padding is 5 left, 2 top, 5 right, 2 bottom for every cell.
            htDataGridViewEmpApp.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewEmpApp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewEmpApp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewEmpApp.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewEmpApp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewEmpApp.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewEmpApp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewEmpApp.MultiSelect = false;
            htDataGridViewEmpApp.ColumnHeadersHeight = 28;

            //调试
            if (htDataGridViewEmpApp.Columns["SysID"].Visible)
            {
                // Runs only when the SysID column is visible, and then hides every column in the
                // grid, including the ones formatted below.
                foreach (DataGridViewColumn dColumn in htDataGridViewEmpApp.Columns)
                {
                    dColumn.Visible = false;
                }
            }

            //设置列格式
            DataGridViewColumn dgvcAppName = htDataGridViewEmpApp.Columns["AppName"];
            // Columns["AppName"] returns null when no such column exists, so each name here must
            // match a property of HREmpAppInfo or this line throws.
            dgvcAppName.HeaderText = "系统应用";
            dgvcAppName.Width = 100;
            dgvcAppName.ReadOnly = true;
            dgvcAppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcAppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcCurrValue = htDataGridViewEmpApp.Columns["CurrValue"];
            dgvcCurrValue.HeaderText = "当前值";
            dgvcCurrValue.Width = 100;
            dgvcCurrValue.ReadOnly = true;
            // "0.00" always prints two decimals: a value of 3.456 shows as 3.46 and 12.5 as 12.50.
            dgvcCurrValue.DefaultCellStyle.Format = "0.00";
            dgvcCurrValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCurrValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvEndDay = htDataGridViewEmpApp.Columns["EndDay"];
            dgvEndDay.HeaderText = "有效期";
            dgvEndDay.Width = 100;
            dgvEndDay.ReadOnly = true;
            dgvEndDay.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvEndDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvEndDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvUseNum = htDataGridViewEmpApp.Columns["UseNum"];
            dgvUseNum.HeaderText = "使用次数";
            dgvUseNum.Width = 100;
            dgvUseNum.ReadOnly = true;
            // "0" prints no decimals and rounds, so a value of 7.6 would show as 8.
            dgvUseNum.DefaultCellStyle.Format = "0";
            dgvUseNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvUseNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvCashMoney = htDataGridViewEmpApp.Columns["CashMoney"];
            dgvCashMoney.HeaderText = "现金价值";
            dgvCashMoney.Width = 100;
            dgvCashMoney.ReadOnly = true;
            dgvCashMoney.DefaultCellStyle.Format = "0.00";
            dgvCashMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCashMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvTotalInValue = htDataGridViewEmpApp.Columns["TotalInValue"];
            dgvTotalInValue.HeaderText = "总充值";
            dgvTotalInValue.Width = 100;
            dgvTotalInValue.ReadOnly = true;
            dgvTotalInValue.DefaultCellStyle.Format = "0.00";
            dgvTotalInValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvTotalInValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvTotalOutValue = htDataGridViewEmpApp.Columns["TotalOutValue"];
            dgvTotalOutValue.HeaderText = "总支出";
            dgvTotalOutValue.Width = 100;
            dgvTotalOutValue.ReadOnly = true;
            dgvTotalOutValue.DefaultCellStyle.Format = "0.00";
            dgvTotalOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvTotalOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列顺序
            List<string> listCol = new List<string>();
            // The order of this list sets the display order from left to right.
            listCol.Add("AppName");
            listCol.Add("CurrValue");
            listCol.Add("EndDay");
            listCol.Add("UseNum");
            listCol.Add("CashMoney");
            listCol.Add("TotalInValue");
            listCol.Add("TotalOutValue");

            int iIndex = 0;
            foreach (string strCol in listCol)
            {
                // iIndex++ hands out 0 to 6 in turn, so AppName goes to position 0 and
                // TotalOutValue to position 6.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewEmpApp, strCol, iIndex++);
            }

            // Ends the batch started by BeginInit at the top of this method.
            htDataGridViewEmpApp.EndInit();
        }

        /// <summary>
        /// 填充（会员课程）
        /// </summary>
        private void FillDataTrainSign()
        {
            htDataGridViewEmpTrain.BeginInit();
            // Same setup as FillDataEmpApp, but for TRTrainSignInfo rows.
            htDataGridViewEmpTrain.AutoGenerateColumns = true;

            //绑定表格
            List<TRTrainSignInfo> listTemp = new List<TRTrainSignInfo>();
            htDataGridViewEmpTrain.DataSource = new BindingCollection<TRTrainSignInfo>(listTemp);
            // _listEmpTrain holds only the courses that passed the RemainderNum > 0 filter in
            // ChgEmp(model).
            htDataGridViewEmpTrain.DataSource = new BindingCollection<TRTrainSignInfo>(_listEmpTrain);

            htDataGridViewEmpTrain.AutoGenerateColumns = false;
            htDataGridViewEmpTrain.AllowUserToAddRows = false;
            htDataGridViewEmpTrain.AllowUserToDeleteRows = false;
            htDataGridViewEmpTrain.AllowUserToOrderColumns = true;
            htDataGridViewEmpTrain.AllowUserToResizeColumns = true;
            htDataGridViewEmpTrain.AllowUserToResizeRows = false;
            htDataGridViewEmpTrain.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewEmpTrain.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewEmpTrain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewEmpTrain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewEmpTrain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewEmpTrain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewEmpTrain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewEmpTrain.MultiSelect = false;
            // A fixed header height of 28 is set after the resize mode, which allows the user to
            // change it later.
            htDataGridViewEmpTrain.ColumnHeadersHeight = 28;

            //调试
            if (htDataGridViewEmpTrain.Columns["SysID"].Visible)
            {
                // As in the other grid, every column is hidden only when SysID is visible at this
                // point.
                foreach (DataGridViewColumn dColumn in htDataGridViewEmpTrain.Columns)
                {
                    dColumn.Visible = false;
                }
            }

            //设置列格式
            DataGridViewColumn dgvcCourseName = htDataGridViewEmpTrain.Columns["CourseName"];
            dgvcCourseName.HeaderText = "课程";
            // This column is 150 wide, while every other formatted column is 100 wide.
            dgvcCourseName.Width = 150;
            dgvcCourseName.ReadOnly = true;
            dgvcCourseName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCourseName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvRemainderNum = htDataGridViewEmpTrain.Columns["RemainderNum"];
            dgvRemainderNum.HeaderText = "剩余课数";
            dgvRemainderNum.Width = 100;
            dgvRemainderNum.ReadOnly = true;
            // Remaining sessions can be fractional, so a remainder of 1.5 shows as 1.50.
            dgvRemainderNum.DefaultCellStyle.Format = "0.00";
            dgvRemainderNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRemainderNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvStartDay = htDataGridViewEmpTrain.Columns["StartDay"];
            dgvStartDay.HeaderText = "开始日期";
            dgvStartDay.Width = 100;
            dgvStartDay.ReadOnly = true;
            dgvStartDay.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvStartDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvStartDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvEndDay = htDataGridViewEmpTrain.Columns["EndDay"];
            dgvEndDay.HeaderText = "截止日期";
            dgvEndDay.Width = 100;
            dgvEndDay.ReadOnly = true;
            dgvEndDay.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvEndDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvEndDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvTrainerName = htDataGridViewEmpTrain.Columns["TrainerName"];
            dgvTrainerName.HeaderText = "教练";
            dgvTrainerName.Width = 100;
            dgvTrainerName.ReadOnly = true;
            dgvTrainerName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvTrainerName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvBillRecordNo = htDataGridViewEmpTrain.Columns["BillRecordNo"];
            dgvBillRecordNo.HeaderText = "报名单";
            dgvBillRecordNo.Width = 100;
            dgvBillRecordNo.ReadOnly = true;
            // The "0" format affects only numeric values; other cell values are shown as they are.
            dgvBillRecordNo.DefaultCellStyle.Format = "0";
            dgvBillRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvBillRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvTrainNum = htDataGridViewEmpTrain.Columns["TrainNum"];
            dgvTrainNum.HeaderText = "总课数";
            dgvTrainNum.Width = 100;
            dgvTrainNum.ReadOnly = true;
            dgvTrainNum.DefaultCellStyle.Format = "0.00";
            dgvTrainNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvTrainNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvRegNum = htDataGridViewEmpTrain.Columns["RegNum"];
            dgvRegNum.HeaderText = "上课数";
            dgvRegNum.Width = 100;
            dgvRegNum.ReadOnly = true;
            dgvRegNum.DefaultCellStyle.Format = "0.00";
            dgvRegNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRegNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvBackNum = htDataGridViewEmpTrain.Columns["BackNum"];
            dgvBackNum.HeaderText = "退课数";
            dgvBackNum.Width = 100;
            dgvBackNum.ReadOnly = true;
            dgvBackNum.DefaultCellStyle.Format = "0.00";
            dgvBackNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvBackNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列顺序
            List<string> listCol = new List<string>();
            // Ten names, so the display positions run from 0 for CourseName to 9 for BillRecordNo.
            listCol.Add("CourseName");
            listCol.Add("RemainderNum");
            // TrainName is placed in the order here but gets no header or width above.
            listCol.Add("TrainName");
            listCol.Add("TrainerName");
            listCol.Add("StartDay");
            listCol.Add("EndDay");
            listCol.Add("TrainNum");
            listCol.Add("RegNum");
            listCol.Add("BackNum");
            listCol.Add("BillRecordNo");

            int iIndex = 0;
            foreach (string strCol in listCol)
            {
                // Each call moves one named column to the next display position.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewEmpTrain, strCol, iIndex++);
            }

            htDataGridViewEmpTrain.EndInit();
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Only the member box is emptied; the grids and the remark keep their contents until
            // the next lookup.
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Only the card box is emptied and given focus, ready for the next card.
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }

        #region 事件

        /// <summary>
        /// Lookup starts only on Enter; other keys are handled normally by the box.
        /// </summary>
        void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgEmp();
            }
        }

        /// <summary>
        /// Enter here runs the card path, which then calls the member path.
        /// </summary>
        void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgCard();
            }
        }

        #endregion 事件
    }
}
