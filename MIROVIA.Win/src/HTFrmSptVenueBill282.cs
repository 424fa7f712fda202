/*
 * Turns a caller-supplied list of venue slots into bill rows, prices them, lets the cashier attach
 * a member or a card or type a rent total by hand, then takes payment, saves the bill and prints
 * it. On load, InitWin resets the inputs, and OpenWin builds _listVenueBill from _listItem, prices
 * it with CalcVenuePrice and binds it with FillData. A member lookup, a card lookup or a clear
 * button changes _currEmp, then reprices and rebinds the same rows. Editing the total routes
 * through ValueChanged to ChgVenueMoney, which acts only while the manual-rent box is checked. The
 * save button calls SaveData, which stamps the member, collects payment for a positive total,
 * saves through PosMoneyNew and prints the returned record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 新版收银
    /// </summary>
    public partial class HTFrmSptVenueBill282 : HTBaseWinShow01
    {
        /// <summary>
        /// Slots to bill, which must be set by the caller before the form loads. OpenWin makes one
        /// bill row per item, in the same order, and a null list makes loading throw
        /// NullReferenceException.
        /// </summary>
        public List<HTVenueBillItem> _listItem = null;

        /// <summary>
        /// This is the base date the slots' minute offsets are added to.
        /// </summary>
        public DateTime _BillDay = System.DateTime.Now;
        /// <summary>
        /// 场消单
        /// </summary>
        private List<SptVenueBillInfo> _listVenueBill = null;


        /// <summary>
        /// Member whose SysID prices the rows and is stamped onto them on save. Null means walk-in
        /// pricing.
        /// </summary>
        HREmpInfo _currEmp = null;
        /// <summary>
        /// Card found by ChgCard. It is cleared together with _currEmp by every lookup and clear
        /// button.
        /// </summary>
        HREmpCardInfo _currEmpCard = null;

        /// <summary>
        /// Business-layer helpers for member and card lookups and status checks, each taken through
        /// GetInstance.
        /// </summary>
        BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();

        SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Saves the finished bill through PosMoneyNew in SaveData.
        /// </summary>
        SVRVenue _SVRVenue = SVRVenue.GetInstance();

        /// <summary>
        /// Load runs InitWin and then OpenWin, so _listItem and _BillDay must be assigned between
        /// construction and showing the form.
        /// </summary>
        public HTFrmSptVenueBill282()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            // The formatting handler casts DataSource to BindingCollection<SptVenueBillInfo>, so
            // FillData must keep binding the grid that way.
            htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

            htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);

            htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);

            // ValueChanged is attached before Load, so the total that InitWin and CalcVenuePrice
            // set in code also reaches ChgVenueMoney.
            htNumericUpDownBillMoney.ValueChanged += new EventHandler(htNumericUpDownBillMoney_ValueChanged);
            htCheckBoxInputMoney.CheckedChanged += new EventHandler(htCheckBoxInputMoney_CheckedChanged);
        }       

        #region 基础方法

        /// <summary>
        /// Puts every input into its starting state. It must run before OpenWin so that the
        /// manual-rent box is unchecked when the first total is set.
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("结账", null);
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            // Setting true and then false makes CheckedChanged fire even when the box starts
            // unchecked, so the rent box always ends up disabled. Assigning false alone would
            // raise no event if the box is already unchecked.
            htCheckBoxInputMoney.Checked = true;
            htCheckBoxInputMoney.Checked = false;
            // The box was unchecked just above, so any ValueChanged from this line returns early
            // in ChgVenueMoney and never reaches _listVenueBill, which is still null here.
            htNumericUpDownBillMoney.Value = 0;
            htTextBoxRemark.Text = "";
        }       

        /// <summary>
        /// Builds one bill row per slot with a fresh SysID, then prices the rows and binds them to
        /// the grid.
        /// </summary>
        private void OpenWin()
        {            
            // The list is rebuilt from scratch, so earlier rows and their edits are discarded on
            // each call.
            _listVenueBill = new List<SptVenueBillInfo>();
            SptVenueBillInfo modelVenueBill = null;
            // _listItem must be assigned before the form loads, because every bill row is built
            // from it.
            foreach (HTVenueBillItem item in _listItem)
            {
                modelVenueBill = new SptVenueBillInfo();
                // Each row gets a new SysID and is saved as a new record.
                modelVenueBill.SysID = Guid.NewGuid();
                modelVenueBill.RowUDTime = DateTime.Now;
                modelVenueBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // Guid.Parse throws FormatException if an item carries a malformed ID, which
                // aborts loading.
                modelVenueBill.Venue = Guid.Parse(item.HTVenueSysID);
                modelVenueBill.VenueName = item.HTVenueName;
                // VenueType is the key CalcVenuePrice passes to the price calculation for this
                // row.
                modelVenueBill.VenueType = Guid.Parse(item.HTVenueTypeSysID);
                modelVenueBill.VenueTypeName = item.HTVenueTypeName;                
                // HTStartTime and HTEndTime are minutes added to _BillDay. A value of 540 lands 9
                // hours after _BillDay.
                modelVenueBill.StartTime = _BillDay.AddMinutes(item.HTStartTime);
                modelVenueBill.EndTime = _BillDay.AddMinutes(item.HTEndTime);
                // Contact details come from the bill record first, then the booking. Rows with
                // neither are labelled as a walk-in opening.
                if (item.HTBillRecordNo != "")
                {
                    modelVenueBill.Linker = item.HTBillLinker;
                    modelVenueBill.LinkInfo = item.HTBillLinkInfo;
                }
                else if (item.HTBookRecordNo != "")
                {
                    modelVenueBill.Linker = item.HTBookLinker;
                    modelVenueBill.LinkInfo = item.HTBookLinkInfo;
                }
                else
                {
                    // A walk-in row gets only this label. LinkInfo is left as the new model has
                    // it.
                    modelVenueBill.Linker = "现开场";
                }
                // BookIsDiscount picks the pricing path in CalcVenuePrice: a discount percentage
                // applied to a computed price, or the fixed BookMoney.
                modelVenueBill.BookIsDiscount = item.HTBookIsDiscount;
                modelVenueBill.BookDiscount = item.HTBookDiscount;
                modelVenueBill.BookMoney = item.HTBookMoney;
                // Part and Shop come from session-wide strings, and Guid.Parse throws if either is
                // malformed.
                modelVenueBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelVenueBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelVenueBill.Computer = HTGlobalInfo.gsComputer;
                modelVenueBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelVenueBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelVenueBill.CreateDay = DateTime.Now;
                modelVenueBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelVenueBill.ModifyDay = DateTime.Now;

                _listVenueBill.Add(modelVenueBill);
            }

            // Pricing runs before binding, so the grid first appears with BillValue filled in. The
            // total set inside it finds the box unchecked and causes no split.
            CalcVenuePrice();

            FillData();            
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and all the column setup below.
            htDataGridView1.BeginInit();
            List<SptVenueBillInfo> listTmp = new List<SptVenueBillInfo>();
            // The grid is first bound to an empty list and then to the real rows.
            htDataGridView1.DataSource = new BindingCollection<SptVenueBillInfo>(listTmp);

            // This binding generates one column per model property while AutoGenerateColumns is
            // still at its default. The column lookups below depend on those generated columns.
            htDataGridView1.DataSource = new BindingCollection<SptVenueBillInfo>(_listVenueBill);
            // Turning generation off after binding keeps the columns already made, so later
            // rebinds do not add new ones.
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
            // All columns are hidden only when SysID is still visible. A rebind that leaves SysID
            // hidden skips this loop.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // Columns are looked up by property name. The string indexer returns null for an
            // unknown name, so a renamed property makes the next line throw
            // NullReferenceException.
            DataGridViewColumn columnVenueName = htDataGridView1.Columns["VenueName"];
            columnVenueName.HeaderText = "场馆名称";
            columnVenueName.Width = 100;
            columnVenueName.ReadOnly = true;
            columnVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The start shows the full date and time, for example 2 slots on the same day read as
            // the same date with different hours.
            DataGridViewColumn columnStartTime = htDataGridView1.Columns["StartTime"];
            columnStartTime.HeaderText = "开始时间";
            columnStartTime.Width = 150;
            columnStartTime.ReadOnly = true;
            columnStartTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            columnStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // The end shows only hours and minutes, so an end that falls on the next day shows no
            // date.
            DataGridViewColumn columnEndTime = htDataGridView1.Columns["EndTime"];
            columnEndTime.HeaderText = "结束时间";
            columnEndTime.Width = 100;
            columnEndTime.ReadOnly = true;
            columnEndTime.DefaultCellStyle.Format = "HH:mm";
            columnEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // BillValue is the row price written by CalcVenuePrice or ChgVenueMoney.
            DataGridViewColumn columnBillValue = htDataGridView1.Columns["BillValue"];
            columnBillValue.HeaderText = "金额";
            columnBillValue.Width = 100;
            columnBillValue.ReadOnly = true;
            columnBillValue.DefaultCellStyle.Format = "0.00";
            columnBillValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnBillValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Format "0" shows the discount percentage as a whole number, so 80 is shown as 80.
            DataGridViewColumn columnBookDiscount = htDataGridView1.Columns["BookDiscount"];
            columnBookDiscount.HeaderText = "预订折扣";
            columnBookDiscount.Width = 100;
            columnBookDiscount.ReadOnly = true;
            columnBookDiscount.DefaultCellStyle.Format = "0";
            columnBookDiscount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnBookDiscount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn columnBookMoney = htDataGridView1.Columns["BookMoney"];
            columnBookMoney.HeaderText = "预订金额";
            columnBookMoney.Width = 100;
            columnBookMoney.ReadOnly = true;
            columnBookMoney.DefaultCellStyle.Format = "0.00";
            columnBookMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnBookMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Remark carries the manual-rent tag that ChgVenueMoney appends.
            DataGridViewColumn columnRemark = htDataGridView1.Columns["Remark"];
            columnRemark.HeaderText = "备注";
            columnRemark.Width = 100;
            columnRemark.ReadOnly = true;
            columnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Display indices 0 to 6 follow this list's order.
            List<string> listColumnName = new List<string>();
            listColumnName.Add("VenueName");
            listColumnName.Add("StartTime");
            listColumnName.Add("EndTime");
            listColumnName.Add("BillValue");
            listColumnName.Add("BookDiscount");
            listColumnName.Add("BookMoney");
            listColumnName.Add("Remark");
            int iCurrIndex = 0;
            foreach (string columnName in listColumnName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, columnName, iCurrIndex++);
            }
            // EndInit closes the BeginInit at the top of this method.
            htDataGridView1.EndInit();
        }        

        /// <summary>
        /// Called when Enter is pressed in the member box. It looks up a member by the typed text
        /// and then hands over to the overload below.
        /// </summary>
        private void ChgEmp()
        {
            WriteMsg("", false);
            _currEmp = null;
            _currEmpCard = null;            

            // Both the member and the card are cleared before the lookup, so a failed lookup
            // leaves neither selected.
            string strSearch = htTextBoxEmpInfo.Text.Trim();            
            // The trimmed text is looked up even when it is empty, and the helper decides what
            // matches.
            _currEmp = _BLLEmp.GetModelByEmpInfo(strSearch);
            if (_currEmp == null)
            {
                // The rows are not repriced on this path, so they keep the prices and Emp of the
                // last successful pricing until a later lookup or clear.
                WriteMsg("数据错误", true);
                return;
            }
            ChgEmp(_currEmp);
        }

        /// <summary>
        /// Runs the member status check. The rows are repriced only if the check passes, and any
        /// exception message is shown and stops here.
        /// </summary>
        private void ChgEmp(HREmpInfo modelEmp)
        {
            string strExcep = "";
            try
            {
                // This checks the field, not the parameter. Both callers pass _currEmp, so they
                // are the same object.
                _BLLEmp.CheckEmpStatus(_currEmp);
            }
            catch (Exception ex)
            {
                strExcep = ex.Message;
                WriteMsg(strExcep, true);
                // A member that fails the check is dropped, and the rows keep their earlier
                // prices.
                _currEmp = null;
                return;
            }
            // The box then shows the member as "number-name -type" instead of the search text, so
            // pressing Enter again searches that display text.
            htTextBoxEmpInfo.Text = _currEmp.EmpNoName + " -" + _currEmp.EmpTypeName;
            // Choosing a member turns off manual rent so that member pricing takes effect.
            htCheckBoxInputMoney.Checked = false;

            // This sets htNumericUpDownBillMoney.Value, which raises ValueChanged. The checkbox
            // was cleared just above, so ChgVenueMoney returns at once and does not overwrite the
            // per-row prices with an even split.
            CalcVenuePrice();
            // Rebinding makes the grid show the new BillValue figures.
            FillData();
        }

        /// <summary>
        /// Called when Enter is pressed in the card box. The card is checked first, and then its
        /// owner is priced through ChgEmp.
        /// </summary>
        private void ChgCard()
        {
            WriteMsg("", false);
            // A card lookup replaces any member typed by hand. The member is then taken from the
            // card's owner.
            htTextBoxEmpInfo.Text = "";
            _currEmp = null;
            _currEmpCard = null;            

            string strExcep = "";

            string strSearch = htTextBoxCardInfo.Text.Trim();            
            // The trimmed card text is the search key.
            _currEmpCard = _BLLEmpCard.GetModelByCardInfo(strSearch, false);
            if (_currEmpCard == null)
            {
                WriteMsg("数据错误", true);
                return;
            }
            try
            {
                _BLLEmpCard.CheckCardStatus(_currEmpCard);
            }
            catch (Exception ex)
            {
                strExcep = ex.Message;
                WriteMsg(strExcep, true);
                // On a failed card check, _currEmpCard stays set, but _currEmp stays null and the
                // rows are not repriced.
                return;
            }
            // The box is rewritten with the card's display number and type.
            htTextBoxCardInfo.Text = _currEmpCard.CardShowNo + " -" + _currEmpCard.CardTypeName;
            _currEmp = _BLLEmp.GetModel(_currEmpCard.Emp);
            // A card with no owning member leaves the prices unchanged.
            if (_currEmp == null)
            {
                return;
            }
            // ChgEmp also rewrites the member box with the owner's details.
            ChgEmp(_currEmp);            
        }


        /// <summary>
        /// 计算场地租金
        /// </summary>
        private void CalcVenuePrice()
        {
            // One calculator instance is reused for every row, and HTVenueMoney is read right
            // after each CalcMoney call.
            HTCalcVenueMoney calcVenueMoney = new HTCalcVenueMoney();
            decimal decVenueMoney = 0;
            decimal decBillMoney = 0;            
            // With no member, sysIDEmp stays null, so CalcMoney prices the row without a member.
            Guid? sysIDEmp = null;
            if (_currEmp != null)
            {
                sysIDEmp = _currEmp.SysID;
            }
            // Every row is priced in turn. Rows reached before an exception keep their new values,
            // and later ones keep their old ones.
            foreach (SptVenueBillInfo item in _listVenueBill)
            {
                if (item.BookIsDiscount)
                {
                    try
                    {
                        // The price comes from shop, venue type, member (null for walk-ins) and
                        // the slot's start and end. An exception stops the loop, leaving earlier
                        // rows updated and the rent box unchanged.
                        calcVenueMoney.CalcMoney(Guid.Parse(HTGlobalInfo.gsShopSysID), item.VenueType, sysIDEmp, item.StartTime.Value, item.EndTime.Value);
                    }
                    catch (Exception ex)
                    {
                        WriteMsg(ex.Message, true);
                        return;
                    }
                    decVenueMoney = calcVenueMoney.HTVenueMoney;
                    // BookDiscount is a percentage. A computed 200 with BookDiscount 80 gives
                    // 160.00.
                    decVenueMoney = PelraRiaCalc.GetDecimal(decVenueMoney * item.BookDiscount / 100, 2);
                }
                else
                {
                    // Rows without a booking discount keep their fixed booked amount and ignore
                    // member pricing.
                    decVenueMoney = item.BookMoney;
                }
                // BillValue and CashMoney are both set to the row price. Emp becomes the current
                // member or null, which overwrites the Emp set by an earlier pricing.
                item.BillValue = decVenueMoney;
                item.Emp = sysIDEmp;
                item.CashMoney = decVenueMoney;
                // The running total is the sum of the row prices. For example, a discounted row at
                // 160.00 and a fixed row at 50 give 210.00.
                decBillMoney = decBillMoney + decVenueMoney;
            }
            // This raises ValueChanged and so ChgVenueMoney, which changes nothing while the
            // manual-rent box is unchecked. The designer range is 0 to 1000000, and a total
            // outside it throws ArgumentOutOfRangeException.
            htNumericUpDownBillMoney.Value = decBillMoney;
        }

        /// <summary>
        /// 修改场馆费
        /// </summary>
        private void ChgVenueMoney()
        {
            // Splits a hand-typed total over the rows. It returns at once unless the manual-rent
            // box is checked, which is what keeps code-driven total changes from overriding
            // per-row prices.
            if (!htCheckBoxInputMoney.Checked)
            {
                return;
            }
            // The typed total is split evenly across all rows, each share passed through
            // GetDecimal with 2. With a 100 total over 2 rows, each row gets 50.00 as both
            // BillValue and CashMoney.
            decimal decBillMoney = htNumericUpDownBillMoney.Value;
            // With an empty _listItem, iCount is 0 and the decimal division throws
            // DivideByZeroException once the box is checked and the total changes.
            int iCount = _listVenueBill.Count;
            decimal decVenueBill = PelraRiaCalc.GetDecimal(decBillMoney / iCount, 2);
            foreach (SptVenueBillInfo item in _listVenueBill)
            {
                item.BillValue = decVenueBill;
                item.CashMoney = decVenueBill;
                // The tag is appended only once, however often the total is edited. A null remark
                // becomes " <手输金额>" with a leading space.
                if (item.Remark == null || !item.Remark.Contains("<手输金额>"))
                {
                    item.Remark = item.Remark + " <手输金额>";
                }
            }
            // Rebinding shows the split values and the tagged remarks in the grid.
            FillData();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            // Returns true only when the bill was saved. The caller closes the form on true.
            string strExcep = "";
            WriteMsg("", false);
            // The member is stamped onto the rows only when one is selected. Otherwise the rows
            // keep the Emp value CalcVenuePrice set.
            if (_currEmp != null)
            {
                foreach (SptVenueBillInfo item in _listVenueBill)
                {
                    item.Emp = _currEmp.SysID;
                    item.EmpNo = _currEmp.EmpNo;
                    item.EmpName = _currEmp.EmpName;
                }
            }            
            // Rows, remark and payment details travel to the service together in this object.
            SaveBillVenueInfo saveBillVenueInfo = new SaveBillVenueInfo();
            // The pay dialog appears only for a positive total. A zero total is saved with PayInfo
            // left as SaveBillVenueInfo creates it.
            if (htNumericUpDownBillMoney.Value > 0)
            {
                // The pay dialog receives the total as the cost to collect.
                HTFrmPay FrmPay = new HTFrmPay();
                                
                FrmPay.HTCostValue = htNumericUpDownBillMoney.Value;                                
                // Cancelling payment returns false before anything is saved, and the form stays
                // open.
                if (FrmPay.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Every figure the cashier entered in the pay dialog is copied into PayInfo for
                // the service.
                saveBillVenueInfo.PayInfo.ListPay = FrmPay.HTListPay;
                saveBillVenueInfo.PayInfo.RealValue = FrmPay.HTRealValue;
                saveBillVenueInfo.PayInfo.CostValue = FrmPay.HTCostValue;
                // Run, service and low-POS values are always sent as 0 from this screen.
                saveBillVenueInfo.PayInfo.RunValue = 0;
                saveBillVenueInfo.PayInfo.DiscountValue = FrmPay.HTDiscountValue;
                saveBillVenueInfo.PayInfo.PresentValue = FrmPay.HTPresentValue;
                saveBillVenueInfo.PayInfo.ServiceValue = 0;
                saveBillVenueInfo.PayInfo.LowPosValue = 0;
                saveBillVenueInfo.PayInfo.ZeroValue = FrmPay.HTZeroValue;
                saveBillVenueInfo.PayInfo.PayCash = FrmPay.HTPayCash;
                saveBillVenueInfo.PayInfo.PayCharge = FrmPay.HTPayCharge;
            }
            // The same row objects the grid shows are handed to the service.
            saveBillVenueInfo.ListVenueBill = _listVenueBill;
            saveBillVenueInfo.Remark = htTextBoxRemark.Text;

            string strRecordNo = "";
            try
            {
                // The returned record number is what the receipt print below looks up.
                strRecordNo = _SVRVenue.PosMoneyNew(saveBillVenueInfo);
            }
            catch (Exception ex)
            {
                strExcep = ex.Message;
                // A failed save shows the service's message and returns false, so the form stays
                // open with its rows unchanged.
                WriteMsg(strExcep, false);
                return false;
            }

            //打印             
            SVRRecordPrint.GetInstance().PrintRecord(Convert.ToInt32(HTRecordPrint.Bill).ToString(), strRecordNo, false);
            // Printing runs only after a successful save. An exception from printing is not caught
            // here, even though the bill is already stored.
            return true;            
        }
        #endregion

        #region  事件方法       


        /// <summary>
        /// InitWin must run first, so that the box is unchecked before OpenWin sets the priced
        /// total.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// Handles the save button.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after the bill is saved. A cancelled payment or a
            // failed save keeps it open.
            if(SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Blanks the booking field that did not price the row. Only the displayed text changes,
        /// and the model keeps its value.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception is ignored so that formatting never interrupts grid painting.
            try
            {
                // Columns are matched by data property name in upper case, so the comparison does
                // not depend on letter case.
                String strColumnDataName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                // The row model is read from the bound collection by RowIndex, which matches
                // because the grid is bound to that collection and users cannot sort or add rows
                // here.
                SptVenueBillInfo modelVenueBill = ((BindingCollection<SptVenueBillInfo>)htDataGridView1.DataSource)[e.RowIndex];

                // Each row shows only the field that priced it: the discount for discounted rows,
                // the fixed amount for others.
                if (strColumnDataName == "BookDiscount".ToUpper())
                {
                    if (!modelVenueBill.BookIsDiscount)
                    {
                        e.Value = "";
                    }                    
                }
                else if (strColumnDataName == "BookMoney".ToUpper())
                {
                    if (modelVenueBill.BookIsDiscount)
                    {
                        e.Value = "";
                    }                    
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Enter runs the member lookup. Other keys are left to the text box.
        /// </summary>
        void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChgEmp();
            }
        }

        /// <summary>
        /// Enter runs the card lookup.
        /// </summary>
        void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChgCard();
            }
        }

        /// <summary>
        /// Clears the member and the card and returns the rows to walk-in pricing.
        /// </summary>
        void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Clearing the selection reprices the rows without a member, with manual rent off as
            // when a member is chosen.
            _currEmp = null;
            _currEmpCard = null;
            htCheckBoxInputMoney.Checked = false;
            CalcVenuePrice();
            FillData();
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        /// <summary>
        /// Same reset as the member clear button, but it empties and focuses the card box.
        /// </summary>
        void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            _currEmp = null;
            _currEmpCard = null;
            htCheckBoxInputMoney.Checked = false;
            CalcVenuePrice();
            FillData();
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }

        /// <summary>
        /// Routes every change of the total to ChgVenueMoney.
        /// </summary>
        void htNumericUpDownBillMoney_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every value change, including the ones CalcVenuePrice and InitWin make in
            // code. ChgVenueMoney therefore checks the manual-rent box first.
            ChgVenueMoney();
        }

        /// <summary>
        /// Unchecking does not reprice the rows. A hand-split total stays until something calls
        /// CalcVenuePrice again.
        /// </summary>
        void htCheckBoxInputMoney_CheckedChanged(object sender, EventArgs e)
        {
            // The total is editable only while manual rent is on.
            htNumericUpDownBillMoney.Enabled = htCheckBoxInputMoney.Checked;
        }
        #endregion

        #region 生成代码

        #region 其他变量
        #endregion 

        #region 内部变量        
        #endregion 

        #region 外部变量        
        #endregion 

        #region 公共属性
        #endregion 

        #region 保护方法
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then lets the base form release its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 

        #region 私有方法
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmSptVenueBill282));
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownBillMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htCheckBoxInputMoney = new MIROVIA.Controls.HTCheckBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalClearCard);
            this.htPanel4.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanel4.Controls.Add(this.htTextBoxCardInfo);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanel4.Controls.Add(this.htLabel3);
            this.htPanel4.Controls.Add(this.htLabel5);
            this.htPanel4.Controls.Add(this.htNumericUpDownBillMoney);
            this.htPanel4.Controls.Add(this.htTextBoxRemark);
            this.htPanel4.Controls.Add(this.htCheckBoxInputMoney);
            this.htPanel4.Controls.Add(this.htLabel7);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 414);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(926, 127);
            this.htPanel4.TabIndex = 91;
            // 
            // htButtonNormalClearCard
            // 
            this.htButtonNormalClearCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearCard.HTAlphaMouse = 100;
            this.htButtonNormalClearCard.HTAlphaNormal = 0;
            this.htButtonNormalClearCard.HTAlphaSelect = 0;
            this.htButtonNormalClearCard.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearCard.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearCard.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearCard.HTImage")));
            this.htButtonNormalClearCard.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearCard.HTShowFrame = true;
            this.htButtonNormalClearCard.HTShowImage = true;
            this.htButtonNormalClearCard.HTShowSelect = false;
            this.htButtonNormalClearCard.HTShowText = false;
            this.htButtonNormalClearCard.HTSysID = "";
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonNormal.EnumTextAlign.字符下;
            this.htButtonNormalClearCard.HTTextDiffImage = 5;
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(300, 74);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 96;
            this.htButtonNormalClearCard.Text = "保存备注";
            // 
            // htButtonNormalClearEmp
            // 
            this.htButtonNormalClearEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearEmp.HTAlphaMouse = 100;
            this.htButtonNormalClearEmp.HTAlphaNormal = 0;
            this.htButtonNormalClearEmp.HTAlphaSelect = 0;
            this.htButtonNormalClearEmp.HTAlphaSelectMouse = 0;
            this.htButtonNormalClearEmp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearEmp.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearEmp.HTImage")));
            this.htButtonNormalClearEmp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearEmp.HTShowFrame = true;
            this.htButtonNormalClearEmp.HTShowImage = true;
            this.htButtonNormalClearEmp.HTShowSelect = false;
            this.htButtonNormalClearEmp.HTShowText = false;
            this.htButtonNormalClearEmp.HTSysID = "";
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonNormal.EnumTextAlign.字符下;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(300, 29);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 95;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(76, 72);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxCardInfo.TabIndex = 93;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(20, 77);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 94;
            this.htLabel4.Text = "卡片";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(76, 27);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxEmpInfo.TabIndex = 91;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(20, 32);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 92;
            this.htLabel3.Text = "会员";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(353, 77);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 22;
            this.htLabel5.Text = "场租";
            // 
            // htNumericUpDownBillMoney
            // 
            this.htNumericUpDownBillMoney.DecimalPlaces = 2;
            this.htNumericUpDownBillMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownBillMoney.Location = new System.Drawing.Point(408, 72);
            this.htNumericUpDownBillMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownBillMoney.Name = "htNumericUpDownBillMoney";
            this.htNumericUpDownBillMoney.Size = new System.Drawing.Size(143, 30);
            this.htNumericUpDownBillMoney.TabIndex = 23;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(651, 29);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(218, 72);
            this.htTextBoxRemark.TabIndex = 28;
            // 
            // htCheckBoxInputMoney
            // 
            this.htCheckBoxInputMoney.AutoSize = true;
            this.htCheckBoxInputMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxInputMoney.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxInputMoney.Location = new System.Drawing.Point(408, 31);
            this.htCheckBoxInputMoney.Name = "htCheckBoxInputMoney";
            this.htCheckBoxInputMoney.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxInputMoney.TabIndex = 24;
            this.htCheckBoxInputMoney.Text = "手输场租";
            this.htCheckBoxInputMoney.UseVisualStyleBackColor = true;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(596, 29);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 27;
            this.htLabel7.Text = "备注";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 51);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(926, 363);
            this.htDataGridView1.TabIndex = 149;
            // 
            // HTFrmSptVenueBill282
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(930, 597);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSptVenueBill282";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        } 
        #endregion
        #endregion

        #region 控件变量
        private System.ComponentModel.IContainer components = null;
        private HTPanel htPanel4;
        private HTButtonNormal htButtonNormalClearCard;
        private HTButtonNormal htButtonNormalClearEmp;
        private HTTextBox htTextBoxCardInfo;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxEmpInfo;
        private HTLabel htLabel3;
        private HTLabel htLabel5;
        /// <summary>
        /// Shows the rent total with two decimal places. CalcVenuePrice writes it, SaveData reads
        /// it, and it is editable only while the manual-rent box is checked.
        /// </summary>
        private HTNumericUpDown htNumericUpDownBillMoney;
        private HTTextBox htTextBoxRemark;
        /// <summary>
        /// Manual-rent switch. Checked, it enables the total box and lets edits split the total
        /// evenly over the rows.
        /// </summary>
        private HTCheckBox htCheckBoxInputMoney;
        private HTLabel htLabel7;
        /// <summary>
        /// Grid bound to _listVenueBill by FillData and formatted by
        /// htDataGridView1_CellFormatting.
        /// </summary>
        private HTDataGridView htDataGridView1;
        #endregion

    }
}
