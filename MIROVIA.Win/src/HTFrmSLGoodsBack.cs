/*
 * Runs a screen where a bill is chosen and its leased goods are each closed as returned or lost. A
 * bill comes either from text typed into the box and confirmed with Return, tried first as a hand
 * card and then as a bill record number, or from a browse dialog of bills not yet checked out. Two
 * pieces of state are shared: _modelBillMaster holds the chosen bill and _listLeaseGoods its lease
 * rows. After every change, FillLeaseGoods rebinds the grid to that list. Closing a row sets its
 * status, end time and price on the row object and then saves it through _SVRGoods.BackGoods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Service;
using MIROVIA.Controls;
using AForge.Video;
using AForge.Video.DirectShow;

namespace MIROVIA.Win
{
    public partial class HTFrmSLGoodsBack : HTBaseWin03
    {
        /// <summary>
        /// Order matters: InitializeComponent must create the controls before handlers attach.
        /// InitWin then resets state before OpenWin logs entry, so on opening the grid is filled
        /// twice, both times from the empty list.
        /// </summary>
        public HTFrmSLGoodsBack()
        {
            InitializeComponent();
            //注册事件
            htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
            htTextBoxRecordNo.KeyDown += new KeyEventHandler(htTextBoxRecordNo_KeyDown);

            htButtonNormalBackAll.Click += new EventHandler(htButtonNormalBackAll_Click);
            htButtonNormalBack.Click += new EventHandler(htButtonNormalBack_Click);
            htButtonNormalLose.Click += new EventHandler(htButtonNormalLose_Click);
            htButtonNormalLoseAll.Click += new EventHandler(htButtonNormalLoseAll_Click);
            InitWin();
            //写日志
            OpenWin();
        }

        #region 定义变量

        BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();

        /// <summary>
        /// Stays null until SetBillRecord runs, and goes back to null on every ResetData.
        /// </summary>
        BSBillMasterInfo _modelBillMaster;
        /// <summary>
        /// The rows in this list are the same objects the grid shows and BackGoods edits.
        /// SetBillRecord swaps in a new list, so code holding the old reference would not see later
        /// rows.
        /// </summary>
        List<SLLeaseGoodsInfo> _listLeaseGoods = new List<SLLeaseGoodsInfo>();

        SVRGoods _SVRGoods = SVRGoods.GetInstance();
        SVRGoods _SVRSellGoods = SVRGoods.GetInstance();
        BLLSLLeaseGoods _BLLLeaseGoods = BLLSLLeaseGoods.GetInstance();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        #endregion

        #region 页面非构造方法
        private void InitWin()
        {
            ResetData();
        }

        private void OpenWin()
        {
            //记录日志
            string log01 = "进入窗口 ★店内物品返还";
            _BLLLog.Add(log01, HTLogType.Info, "");

            //查询商品租赁
            FillLeaseGoods();

            htTextBoxRecordNo.Focus();


        }

        //清空数据
        private void ResetData()
        {
            // Called by InitWin and at the start of SetBillRecord, so a newly chosen bill never
            // keeps the labels or rows of the previous one.
            htTextBoxRecordNo.Text = "";

            htLabelBillRecordNo.Text = "";
            htLabelDeposit.Text = "0.00";
            htLabelRecordSign.Text = "";

            _modelBillMaster = null;

            // Clear empties the current list object in place; the rebind that follows shows an
            // empty grid until a bill is set.
            _listLeaseGoods.Clear();
            FillLeaseGoods();

            htTextBoxRecordNo.Focus();
        }

        //指定单
        private void SetBillRecord(BSBillMasterInfo model)
        {
            ResetData();

            _modelBillMaster = model;

            htLabelBillRecordNo.Text = _modelBillMaster.RecordNo;
            htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
            htLabelRecordSign.Text = _modelBillMaster.RecordSign;

            // This replaces the list reference rather than filling the cleared one, so the grid
            // has to be rebound by the next line to show the new rows.
            _listLeaseGoods = _BLLLeaseGoods.GetModelListByBillRecordNo(_modelBillMaster.RecordNo);
            FillLeaseGoods();
        }

        //查询账单
        private void QueryBillRecord()
        {
            // The text is read and cleared before any lookup, so the box is empty after a success
            // and after every error message, ready for the next entry.
            string data = htTextBoxRecordNo.Text;
            htTextBoxRecordNo.Clear();

            BSBillMasterInfo model = null;

            try
            {
                // Input is tried first as a hand card; only when no card matches is the same text
                // looked up as a bill record number.
                SptHandCardInfo cardinfo = _BLLHandCard.GetModelByCardInfo(data);

                if (cardinfo != null)
                {
                    // Two cases give the same message: a card that exists but is not in use, and a
                    // card in use with no bill linked to it.
                    if (!cardinfo.IsUse)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }

                    model = _BLLBillMaster.GetModelByHandCard(cardinfo.SysID);

                    if (model == null)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }

                }
                else
                {
                    model = _BLLBillMaster.GetModel(data);

                    if (model == null)
                    {
                        WriteMsg("账单输入有误！", true);
                        return;
                    }
                }

                // Only bills not yet checked out are accepted from typed input, the same ones the
                // browse list offers; any other status stops here.
                if (model.BillStatus != Convert.ToInt32(HTBillStatus.Initial)
                    && model.BillStatus != Convert.ToInt32(HTBillStatus.BillPay)
                    && model.BillStatus != Convert.ToInt32(HTBillStatus.ScorePay))
                {
                    WriteMsg("账单状态有误！", true);
                    return;
                }

                SetBillRecord(model);
            }
            catch (Exception ex)
            {
                // Errors from the lookups or from SetBillRecord are shown as a message instead of
                // leaving the KeyDown handler.
                WriteMsg(ex.Message, true);
            }

        }

        //浏览账单
        private void BrowBillRecord()
        {
            List<BSBillMasterInfo> listModel = _BLLBillMaster.GetModelListNoCheckOut(true);
            HTFrmBrowBillMaster frm = new HTFrmBrowBillMaster();
            frm._listModel = listModel;

            // Only an OK result changes the bill; any other result leaves the current bill and its
            // rows as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BSBillMasterInfo model = frm._model;
                SetBillRecord(model);
            }
        }
        #endregion

        #region 定义自己方法
        #region 填充商品数据源
        private void FillLeaseGoods()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup, so the grid
            // applies them as one batch.
            htDataGridView1.BeginInit();

            List<SLLeaseGoodsInfo> listEmpty = new List<SLLeaseGoodsInfo>();
            // The grid is bound to an empty collection first and then to a fresh BindingCollection
            // over _listLeaseGoods, so each call ends with a new data source object.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo>(listEmpty);

            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo>(_listLeaseGoods);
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
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            //标题栏设置
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            DataGridViewColumn col01 = htDataGridView1.Columns["BillStatusName"];
            col01.HeaderText = "状态";
            col01.Width = 80;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col02 = htDataGridView1.Columns["GoodsTypeName"];
            col02.HeaderText = "类型";
            col02.Width = 120;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col03 = htDataGridView1.Columns["GoodsNoName"];
            col03.HeaderText = "商品名称";
            col03.Width = 200;
            col03.ReadOnly = true;
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col04 = htDataGridView1.Columns["GoodsUnitName"];
            col04.HeaderText = "单位";
            col04.Width = 70;
            col04.ReadOnly = true;
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col05 = htDataGridView1.Columns["LeaseNum"];
            col05.HeaderText = "数量";
            col05.Width = 60;
            col05.ReadOnly = true;
            col05.DefaultCellStyle.Format = "0.00";
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col07 = htDataGridView1.Columns["StartTime"];
            col07.HeaderText = "出租时间";
            col07.Width = 150;
            col07.ReadOnly = true;
            col07.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col08 = htDataGridView1.Columns["EndTime"];
            col08.HeaderText = "归还时间";
            col08.Width = 150;
            col08.ReadOnly = true;
            col08.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col10 = htDataGridView1.Columns["BillValue"];
            col10.HeaderText = "金额";
            col10.Width = 100;
            col10.ReadOnly = true;
            col10.DefaultCellStyle.Format = "0.00";
            col10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col13 = htDataGridView1.Columns["CreateBy"];
            col13.HeaderText = "创建人";
            col13.Width = 140;
            col13.ReadOnly = true;
            col13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col15 = htDataGridView1.Columns["Remark"];
            col15.HeaderText = "备注";
            col15.Width = 300;
            col15.ReadOnly = true;
            col15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列次序
            List<string> listColName = new List<string>();
            listColName.Add("BillStatusName");
            listColName.Add("GoodsTypeName");
            listColName.Add("GoodsNoName");
            listColName.Add("GoodsUnitName");
            listColName.Add("LeaseNum");
            listColName.Add("StartTime");
            listColName.Add("EndTime");
            listColName.Add("BillValue");
            listColName.Add("CreateBy");
            listColName.Add("Remark");

            // Display indexes follow the order of listColName, from 0 for BillStatusName to 9 for Remark.
            int index = 0;
            foreach (string t in listColName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, t, index++);
            }

            htDataGridView1.EndInit();
        }

        #endregion

        #region 处理商品返回
        //返还
        private void BackGoods(bool bLose = false)
        {
            WriteMsg("", false);

            // With no data source or an empty list, the method returns without writing any
            // message.
            if (htDataGridView1.DataSource == null) return;

            BindingManagerBase bm = BindingContext[htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            string message = "";
            // Acts on the row under the binding manager's current position, which is the selected
            // row in this single-selection, full-row grid.
            SLLeaseGoodsInfo model = (SLLeaseGoodsInfo)bm.Current;
            // Only rows still in Lease status can be closed. A row already marked Back or Lose
            // gets a message and is left unchanged.
            if (model.BillStatus != Convert.ToInt32(HTGoodsLeaseBillStatus.Lease))
            {
                message = "商品已处理！";
                WriteMsg(message, true);
                return;
            }

            // The grid is rebound after a single row is closed, so the new status, end time and
            // amount appear.
            BackGoods(model, bLose);
            FillLeaseGoods();
        }

        //返还
        private void BackGoodsAll(bool bLose)
        {
            // Rows not in Lease status are skipped. A failed save is reported inside BackGoods and
            // the loop moves on to the next row. With an empty list, only the rebind happens.
            foreach (var t in _listLeaseGoods)
            {
                if (t.BillStatus == Convert.ToInt32(HTGoodsLeaseBillStatus.Lease))
                {
                    BackGoods(t, bLose);
                }
            }

            FillLeaseGoods();
        }

        //返还
        private void BackGoods(SLLeaseGoodsInfo model, bool bLose = false)
        {
            string message = "";

            // bLose true marks the row Lose; false marks it Back. Both paths then set the end time
            // and price in the same way.
            if (bLose)
            {
                model.BillStatus = Convert.ToInt32(HTGoodsLeaseBillStatus.Lose);
            }
            else
            {
                model.BillStatus = Convert.ToInt32(HTGoodsLeaseBillStatus.Back);
            }
            model.EndTime = DateTime.Now;

            //计算金额
            decimal d = _SVRGoods.CalcGoodsLeasePrice(model.Goods, model.StartTime.Value, model.EndTime.Value);
            model.BillValue = d;

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            try
            {
                // Status, end time, amount and modifier are already set on the row object when
                // this call runs; on an exception only the message is shown.
                _SVRGoods.BackGoods(model);
            }
            catch (Exception ex)
            {
                message = ex.Message;
                WriteMsg(message, true);
            }
        }

        //定位
        private void PointCurrLeaseGoods(SLLeaseGoodsInfo info)
        {
            BindingCollection<SLLeaseGoodsInfo> bcbill = (BindingCollection<SLLeaseGoodsInfo>)htDataGridView1.DataSource;
            BindingContext[htDataGridView1.DataSource].Position = bcbill.IndexOf(info);
        }
        #endregion

        #endregion
        #region 系统事件
        /// <summary>
        /// Closes every row still in Lease status as lost.
        /// </summary>
        private void htButtonNormalLoseAll_Click(object sender, EventArgs e)
        {
            BackGoodsAll(true);
        }

        /// <summary>
        /// Marks only the selected row as lost.
        /// </summary>
        private void htButtonNormalLose_Click(object sender, EventArgs e)
        {
            BackGoods(true);
        }

        /// <summary>
        /// Marks only the selected row as returned.
        /// </summary>
        private void htButtonNormalBack_Click(object sender, EventArgs e)
        {
            BackGoods();
        }

        /// <summary>
        /// Closes every row still in Lease status as returned.
        /// </summary>
        private void htButtonNormalBackAll_Click(object sender, EventArgs e)
        {
            BackGoodsAll(false);
        }

        private void htTextBoxRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts the lookup; other keys pass through to the text box.
            if (e.KeyCode == Keys.Return)
            {
                QueryBillRecord();
            }
        }

        /// <summary>
        /// Opens the browse dialog; a bill chosen there goes through SetBillRecord without the
        /// status check that typed input gets.
        /// </summary>
        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowBillRecord();
        }
        #endregion




    }
}
