/*
 * Checkout form for one bill record. On load it adds up the bill's sold and leased goods as other
 * consumption, shows the bill deposit, and lists only the unpaid venue lines, with prices
 * recomputed by CalcVenuePrice. The operator may attach a member by typing member info or a card,
 * which reprices the lines for that member. The operator may instead tick manual input and type a
 * venue total, which ChgVenueMoney spreads evenly over the lines. The lines, the member fields and
 * the two totals are shared state read by SaveData, which checks that checkout is allowed,
 * collects payment for the difference from the deposit, posts through SVRVenue.PosMoney and prints
 * the bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System.Linq;


namespace MIROVIA.Win
{
    /// <summary>
    /// 结账 窗体
    /// </summary>
    public partial class HTFrmSptVenueBill283 : HTBaseWinShow01
    {
        /// <summary>
        /// 帐单编号
        /// </summary>
        public string _BillRecordNo = "";

        /// <summary>
        /// 场馆列表
        /// </summary>
        private List<SptVenueBillInfo> _listVenueBill;

        /// <summary>
        /// 商品列表
        /// </summary>
        private List<SLSellGoodsInfo> _listSellGoods;

        /// <summary>
        /// 租赁商品列表
        /// </summary>
        private List<SLLeaseGoodsInfo> _listLeaseGoods;

        /// <summary>
        /// 帐单主信息
        /// </summary>
        private BSBillMasterInfo _modelBillMaster;

        /// <summary>
        /// 当前会员
        /// </summary>
        private HREmpInfo _currEmp;

        /// <summary>
        /// 当前会员卡
        /// </summary>
        private HREmpCardInfo _currEmpCard;

        private BLLSptVenueBill _BLLVenueBill = BLLSptVenueBill.GetInstance();

        //销售组合
        private BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();

        //租赁商品
        private BLLSLLeaseGoods _BLLLeaseGoods = BLLSLLeaseGoods.GetInstance();

        //帐单
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();

        //会员
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();

        /// <summary>
        /// Used by ChgCard for card lookup and card status checks.
        /// </summary>
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();

        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Posts the checkout in SaveData and returns the record number used for printing.
        /// </summary>
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();

        public HTFrmSptVenueBill283()
        {
            InitializeComponent();

            // Data loading happens in Load, not here, so a caller can create the form and set
            // _BillRecordNo before showing it.
            this.Load += new EventHandler(HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

            htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);

            htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);

            htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);

            htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);

            // Programmatic assignments from CalcVenuePrice and InitWin also raise this event, not
            // only typing.
            htNumericUpDownBillMoney.ValueChanged += new EventHandler(htNumericUpDownBillMoney_ValueChanged);

            htCheckBoxInputMoney.CheckedChanged += new EventHandler(htCheckBoxInputMoney_CheckedChanged);
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            //设置窗体标题
            SetFrmImageTitle("结账", null);

            htTextBoxEmpInfo.Text = "";

            htTextBoxCardInfo.Text = "";

            // Setting true then false makes CheckedChanged fire whatever the starting state, so
            // the venue total box always ends up disabled.
            htCheckBoxInputMoney.Checked = true;
            htCheckBoxInputMoney.Checked = false;

            // The box is unchecked by now, so any ValueChanged raised here makes ChgVenueMoney
            // return before it touches _listVenueBill, which is still unloaded.
            htNumericUpDownBillMoney.Value = 0;

            htTextBoxRemark.Text = "";
        }

        private void OpenWin()
        {
            // Other consumption is RealValue summed over sold goods plus BillValue summed over
            // leased goods, e.g. goods 30.00 and leases 20.00 give 50.00.
            decimal decSum = 0;

            _listSellGoods = _BLLSellGoods.GetModelListByBillRecordNo(_BillRecordNo);

            decSum += _listSellGoods.Sum(a=>a.RealValue);

            _listLeaseGoods = _BLLLeaseGoods.GetModelListByBillRecordNo(_BillRecordNo);

            decSum += _listLeaseGoods.Sum(a=>a.BillValue);

            // The designer range is 0 to 1,000,000; NumericUpDown throws when assigned a value
            // outside its range, and this applies to the deposit and venue total as well.
            htNumericUpDownPosMoney.Value = decSum;

            // Kept for the CanCheckOut check in SaveData.
            _modelBillMaster = _BLLBillMaster.GetModel(_BillRecordNo);

            htNumericUpDownDeposit.Value = _modelBillMaster.DepositValue;

            //获取帐单明细
            _listVenueBill = _BLLVenueBill.GetModelListByBillRecordNo(_BillRecordNo);

            //只显示未结帐的
            _listVenueBill = _listVenueBill.Where(a => a.IsPay == false).ToList();

            // Must follow loading and filtering of the lines; no member is attached yet, so lines
            // are priced without one.
            CalcVenuePrice();

            FillData();
        }

        /// <summary>
        /// 绑定下级表数据
        /// </summary>
        private void FillData()
        {
            // Rebinds the grid to _listVenueBill; ChgEmp, ChgVenueMoney and the clear buttons call
            // it again after changing line values so the grid shows them.
            htDataGridView1.BeginInit();

            //绑定，否则无法修改单元格样式
            List<SptVenueBillInfo> listSptActionBill = new List<SptVenueBillInfo>();
            htDataGridView1.DataSource = new BindingCollection<SptVenueBillInfo>(listSptActionBill);

            //绑定真正数据源
            htDataGridView1.DataSource = new BindingCollection<SptVenueBillInfo>(_listVenueBill);

            #region 表格分格样式

            //数据
            htDataGridView1.AutoGenerateColumns = false;

            htDataGridView1.AllowUserToAddRows = false;

            htDataGridView1.AllowUserToDeleteRows = false;

            htDataGridView1.AllowUserToOrderColumns = true;

            htDataGridView1.AllowUserToResizeColumns = true;

            htDataGridView1.AllowUserToResizeRows = false;

            //设置表格的内容与文字的上下行距、左右间距
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);  //Padding 结构的第一个整数参数表示左间距、第二个参数表示上间距、第三个参数表示右间距、第四个参数表示下间距

            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;   //不自动调整列宽

            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;         //不自动调整行高

            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;  //可以手动调整列头高度

            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;  //可以手动调整行头宽度

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //单击一个单元格就能把整行选中

            htDataGridView1.MultiSelect = false;  //只允许单选

            htDataGridView1.ColumnHeadersHeight = 28;  //列头高度

            #endregion

            // While SysID is still visible, every column is hidden; after the first pass SysID
            // stays hidden, so later calls skip this loop.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }

            //分格名称
            DataGridViewColumn dgvc1;

            dgvc1 = htDataGridView1.Columns["VenueName"];
            dgvc1.HeaderText = "场馆名称";
            dgvc1.Width = 100;
            dgvc1.ReadOnly = true;  //有编辑性，但不能输
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvc1 = htDataGridView1.Columns["StartTime"];
            dgvc1.HeaderText = "开始时间";
            dgvc1.Width = 150;
            dgvc1.ReadOnly = true;  //有编辑性，但不能输
            // Start shows date and time, end shows only hours and minutes.
            dgvc1.DefaultCellStyle.Format="yyyy-MM-dd HH:mm";
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc1 = htDataGridView1.Columns["EndTime"];
            dgvc1.HeaderText = "结束时间";
            dgvc1.Width = 100;
            dgvc1.ReadOnly = true;  //有编辑性，但不能输
            dgvc1.DefaultCellStyle.Format = "HH:mm";
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc1 = htDataGridView1.Columns["BillValue"];
            dgvc1.HeaderText = "金额";
            dgvc1.Width = 100;
            dgvc1.ReadOnly = true;  //有编辑性，但不能输
            dgvc1.DefaultCellStyle.Format = "0.00";
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc1 = htDataGridView1.Columns["BookDiscount"];
            dgvc1.HeaderText = "预订折扣";
            dgvc1.Width = 100;
            dgvc1.ReadOnly = true;  //有编辑性，但不能输
            // Shown as a whole number because CalcVenuePrice treats it as a percentage.
            dgvc1.DefaultCellStyle.Format = "0";
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc1 = htDataGridView1.Columns["BookMoney"];
            dgvc1.HeaderText = "预订金额";
            dgvc1.Width = 100;
            dgvc1.ReadOnly = true;  //有编辑性，但不能输
            dgvc1.DefaultCellStyle.Format = "0.00";
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc1 = htDataGridView1.Columns["Remark"];
            dgvc1.HeaderText = "备注";
            dgvc1.Width = 100;
            dgvc1.ReadOnly = true;  //有编辑性，但不能输
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            List<string> listColumn = new List<string>();
            listColumn.Add("VenueName"); //场馆名称
            listColumn.Add("StartTime"); //开始时间
            listColumn.Add("EndTime");  //结束时间
            listColumn.Add("BillValue");  //金额
            listColumn.Add("BookDiscount");  //预订折扣
            listColumn.Add("BookMoney");  //预订金额
            listColumn.Add("Remark");  //备注

            // The listed columns get display positions 0 to 6 in list order, so VenueName comes
            // first and Remark last.
            int DisplayIndex = 0;

            foreach (string value in listColumn)
            {
                //改变标题头的显示位置
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, value, DisplayIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 更换会员
        /// </summary>
        private void ChgEmp()
        {
            // Clears any earlier message and both member and card before the lookup on trimmed
            // text, so a failed lookup leaves no member attached and does not reprice.
            WriteMsg("", false);

            _currEmp = null;
            _currEmpCard = null;
            string strInfo = htTextBoxEmpInfo.Text.Trim();

            _currEmp = _BLLEmp.GetModelByEmpInfo(strInfo);

            if (_currEmp == null)
            {
                WriteMsg("数据错误", true);
                return;
            }

            ChgEmp(_currEmp);
        }

        /// <summary>
        /// 更换会员
        /// </summary>
        /// <param name="modelEmp"></param>
        private void ChgEmp(HREmpInfo modelEmp)
        {
            // Works on the _currEmp field, which both callers set just before calling; if the
            // status check throws, the member is dropped, the message is shown and line prices
            // stay as they were.
            string strMsg = "";

            try
            {
                _BLLEmp.CheckEmpStatus(_currEmp);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                _currEmp = null;
                return;
            }

            // On success the box shows the member number-name and type in place of the typed text.
            htTextBoxEmpInfo.Text = _currEmp.EmpNoName + " -" + _currEmp.EmpTypeName;

            // Manual input is turned off before repricing so the ValueChanged raised by
            // CalcVenuePrice does not spread the new total evenly over the lines.
            htCheckBoxInputMoney.Checked = false;

            CalcVenuePrice();

            FillData();
        }

        private void ChgCard()
        {
            // Starts with no member and no card and clears the member box, because the member now
            // comes from the card.
            WriteMsg("", false);

            htTextBoxEmpInfo.Text = "";

            _currEmp = null;
            _currEmpCard = null;

            string strMsg = "";

            string strCardInfo = htTextBoxCardInfo.Text.Trim();

            _currEmpCard = _BLLEmpCard.GetModelByCardInfo(strCardInfo, false);

            if (_currEmpCard == null)
            {
                WriteMsg("数据错误", true);
                return;
            }

            // If the card status check fails, only the message is shown, and the member stays
            // cleared.
            try
            {
                _BLLEmpCard.CheckCardStatus(_currEmpCard);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            //显示卡等级名称
            htTextBoxCardInfo.Text = _currEmpCard.CardShowNo + " -" + _currEmpCard.CardTypeName;

            // The card's Emp links it to its member; if none is found the method ends quietly,
            // with the card shown and prices unchanged.
            _currEmp = _BLLEmp.GetModel(_currEmpCard.Emp);

            if (_currEmp == null)
            {
                return;
            }

            ChgEmp(_currEmp);
        }

        /// <summary>
        /// 计算场馆价格
        /// </summary>
        private void CalcVenuePrice()
        {
            // Lines booked with a discount get the rate from HTCalcVenueMoney for the shop, venue
            // type, member and time span, reduced by BookDiscount percent and rounded to two
            // places. Other lines keep their fixed BookMoney. For example, a rate of 200.00 with
            // BookDiscount 85 gives 170.00.
            HTCalcVenueMoney helper = new HTCalcVenueMoney();

            decimal decValue = 0;

            decimal decSum = 0;

            // Stays null when no member is attached, so lines are priced and stamped without a
            // member.
            Guid? guidEmp = null;

            //登陆的会员卡会员
            if (_currEmp != null)
            {
                guidEmp = _currEmp.SysID;
            }

            //在这儿计算
            foreach (SptVenueBillInfo modelVenueBill283 in _listVenueBill)
            {
                if (modelVenueBill283.BookIsDiscount)
                {
                    try
                    {
                        helper.CalcMoney(
                            new Guid(HTGlobalInfo.gsShopSysID),
                            modelVenueBill283.VenueType,
                            guidEmp,
                            modelVenueBill283.StartTime.Value,
                            modelVenueBill283.EndTime.Value);
                    }
                    catch (Exception ex)
                    {
                        // On an error the loop stops: lines already processed keep their new
                        // values, the rest keep their old ones, and the venue total control is not
                        // updated.
                        WriteMsg(ex.Message, true);
                        return;
                    }

                    decValue = helper.HTVenueMoney;

                    decValue = PelraRiaCalc.GetDecimal((decValue * modelVenueBill283.BookDiscount / 100), 2);
                }
                else
                {
                    decValue = modelVenueBill283.BookMoney;
                }

                //修改价格
                modelVenueBill283.BillValue = decValue;

                modelVenueBill283.Emp = guidEmp;

                // The cash amount is set equal to the billed amount for each line.
                modelVenueBill283.CashMoney = decValue;

                decSum += decValue;
            }

            // Every caller unchecks manual input first, so the ValueChanged raised here leaves the
            // per-line values alone.
            htNumericUpDownBillMoney.Value = decSum;
        }

        private void ChgVenueMoney()
        {
            //手输
            if (!htCheckBoxInputMoney.Checked)
            {
                return;
            }

            decimal decValue = htNumericUpDownBillMoney.Value;

            int intCount = _listVenueBill.Count;

            // With no unpaid lines there is nothing to split, and returning here also avoids
            // dividing by zero.
            if (intCount == 0)
            {
                return;
            }

            decimal decVenueValue = PelraRiaCalc.GetDecimal(decValue / intCount, 2);

            foreach (SptVenueBillInfo modelVenueBill283 in _listVenueBill)
            {
                modelVenueBill283.BillValue = decVenueValue;

                modelVenueBill283.CashMoney = decVenueValue;

                // Marks in the line's remark that its amount was typed by hand, so the grid and
                // the saved line show it.
                modelVenueBill283.Remark = modelVenueBill283.Remark + " <手输金额>";
            }

            FillData();
        }

        /// <summary>
        /// Returns true only when the checkout was posted. A refused check or a posting error shows
        /// a message and returns false, and a cancelled payment returns false without one.
        /// </summary>
        public bool SaveData()
        {
            string strError = "";

            WriteMsg("", false);
            
            // With a member attached, each line is stamped with the member's id, number and name;
            // without one, the member fields are not changed here.
            if (_currEmp != null)
            {
                foreach (SptVenueBillInfo modelVB283 in _listVenueBill)
                {
                    modelVB283.Emp = _currEmp.SysID;
                    modelVB283.EmpNo = _currEmp.EmpNo;
                    modelVB283.EmpName = _currEmp.EmpName;
                }
            }

            try
            {
                // CanCheckOut signals refusal by throwing; its message is shown and nothing is
                // posted.
                _BLLBillMaster.CanCheckOut(_modelBillMaster);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                WriteMsg(strError, true);
                return false;
            }

            SaveBillVenueInfo modelSave = new SaveBillVenueInfo();

            modelSave.ListVenueBill = _listVenueBill;

            // Total due is venue total plus other consumption, e.g. 150.00 venue and 30.00 goods
            // give 180.00.
            modelSave.BillMoney = htNumericUpDownBillMoney.Value + htNumericUpDownPosMoney.Value;

            modelSave.Remark = htTextBoxRemark.Text;

            modelSave.BillRecordNo = _BillRecordNo;

            //消费金额不为零
            if ((modelSave.BillMoney - htNumericUpDownDeposit.Value) != 0)
            {
                // Reached only when the total differs from the deposit: a total of 180.00 with a
                // deposit of 50.00 asks the dialog to collect 130.00, and a deposit above the
                // total passes a negative amount. When the two are equal, no dialog opens and
                // PayInfo is not filled here.
                HTFrmPay frmPay = new HTFrmPay();

                frmPay.HTCostValue = modelSave.BillMoney - htNumericUpDownDeposit.Value;

                // Closing the dialog without OK cancels the whole checkout before anything is
                // posted.
                if (frmPay.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // The paid, discount, present, zero and cash/charge figures come from the dialog,
                // while RunValue, ServiceValue and LowPosValue are fixed at zero.
                modelSave.PayInfo.ListPay = frmPay.HTListPay;
                modelSave.PayInfo.RealValue = frmPay.HTRealValue;
                modelSave.PayInfo.CostValue = frmPay.HTCostValue;
                modelSave.PayInfo.RunValue = 0;
                modelSave.PayInfo.DiscountValue = frmPay.HTDiscountValue;
                modelSave.PayInfo.PresentValue = frmPay.HTPresentValue;
                modelSave.PayInfo.ServiceValue = 0;
                modelSave.PayInfo.LowPosValue = 0;
                modelSave.PayInfo.ZeroValue = frmPay.HTZeroValue;
                modelSave.PayInfo.PayCash = frmPay.HTPayCash;
                modelSave.PayInfo.PayCharge = frmPay.HTPayCharge;
            }


            string recordno = "";
            try
            {
                // If PosMoney throws, its message is shown and false is returned before any
                // printing.
                recordno = _SVRVenue.PosMoney(modelSave);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                WriteMsg(strError, false);
                return false;
            }
            // Printing happens only after a successful post, using the Bill print type as an
            // integer string and the returned record number.
            SVRRecordPrint.GetInstance().PrintRecord(Convert.ToInt32(HTRecordPrint.Bill).ToString(), recordno, false);
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();

            OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Only a successful save closes the form with DialogResult.OK; otherwise it stays open
            // with the message shown so the operator can retry.
            bool blnReturn = SaveData();

            if (blnReturn)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception while formatting is swallowed, so the cell keeps its normal value.
            try
            {
                string dataPropertyName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                // The row index is used directly into the bound collection to get the line behind
                // the cell.
                SptVenueBillInfo modelVB283 = ((BindingCollection<SptVenueBillInfo>)htDataGridView1.DataSource)[e.RowIndex];
                
                // Only the figure that actually priced the line is shown: the discount for
                // discounted lines and BookMoney for the others, matching CalcVenuePrice.
                if (dataPropertyName == "BookDiscount".ToUpper())
                {
                    if(modelVB283.BookIsDiscount == false)
                    {
                        e.Value = "";
                    }
                }
                else if (dataPropertyName == "BookMoney".ToUpper())
                {
                    if (modelVB283.BookIsDiscount == true)
                    {
                        e.Value = "";
                    }
                }
            }
            catch
            {
            }
        }

        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the lookup; other keys only edit the text.
            if (e.KeyCode == Keys.Enter)
            {
                ChgEmp();
            }
        }

        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgCard();
            }
        }

        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Drops both member and card, unchecks manual input, reprices without a member and
            // refocuses the member box; the card box text is left as it is.
            _currEmp = null;
            _currEmpCard = null;

            htTextBoxEmpInfo.Text = "";

            htCheckBoxInputMoney.Checked = false;

            CalcVenuePrice();

            FillData();

            htTextBoxEmpInfo.Focus();
        }

        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Same reset as clearing the member, but it empties the card box and leaves the member
            // box text as it is.
            _currEmp = null;
            _currEmpCard = null;

            htTextBoxCardInfo.Text = "";

            htCheckBoxInputMoney.Checked = false;

            CalcVenuePrice();

            FillData();

            htTextBoxCardInfo.Focus();
        }

        private void htNumericUpDownBillMoney_ValueChanged(object sender, EventArgs e)
        {
            ChgVenueMoney();
        }

        private void htCheckBoxInputMoney_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables editing; unticking does not reprice, so amounts split by
            // hand stay until the next repricing.
            htNumericUpDownBillMoney.Enabled = htCheckBoxInputMoney.Checked;
        }
    }
}
