/*
 * Runs a cashier screen on which the operator names one bill and then sells tickets onto it. The
 * bill is named by scanning a hand-card or bill number into the text box, or by picking it from a
 * browse dialog. The shop's ticket catalogue is loaded through SVRTicket into _listTicketType and
 * _listTicket, which drive two button panels: choosing a type lists its tickets, and choosing a
 * ticket appends a new line to _listTicketBill. Delete, gift, discount and clear all edit that one
 * list, and each edit is followed by rebinding the grid, reselecting the edited line where needed,
 * and recomputing the count and money labels. Nothing reaches the bill until Save passes the
 * bill's RecordNo and the whole list to SVRTicket in one call, and only then are the screen and
 * catalogue reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// Cashier form that builds ticket lines in memory for one checked-out bill and saves them to
    /// that bill in one call.
    /// </summary>
    public class HTFrmTKTicketSellWithBill : HTBaseWin03
    {
        /// <summary>
        /// QueryBillRecord uses the bill and hand-card services to turn scanned text into a bill,
        /// and BrowBillRecord uses the bill service to fill the browse dialog.
        /// </summary>
        BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        /// <summary>
        /// Null until a bill is chosen, and set back to null by ResetData; SaveData refuses to save
        /// while it is null.
        /// </summary>
        BSBillMasterInfo _modelBillMaster;
        /// <summary>
        /// This list is only cleared, added to or removed from, never replaced. Every grid wrapper
        /// in FillSellTicketBill wraps this same instance.
        /// </summary>
        List<TKTicketBillInfo> _listTicketBill = new List<TKTicketBillInfo>();

        BLLTKTicketType _BLLTicketType = BLLTKTicketType.GetInstance();
        BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        BLLTKShopTicket _BLLShopTicket = BLLTKShopTicket.GetInstance();
        /// <summary>
        /// The one service this form uses to load the shop's ticket catalogue and to save the
        /// finished ticket lines.
        /// </summary>
        SVRTicket _SVRTicket = SVRTicket.GetInstance();
        BLLTKTicketBill _BLLTicketBill = BLLTKTicketBill.GetInstance();
        /// <summary>
        /// Set only by QueryData after filtering. The button panels are built from these lists, and
        /// SellTicket and DiscountData look tickets up in _listTicket.
        /// </summary>
        List<TKTicketTypeInfo> _listTicketType;
        List<TKTicketInfo> _listTicket;

        /// <summary>
        /// Used once, in OpenWin, to record that the window was opened.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();


        #region 构造函数及共通过程

        /// <summary>
        /// Events are wired before OpenWin, and InitWin binds the empty grid before QueryData fills
        /// the ticket buttons.
        /// </summary>
        public HTFrmTKTicketSellWithBill()
        {
            // Must run first, because InitEvent subscribes to controls that InitializeComponent
            // creates and that are null before it.
            InitializeComponent();
            InitEvent();
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// Starts the form from the same empty state that a new bill or a successful save returns
        /// to.
        /// </summary>
        private void InitWin()
        {
            ResetData();
        }
        private void OpenWin()
        {
            #region Log
            // Written once for each construction of the form, before the catalogue is loaded.
            string strMsg = "进入窗口 ★店内门票销售";
            _BLLLog.Add(strMsg, HTLogType.其它, "");
            #endregion
            QueryData();
            this.htTextBoxRecordNo.Focus();
        }
        /// <summary>
        /// Empties the bill fields, the line list, the grid and the totals. It runs at start-up,
        /// before each newly chosen bill and after a successful save.
        /// </summary>
        private void ResetData()
        {
            this.htTextBoxRecordNo.Text = "";
            this.htLabelBillRecordNo.Text= "";
            this.htLabelDeposit.Text = "0.00";
            this.htLabelRecordSign.Text = "";
            _modelBillMaster = null;

            // The list is emptied in place and then rebound, so the grid shows no rows afterwards.
            _listTicketBill.Clear();
            FillSellTicketBill();
            this.htLabelNum.Text = "0";
            this.htLabelMoney.Text = "0.00";
            this.htTextBoxRecordNo.Focus();
        }
        /// <summary>
        /// Shows the chosen bill's number, deposit and sign text. A deposit of 50 is shown as
        /// "50.00".
        /// </summary>
        private void SetBillRecord(BSBillMasterInfo model)
        {
            // ResetData runs first, so choosing another bill drops every unsaved ticket line as
            // well as the old bill.
            ResetData();
            _modelBillMaster = model;
            this.htLabelBillRecordNo.Text= _modelBillMaster.RecordNo;
            this.htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
            this.htLabelRecordSign.Text = _modelBillMaster.RecordSign;
        }

        private void QueryBillRecord()
        {
            // The text is read before the box is cleared. An empty entry is not rejected here and
            // is passed to the lookups as it is.
            string strValue = this.htTextBoxRecordNo.Text;
            // The box is cleared before the lookup, so the next scan starts empty even when the
            // lookup fails.
            this.htTextBoxRecordNo.Clear();
            BSBillMasterInfo modelBillMaster = null;
            try
            {
                // The input is tried as a hand-card first. It is read as a bill number only when
                // no card matches. A known card that is not in use stops here and is never retried
                // as a bill number.
                SptHandCardInfo modelHad = _BLLHandCard.GetModelByCardInfo(strValue);
                if (modelHad != null)
                {
                    if (modelHad.IsUse == false)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }
                    // The bill is found through the card's SysID. A card that is in use but has no
                    // bill gets the same message as an unused card.
                    modelBillMaster = _BLLBillMaster.GetModelByHandCard(modelHad.SysID);
                    if (modelBillMaster == null)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }
                }
                else
                {
                    // With no matching card, the raw text is looked up as a bill. A miss gives a
                    // different message from the card cases, so the operator can tell the two
                    // failures apart.
                    modelBillMaster = _BLLBillMaster.GetModel(strValue);
                    if (modelBillMaster == null)
                    {
                        WriteMsg("账单输入有误！", true);
                        return;
                    }
                }
                #region 只有 检出 状态的账单才可以付款
                // Bills chosen through BrowBillRecord do not pass this check. They come straight
                // from the list that method loads.
                if (modelBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.检出))
                {
                    WriteMsg("账单状态有误！", true);
                    return;
                }
                #endregion

                SetBillRecord(modelBillMaster);
            }
            catch (Exception ex)
            {
                // Any exception from a lookup is only shown. The current bill and its lines stay
                // as they were, but the text box is already empty.
                WriteMsg(ex.Message, true);
            }
        }
        /// <summary>
        /// The bill list is loaded here and handed to the dialog through its public _listModel
        /// field. The chosen bill is read back from _model after OK.
        /// </summary>
        private void BrowBillRecord()
        {

            List<BSBillMasterInfo> listModel = _BLLBillMaster.GetModelListNoCheckOut(true);
            HTFrmBrowBillMaster frm = new HTFrmBrowBillMaster();
            frm._listModel = listModel;
            // If the dialog is cancelled, the current bill and its lines stay as they are.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BSBillMasterInfo modelBillMaster = frm._model;
                SetBillRecord(modelBillMaster);
            }
        }



        #endregion

        #region 信息处理

        private void QueryData()
        {
            WriteMsg("", false);
            string strMsg = "";
            List<TKTicketTypeInfo> listTicketType = new List<TKTicketTypeInfo>();
            List<TKTicketInfo> listticket = new List<TKTicketInfo>();
            try
            {
                // The shop id is a global string parsed with Guid.Parse. A malformed value throws
                // FormatException inside the try, so it is shown like a service error.
                _SVRTicket.GetShopTicket(Guid.Parse(HTGlobalInfo.gsShopSysID), out listTicketType, out listticket);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // The lists are replaced only after a successful load. On failure the old catalogue
            // and buttons stay as they were.
            _listTicketType = listTicketType;
            _listTicket = listticket;

            // Price-plan tickets are dropped first. Then only the types that still have at least
            // one ticket are kept, so no type button opens an empty ticket panel.
            _listTicket = _listTicket.Where(a => a.IsPricePlan == false).ToList();
            _listTicketType = _listTicketType.Where(a => _listTicket.Any(b => b.TicketType == a.SysID)).ToList();

            FillTicketType();
        }

        /// <summary>
        /// Rebuilds the type panel with one button per remaining type. The button id is the type's
        /// SysID string and the button text is its name.
        /// </summary>
        private void FillTicketType()
        {
            this.htButtonPanelTicketType.ClearButton();
            foreach (TKTicketTypeInfo model in _listTicketType)
            {
                AddTicketType(model.SysID.ToString(), model.TicketTypeName);
            }
            // The first type is selected when any type exists. With no types, both button panels
            // stay empty.
            if (_listTicketType.Count > 0)
                this.htButtonPanelTicketType.SelectButton(0);

        }

        /// <summary>
        /// Rebuilds the ticket panel for one type. Buttons from the previously selected type are
        /// cleared first, so the panel only shows tickets of the chosen type.
        /// </summary>
        private void ChgTicketType(string strTicketTypeSysID)
        {
            this.htButtonPanelTicket.ClearButton();

            // Type buttons carry SysID.ToString() from FillTicketType, so the same string form is
            // compared here.
            List<TKTicketInfo> listTicket = _listTicket.Where(a => a.TicketType.ToString() == strTicketTypeSysID).ToList();
            // strText is reassigned from the ticket name on each pass, so one ticket's price never
            // carries into the next ticket's button.
            string strText="";
            foreach (TKTicketInfo model in listTicket)
            {
                strText = model.TicketName;
                // After QueryData's filter every ticket here has IsPricePlan false, so the price
                // line is always appended.
                if (model.IsPricePlan == false)
                {
                    // A ticket named "Adult" priced 80 gets the two-line button text "Adult" and
                    // "80.00".
                    strText += "\r\n" + model.SellPrice.ToString("0.00");
                }
                AddTicket(model.SysID.ToString(), strText);
            }
        }

        private void AddTicketType(string strSysID, string strText)
        {
            this.htButtonPanelTicketType.AddButton(strSysID, strText);
        }
        private void AddTicket(string strSysID, string strText)
        {
            this.htButtonPanelTicket.AddButton(strSysID, strText);
        }


        /// <summary>
        /// Binds _listTicketBill to the grid and sets up its columns. Every change to the line list
        /// must be followed by a call to this method, or the grid keeps showing stale rows.
        /// </summary>
        private void FillSellTicketBill()
        {
            ((ISupportInitialize)this.htDataGridView1).BeginInit();
            List<TKTicketBillInfo> listRefundTicketBill = new List<TKTicketBillInfo>();
            // Each call binds a new wrapper over _listTicketBill, which resets the current row.
            // Callers that need the edited line selected must call PointCurrTicketBill afterwards.
            this.htDataGridView1.DataSource = new BindingCollection<TKTicketBillInfo>(listRefundTicketBill);
            this.htDataGridView1.DataSource = new BindingCollection<TKTicketBillInfo>(_listTicketBill);
            this.htDataGridView1.AutoGenerateColumns = false;//禁止DataGridView为它自动生成列
            this.htDataGridView1.AllowUserToAddRows = false;//禁止添加行
            this.htDataGridView1.AllowUserToDeleteRows = false;//禁止删除行
            this.htDataGridView1.AllowUserToOrderColumns = true;//允许拖动列名
            this.htDataGridView1.AllowUserToResizeColumns = true;//允许用户调整列宽度
            this.htDataGridView1.AllowUserToResizeRows = false;//禁止用户调整行高度

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); //设置字体与单元格边框的间隔
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置字体区域自动换行
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//禁止自动调整列宽
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;//禁止自动调整行高
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//允许调整列头高度
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;//允许调整行头宽度
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//允许在行头上选择整行
            this.htDataGridView1.MultiSelect = false;//禁止多行选择
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // The visibility of SysID serves as a marker. Once every generated column has been
            // hidden, later rebinds skip this loop.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            // Each of the seven named columns must exist in the grid. Columns[name] gives null for
            // a missing name, and the following property set would then throw.
            DataGridViewColumn col01 = this.htDataGridView1.Columns["TicketTypeName"];
            col01.HeaderText = "类型";
            col01.Width = 120;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col02 = this.htDataGridView1.Columns["TicketName"];
            col02.HeaderText = "门票名称";
            col02.Width = 200;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col03 = this.htDataGridView1.Columns["TicketNo"];
            col03.HeaderText = "票号";
            col03.Width = 70;
            col03.ReadOnly = true;
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col04 = this.htDataGridView1.Columns["BillValue"];
            col04.HeaderText = "金额";
            col04.Width = 100;
            col04.ReadOnly = true;
            col04.DefaultCellStyle.Format = "0.00";
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col05 = this.htDataGridView1.Columns["CreateBy"];
            col05.HeaderText = "创建人";
            col05.Width = 140;
            col05.ReadOnly = true;
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col06 = this.htDataGridView1.Columns["SellTime"];
            col06.HeaderText = "销售时间";
            col06.Width = 150;
            col06.ReadOnly = true;
            col06.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col07 = this.htDataGridView1.Columns["Remark"];
            col07.HeaderText = "备注";
            col07.Width = 300;
            col07.ReadOnly = true;
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The names are passed with display indexes 0 to 6 in list order, so TicketTypeName
            // gets 0 and Remark gets 6.
            List<string> listAlignment = new List<string>();
            listAlignment.Add("TicketTypeName");
            listAlignment.Add("TicketName");
            listAlignment.Add("TicketNo");
            listAlignment.Add("BillValue");
            listAlignment.Add("CreateBy");
            listAlignment.Add("SellTime");
            listAlignment.Add("Remark");

            int iIndex = 0;
            foreach (string strNo in listAlignment)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strNo, iIndex++);
            }

            ((ISupportInitialize)this.htDataGridView1).EndInit();

        }

        private void SellTicket(string strTicketSysID)
        {
            // The ids come from buttons built from _listTicket with SysID.ToString(). Upper-casing
            // both sides makes the match ignore letter case. If the id has no match, indexing [0]
            // throws.
            List<TKTicketInfo> listTicketSelect = _listTicket.Where(a => a.SysID.ToString().ToUpper() == strTicketSysID.ToUpper()).ToList();

            SellTicket(listTicketSelect[0]);

        }
        /// <summary>
        /// Builds one ticket line from a catalogue ticket and appends it to _listTicketBill.
        /// Nothing is stored until SaveData runs.
        /// </summary>
        private void SellTicket(TKTicketInfo modelTicket)
        {
            string strTicketNo = "";
            // Only tickets without automatic numbering ask for a scanned number. Cancelling the
            // scan adds no line. Auto-numbered lines keep an empty TicketNo here.
            if (modelTicket.IsAutoNo == false)
            {
                HTFrmScanTicketNo frmScan = new HTFrmScanTicketNo();
                if (frmScan.ShowDialog() == DialogResult.OK)
                {
                    strTicketNo = frmScan.TicketNo;
                }
                else
                {
                    return;
                }
            }

            TKTicketBillInfo model = new TKTicketBillInfo();

            {
                // Each line gets a new SysID, so selling the same ticket twice yields two separate
                // lines.
                model.SysID = Guid.NewGuid();
                // New lines start with the 正常 row status, the 待使用 ticket status and the 售票处 source
                // type. Each enum value is stored as an int.
                model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                model.RowUDTime = DateTime.Now;

                model.Ticket = modelTicket.SysID;
                model.TicketName = modelTicket.TicketName;
                model.TicketType = modelTicket.TicketType;
                model.TicketTypeName = modelTicket.TicketTypeName;

                model.SellTime = DateTime.Now;
                model.TicketNo = strTicketNo;
                model.TicketStatus = Convert.ToInt32(HTTicketStatus.待使用);
                // The line price starts at the catalogue SellPrice. Gift and discount replace it
                // later but leave the catalogue untouched.
                model.BillValue = modelTicket.SellPrice;
                model.SourceType = Convert.ToInt32(HTTicketSourceType.售票处);
                model.OwnerType = Convert.ToInt32(HTTicketOwnerType.Other);
                // Either a fixed expiry date, or a count of days from the moment of sale. With
                // EndDayNum 30, a sale at 10:15 expires 30 days later at 10:15, because AddDays
                // keeps the time of day.
                if (modelTicket.IsEndDay)
                {
                    model.EndDay = modelTicket.EndDay;
                }
                else
                {
                    model.EndDay = DateTime.Now.AddDays(modelTicket.EndDayNum);
                }

                // Part, Shop, computer and operator are stamped from HTGlobalInfo. Part and Shop
                // are parsed from strings with Guid.Parse.
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                model.Computer = HTGlobalInfo.gsComputer;
                model.ComputerIP = HTGlobalInfo.gsComputerIP;
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                model.Remark = "";
            }

            // The new line is selected after the rebind, so a following gift, discount or delete
            // acts on it.
            _listTicketBill.Add(model);
            FillSellTicketBill();
            PointCurrTicketBill(model);

            SetTotal();
        }

        /// <summary>
        /// Recomputes both totals from _listTicketBill on each call rather than adjusting them.
        /// Lines of 100, 80 and a gifted 0 give a count of "3.00" and money of "180.00".
        /// </summary>
        private void SetTotal()
        {
            // The count is a decimal formatted "0.00", so three lines show "3.00", while ResetData
            // shows "0".
            decimal iCount = 0;
            decimal iValue = 0;
            foreach (TKTicketBillInfo model in _listTicketBill)
            {
                iCount += 1;
                iValue += model.BillValue;
            }
            this.htLabelNum.Text = iCount.ToString("0.00");
            this.htLabelMoney.Text = iValue.ToString("0.00");
        }

        //删除
        private void DelTicket()
        {
            WriteMsg("", false);
            // With no bound source or no rows there is nothing to delete, so the method returns
            // quietly.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // The binding manager for the bound wrapper gives the selected row as Current. A count
            // of zero means there is no line to act on.
            BindingManagerBase dt = this.BindingContext[this.htDataGridView1.DataSource];
            if (dt.Count == 0)
            {
                return;
            }
            TKTicketBillInfo model = (TKTicketBillInfo)dt.Current;
            // The line is removed by reference. The grid is then rebound and the total recomputed,
            // so both match the list again.
            _listTicketBill.Remove(model);
            FillSellTicketBill();
            SetTotal();


        }

        private void PresentData()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase dt = this.BindingContext[this.htDataGridView1.DataSource];
            if (dt.Count == 0)
            {
                return;
            }
            TKTicketBillInfo modelTicketBill = (TKTicketBillInfo)dt.Current;

            // Only the gift asks for confirmation. Cancel leaves the line as it was.
            if (MessageBox.Show("确实要赠送吗？", HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // A gift sets the price to zero and marks Remark. A later discount overwrites both.
            modelTicketBill.BillValue = 0;
            // The edit changes the line object held in _listTicketBill. The grid shows the new
            // values after the rebind that follows.
            modelTicketBill.Computer = HTGlobalInfo.gsComputer;
            modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
            modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelTicketBill.ModifyDay = DateTime.Now;
            modelTicketBill.Remark = "门票赠送";
            FillSellTicketBill();
            PointCurrTicketBill(modelTicketBill);

            SetTotal();
        }

        //打折
        private void DiscountData()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase dt = this.BindingContext[this.htDataGridView1.DataSource];
            if (dt.Count == 0)
            {
                return;
            }
            TKTicketBillInfo modelTicketBill = (TKTicketBillInfo)dt.Current;

            // The discount always starts from the ticket's catalogue SellPrice, not the line's
            // current BillValue. A line priced 100, discounted to 80 and then discounted again is
            // worked from 100, and a gifted line is too.
            TKTicketInfo modelTicket = _listTicket.FirstOrDefault(a => a.SysID == modelTicketBill.Ticket);


            HTFrmDiscount frmDiscount = new HTFrmDiscount();
            // The dialog gets the catalogue price through HTCostMoney and returns the new price
            // through HTRealMoney. If the dialog is cancelled, the line is left unchanged.
            frmDiscount.HTCostMoney = modelTicket.SellPrice;
            if (frmDiscount.ShowDialog() == DialogResult.OK)
            {
                modelTicketBill.BillValue = frmDiscount.HTRealMoney;
                modelTicketBill.Computer = HTGlobalInfo.gsComputer;
                modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelTicketBill.ModifyDay = DateTime.Now;
                // For example, a ticket discounted to 80 gets the remark "商品打折 80.00".
                modelTicketBill.Remark = "商品打折 " + modelTicketBill.BillValue.ToString("0.00");

                FillSellTicketBill();
                PointCurrTicketBill(modelTicketBill);
                SetTotal();
            }
        }

        //撤单
        private void ClearBill()
        {
            // Only the lines are dropped. The chosen bill stays selected, unlike ResetData, which
            // also clears the bill.
            _listTicketBill.Clear();
            FillSellTicketBill();
            SetTotal();
        }

        //保存信息
        private void SaveData()
        {

            string strMsg = "";

            decimal deBillSale = Convert.ToDecimal(this.htLabelMoney.Text);

            #region 保存账单

            // A bill must be chosen before an empty line list is reported, so with neither set,
            // the bill message appears.
            if (_modelBillMaster == null)
            {
                // This message and the empty-list message below are written with false, unlike the
                // service error below, which is written with true.
                strMsg = "请指定账单！";
                WriteMsg(strMsg, false);
                return;
            }

            if (_listTicketBill.Count == 0)
            {
                strMsg = "没有营业，不需付款！";
                WriteMsg(strMsg, false);
                return;
            }

            #endregion

            try
            {
                // All lines are saved together under the bill's RecordNo. On an exception the
                // lines stay on screen, so the save can be repeated.
                _SVRTicket.SaveTicketBill(_modelBillMaster.RecordNo, _listTicketBill);

            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // Only after a successful save are the bill and lines cleared, and the ticket
            // catalogue reloaded.
            ResetData();
            QueryData();
            strMsg = "保存成功！";
            WriteMsg(strMsg, false);
        }
        private void PointCurrTicketBill(TKTicketBillInfo modelTicketBill)
        {
            // The cast holds because FillSellTicketBill always binds a BindingCollection of
            // TKTicketBillInfo.
            BindingCollection<TKTicketBillInfo> bc = (BindingCollection<TKTicketBillInfo>)this.htDataGridView1.DataSource;
            // This must run after FillSellTicketBill, because the position is looked up on the
            // wrapper that is bound now.
            this.BindingContext[this.htDataGridView1.DataSource].Position = bc.IndexOf(modelTicketBill);
        }
        #endregion


        #region 事件（按钮、菜单）

        /// <summary>
        /// Called once from the constructor. Each += adds another handler, so a second call would
        /// run every action twice per click.
        /// </summary>
        private void InitEvent()
        {
            this.htButtonNormalBrow.Click += htButtonNormalBrow_Click;
            this.htTextBoxRecordNo.KeyDown += htTextBoxRecordNo_KeyDown;
            this.htButtonPanelTicketType.ItemClick += htButtonPanelTicketType_ItemClick;
            this.htButtonPanelTicket.ItemClick += htButtonPanelTicket_ItemClick;
            this.htButtonNormalDel.Click += htButtonNormalDel_Click;
            this.htButtonNormalClearBill.Click += htButtonNormalClearBill_Click;
            this.htButtonNormalPresentData.Click += htButtonNormalPresentData_Click;
            this.htButtonNormalDiscountData.Click += htButtonNormalDiscountData_Click;
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
        }

        #region Event

        //选择门票类型
        void htButtonPanelTicketType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID holds the type SysID string that AddTicketType gave the button.
            ChgTicketType(e.ClickedItem.HTSysID);
        }
        //选择门票
        void htButtonPanelTicket_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID holds the ticket SysID string that AddTicket gave the button, which
            // SellTicket matches against _listTicket.
            SellTicket(e.ClickedItem.HTSysID);
        }

        //按键事件
        void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            DelTicket();
        }


        void htButtonNormalPresentData_Click(object sender, EventArgs e)
        {
            PresentData();
        }

        void htButtonNormalDiscountData_Click(object sender, EventArgs e)
        {
            DiscountData();
        }

        void htButtonNormalClearBill_Click(object sender, EventArgs e)
        {
            ClearBill();
        }
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }


        void htTextBoxRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts the lookup, so a scanner that ends with Enter submits
            // directly.
            if (e.KeyCode == Keys.Return)
            {
                QueryBillRecord();
            }
        }
        void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowBillRecord();
        }



        #endregion

        #endregion

        #region 窗体设计

        /// <summary>
        /// InitializeComponent never assigns components, so Dispose only reaches base.Dispose.
        /// </summary>
        private IContainer components = null;
        private HTPanel htPanelEmp;
        private HTButtonNormal htButtonNormalBrow;
        private HTLabel htLabelRecordSign;
        private HTLabel htLabel4;
        private HTLabel htLabelDeposit;
        private HTLabel htLabel10;
        private HTLabel htLabelBillRecordNo;
        private HTLabel htLabel11;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxRecordNo;
        private HTLabel htLabel9;
        private HTPanel htPanel1;
        private HTPanel htPanelGoodsType;
        private HTPanel htPanelGoods;
        private HTLabel htLabel13;
        private HTPanel htPanelT;
        private HTPanel htPanelTools;
        private HTButtonNormal htButtonNormalSave;
        private HTLabel htLabel6;
        private HTDataGridView htDataGridView1;
        private HTPanel htPanelSum;
        private HTLabel htLabel8;
        private HTLabel htLabel2;
        private HTLabel htLabelMoney;
        private HTLabel htLabelNum;
        private HTLabel htLabel3;
        private HTLabel htLabel1;
        private HTButtonPanel htButtonPanelTicket;
        private HTButtonPanel htButtonPanelTicketType;
        private HTButtonNormal htButtonNormalDel;
        private HTButtonNormal htButtonNormalClearBill;
        private HTButtonNormal htButtonNormalDiscountData;
        private HTButtonNormal htButtonNormalPresentData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three areas: the bill entry panel docked left, the grid with totals and action
        /// buttons docked top, and the ticket and type button panels filling the rest. htPanelTop
        /// and htPanelMain are not declared in this class and come from HTBaseWin03.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelEmp = new HTPanel();
            this.htButtonNormalBrow = new HTButtonNormal();
            this.htLabelRecordSign = new HTLabel();
            this.htLabel4 = new HTLabel();
            this.htLabelDeposit = new HTLabel();
            this.htLabel10 = new HTLabel();
            this.htLabelBillRecordNo = new HTLabel();
            this.htLabel11 = new HTLabel();
            this.htLabel5 = new HTLabel();
            this.htTextBoxRecordNo = new HTTextBox();
            this.htLabel9 = new HTLabel();
            this.htPanel1 = new HTPanel();
            this.htPanelGoods = new HTPanel();
            this.htButtonPanelTicket = new HTButtonPanel();
            this.htLabel13 = new HTLabel();
            this.htPanelGoodsType = new HTPanel();
            this.htButtonPanelTicketType = new HTButtonPanel();
            this.htPanelTools = new HTPanel();
            this.htButtonNormalDiscountData = new HTButtonNormal();
            this.htButtonNormalPresentData = new HTButtonNormal();
            this.htButtonNormalDel = new HTButtonNormal();
            this.htButtonNormalClearBill = new HTButtonNormal();
            this.htLabel2 = new HTLabel();
            this.htButtonNormalSave = new HTButtonNormal();
            this.htLabel6 = new HTLabel();
            this.htPanelT = new HTPanel();
            this.htDataGridView1 = new HTDataGridView();
            this.htPanelSum = new HTPanel();
            this.htLabelMoney = new HTLabel();
            this.htLabelNum = new HTLabel();
            this.htLabel3 = new HTLabel();
            this.htLabel1 = new HTLabel();
            this.htLabel8 = new HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanelT.SuspendLayout();
            ((ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelSum.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new Size(1093, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelT);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new Size(1093, 592);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalBrow);
            this.htPanelEmp.Controls.Add(this.htLabelRecordSign);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htLabelDeposit);
            this.htPanelEmp.Controls.Add(this.htLabel10);
            this.htPanelEmp.Controls.Add(this.htLabelBillRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Dock = DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelEmp.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new Point(0, 0);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new Size(333, 592);
            this.htPanelEmp.TabIndex = 2;
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = Color.Transparent;
            this.htButtonNormalBrow.Font = new Font("宋体", 12F);
            this.htButtonNormalBrow.ForeColor = Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrow.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = Color.White;
            this.htButtonNormalBrow.HTColorNormal = Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new Point(273, 40);
            this.htButtonNormalBrow.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 209;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = SystemColors.ControlText;
            this.htLabelRecordSign.Location = new Point(21, 314);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new Size(295, 146);
            this.htLabelRecordSign.TabIndex = 206;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new Font("宋体", 15F);
            this.htLabel4.ForeColor = SystemColors.ControlText;
            this.htLabel4.Location = new Point(41, 280);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new Size(59, 20);
            this.htLabel4.TabIndex = 205;
            this.htLabel4.Text = "标识:";
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new Font("宋体", 18F);
            this.htLabelDeposit.ForeColor = Color.Blue;
            this.htLabelDeposit.Location = new Point(106, 218);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new Size(58, 24);
            this.htLabelDeposit.TabIndex = 204;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new Font("宋体", 15F);
            this.htLabel10.ForeColor = Color.Blue;
            this.htLabel10.Location = new Point(41, 220);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new Size(59, 20);
            this.htLabel10.TabIndex = 203;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = Color.Blue;
            this.htLabelBillRecordNo.Location = new Point(106, 166);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new Size(210, 26);
            this.htLabelBillRecordNo.TabIndex = 202;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new Font("宋体", 15F);
            this.htLabel11.ForeColor = Color.Blue;
            this.htLabel11.Location = new Point(21, 169);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new Size(79, 20);
            this.htLabel11.TabIndex = 201;
            this.htLabel11.Text = "单据号:";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new Font("宋体", 15F);
            this.htLabel5.Location = new Point(21, 41);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new Size(89, 20);
            this.htLabel5.TabIndex = 200;
            this.htLabel5.Text = "指定账单";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new Point(25, 76);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new Size(277, 30);
            this.htTextBoxRecordNo.TabIndex = 199;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = Color.Black;
            this.htLabel9.Dock = DockStyle.Right;
            this.htLabel9.Location = new Point(332, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new Size(1, 592);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = Color.Transparent;
            this.htPanel1.Controls.Add(this.htPanelGoods);
            this.htPanel1.Controls.Add(this.htPanelGoodsType);
            this.htPanel1.Dock = DockStyle.Fill;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new Point(333, 240);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new Size(760, 352);
            this.htPanel1.TabIndex = 4;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelTicket);
            this.htPanelGoods.Controls.Add(this.htLabel13);
            this.htPanelGoods.Dock = DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoods.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new Point(0, 0);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new Size(456, 352);
            this.htPanelGoods.TabIndex = 7;
            // 
            // htButtonPanelTicket
            // 
            this.htButtonPanelTicket.AutoScroll = true;
            this.htButtonPanelTicket.BackColor = Color.Transparent;
            this.htButtonPanelTicket.BorderStyle = BorderStyle.FixedSingle;
            this.htButtonPanelTicket.CurrButton = null;
            this.htButtonPanelTicket.Dock = DockStyle.Fill;
            this.htButtonPanelTicket.HTButtonAlphaMouse = 64;
            this.htButtonPanelTicket.HTButtonAlphaNormal = 32;
            this.htButtonPanelTicket.HTButtonAlphaSelect = 48;
            this.htButtonPanelTicket.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelTicket.HTButtonColorFrame = SystemColors.ControlDarkDark;
            this.htButtonPanelTicket.HTButtonColorMouse = Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorNormal = Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorSelect = Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorSelectMouse = Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonDiff = 10;
            this.htButtonPanelTicket.HTButtonImage = null;
            this.htButtonPanelTicket.HTButtonRegionPad = new Padding(5);
            this.htButtonPanelTicket.HTButtonShowFrame = true;
            this.htButtonPanelTicket.HTButtonShowImage = true;
            this.htButtonPanelTicket.HTButtonShowSelect = true;
            this.htButtonPanelTicket.HTButtonShowText = true;
            this.htButtonPanelTicket.HTButtonSize = new Size(130, 60);
            this.htButtonPanelTicket.HTButtonTextAlign = HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelTicket.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicket.HTViewArr = true;
            this.htButtonPanelTicket.HTViewRow = true;
            this.htButtonPanelTicket.HTViewSingle = false;
            this.htButtonPanelTicket.Location = new Point(0, 0);
            this.htButtonPanelTicket.Name = "htButtonPanelTicket";
            this.htButtonPanelTicket.Size = new Size(455, 352);
            this.htButtonPanelTicket.TabIndex = 187;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = Color.Black;
            this.htLabel13.Dock = DockStyle.Right;
            this.htLabel13.Font = new Font("宋体", 15F);
            this.htLabel13.Location = new Point(455, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new Size(1, 352);
            this.htLabel13.TabIndex = 1;
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelTicketType);
            this.htPanelGoodsType.Dock = DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoodsType.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new Point(456, 0);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new Size(304, 352);
            this.htPanelGoodsType.TabIndex = 6;
            // 
            // htButtonPanelTicketType
            // 
            this.htButtonPanelTicketType.AutoScroll = true;
            this.htButtonPanelTicketType.BackColor = Color.Transparent;
            this.htButtonPanelTicketType.BorderStyle = BorderStyle.FixedSingle;
            this.htButtonPanelTicketType.CurrButton = null;
            this.htButtonPanelTicketType.Dock = DockStyle.Fill;
            this.htButtonPanelTicketType.HTButtonAlphaMouse = 64;
            this.htButtonPanelTicketType.HTButtonAlphaNormal = 32;
            this.htButtonPanelTicketType.HTButtonAlphaSelect = 200;
            this.htButtonPanelTicketType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelTicketType.HTButtonColorFrame = SystemColors.ControlDarkDark;
            this.htButtonPanelTicketType.HTButtonColorMouse = Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorNormal = Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorSelect = Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorSelectMouse = Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonDiff = 10;
            this.htButtonPanelTicketType.HTButtonImage = null;
            this.htButtonPanelTicketType.HTButtonRegionPad = new Padding(5);
            this.htButtonPanelTicketType.HTButtonShowFrame = true;
            this.htButtonPanelTicketType.HTButtonShowImage = true;
            this.htButtonPanelTicketType.HTButtonShowSelect = true;
            this.htButtonPanelTicketType.HTButtonShowText = true;
            this.htButtonPanelTicketType.HTButtonSize = new Size(130, 60);
            this.htButtonPanelTicketType.HTButtonTextAlign = HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelTicketType.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicketType.HTViewArr = true;
            this.htButtonPanelTicketType.HTViewRow = true;
            this.htButtonPanelTicketType.HTViewSingle = false;
            this.htButtonPanelTicketType.Location = new Point(0, 0);
            this.htButtonPanelTicketType.Name = "htButtonPanelTicketType";
            this.htButtonPanelTicketType.Size = new Size(304, 352);
            this.htButtonPanelTicketType.TabIndex = 188;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = Color.Transparent;
            this.htPanelTools.Controls.Add(this.htButtonNormalDiscountData);
            this.htPanelTools.Controls.Add(this.htButtonNormalPresentData);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Controls.Add(this.htButtonNormalClearBill);
            this.htPanelTools.Controls.Add(this.htLabel2);
            this.htPanelTools.Controls.Add(this.htButtonNormalSave);
            this.htPanelTools.Controls.Add(this.htLabel6);
            this.htPanelTools.Dock = DockStyle.Right;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelTools.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new Point(456, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new Size(304, 240);
            this.htPanelTools.TabIndex = 13;
            // 
            // htButtonNormalDiscountData
            // 
            this.htButtonNormalDiscountData.BackColor = Color.Transparent;
            this.htButtonNormalDiscountData.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalDiscountData.ForeColor = Color.White;
            this.htButtonNormalDiscountData.HTAlphaMouse = 140;
            this.htButtonNormalDiscountData.HTAlphaNormal = 180;
            this.htButtonNormalDiscountData.HTAlphaSelect = 48;
            this.htButtonNormalDiscountData.HTAlphaSelectMouse = 80;
            this.htButtonNormalDiscountData.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalDiscountData.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalDiscountData.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalDiscountData.HTColorSelect = Color.White;
            this.htButtonNormalDiscountData.HTColorSelectMouse = Color.White;
            this.htButtonNormalDiscountData.HTImage = null;
            this.htButtonNormalDiscountData.HTRegionPad = new Padding(3);
            this.htButtonNormalDiscountData.HTShowFrame = true;
            this.htButtonNormalDiscountData.HTShowImage = true;
            this.htButtonNormalDiscountData.HTShowSelect = false;
            this.htButtonNormalDiscountData.HTShowText = true;
            this.htButtonNormalDiscountData.HTSysID = "";
            this.htButtonNormalDiscountData.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDiscountData.HTTextDiffImage = 5;
            this.htButtonNormalDiscountData.Location = new Point(146, 71);
            this.htButtonNormalDiscountData.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalDiscountData.Name = "htButtonNormalDiscountData";
            this.htButtonNormalDiscountData.Size = new Size(108, 43);
            this.htButtonNormalDiscountData.TabIndex = 25;
            this.htButtonNormalDiscountData.Text = "折  扣";
            // 
            // htButtonNormalPresentData
            // 
            this.htButtonNormalPresentData.BackColor = Color.Transparent;
            this.htButtonNormalPresentData.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPresentData.ForeColor = Color.White;
            this.htButtonNormalPresentData.HTAlphaMouse = 140;
            this.htButtonNormalPresentData.HTAlphaNormal = 180;
            this.htButtonNormalPresentData.HTAlphaSelect = 48;
            this.htButtonNormalPresentData.HTAlphaSelectMouse = 80;
            this.htButtonNormalPresentData.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalPresentData.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalPresentData.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalPresentData.HTColorSelect = Color.White;
            this.htButtonNormalPresentData.HTColorSelectMouse = Color.White;
            this.htButtonNormalPresentData.HTImage = null;
            this.htButtonNormalPresentData.HTRegionPad = new Padding(3);
            this.htButtonNormalPresentData.HTShowFrame = true;
            this.htButtonNormalPresentData.HTShowImage = true;
            this.htButtonNormalPresentData.HTShowSelect = false;
            this.htButtonNormalPresentData.HTShowText = true;
            this.htButtonNormalPresentData.HTSysID = "";
            this.htButtonNormalPresentData.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPresentData.HTTextDiffImage = 5;
            this.htButtonNormalPresentData.Location = new Point(146, 19);
            this.htButtonNormalPresentData.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalPresentData.Name = "htButtonNormalPresentData";
            this.htButtonNormalPresentData.Size = new Size(108, 43);
            this.htButtonNormalPresentData.TabIndex = 24;
            this.htButtonNormalPresentData.Text = "赠  送";
            // 
            // htButtonNormalDel
            // 
            this.htButtonNormalDel.BackColor = Color.Transparent;
            this.htButtonNormalDel.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalDel.ForeColor = Color.White;
            this.htButtonNormalDel.HTAlphaMouse = 140;
            this.htButtonNormalDel.HTAlphaNormal = 180;
            this.htButtonNormalDel.HTAlphaSelect = 48;
            this.htButtonNormalDel.HTAlphaSelectMouse = 80;
            this.htButtonNormalDel.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalDel.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalDel.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalDel.HTColorSelect = Color.White;
            this.htButtonNormalDel.HTColorSelectMouse = Color.White;
            this.htButtonNormalDel.HTImage = null;
            this.htButtonNormalDel.HTRegionPad = new Padding(3);
            this.htButtonNormalDel.HTShowFrame = true;
            this.htButtonNormalDel.HTShowImage = true;
            this.htButtonNormalDel.HTShowSelect = false;
            this.htButtonNormalDel.HTShowText = true;
            this.htButtonNormalDel.HTSysID = "";
            this.htButtonNormalDel.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new Point(25, 19);
            this.htButtonNormalDel.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new Size(108, 43);
            this.htButtonNormalDel.TabIndex = 23;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalClearBill
            // 
            this.htButtonNormalClearBill.BackColor = Color.Transparent;
            this.htButtonNormalClearBill.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalClearBill.ForeColor = Color.White;
            this.htButtonNormalClearBill.HTAlphaMouse = 140;
            this.htButtonNormalClearBill.HTAlphaNormal = 180;
            this.htButtonNormalClearBill.HTAlphaSelect = 48;
            this.htButtonNormalClearBill.HTAlphaSelectMouse = 80;
            this.htButtonNormalClearBill.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalClearBill.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorSelect = Color.White;
            this.htButtonNormalClearBill.HTColorSelectMouse = Color.White;
            this.htButtonNormalClearBill.HTImage = null;
            this.htButtonNormalClearBill.HTRegionPad = new Padding(3);
            this.htButtonNormalClearBill.HTShowFrame = true;
            this.htButtonNormalClearBill.HTShowImage = true;
            this.htButtonNormalClearBill.HTShowSelect = false;
            this.htButtonNormalClearBill.HTShowText = true;
            this.htButtonNormalClearBill.HTSysID = "";
            this.htButtonNormalClearBill.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearBill.HTTextDiffImage = 5;
            this.htButtonNormalClearBill.Location = new Point(25, 71);
            this.htButtonNormalClearBill.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalClearBill.Name = "htButtonNormalClearBill";
            this.htButtonNormalClearBill.Size = new Size(108, 43);
            this.htButtonNormalClearBill.TabIndex = 22;
            this.htButtonNormalClearBill.Text = "撤  单";
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = Color.Black;
            this.htLabel2.Dock = DockStyle.Left;
            this.htLabel2.Font = new Font("宋体", 15F);
            this.htLabel2.Location = new Point(0, 1);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(1, 239);
            this.htLabel2.TabIndex = 20;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = Color.Transparent;
            this.htButtonNormalSave.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = Color.Purple;
            this.htButtonNormalSave.HTColorNormal = Color.Purple;
            this.htButtonNormalSave.HTColorSelect = Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new Point(25, 136);
            this.htButtonNormalSave.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new Size(229, 80);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = Color.Black;
            this.htLabel6.Dock = DockStyle.Top;
            this.htLabel6.Font = new Font("宋体", 15F);
            this.htLabel6.Location = new Point(0, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(304, 1);
            this.htLabel6.TabIndex = 17;
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = Color.Transparent;
            this.htPanelT.Controls.Add(this.htDataGridView1);
            this.htPanelT.Controls.Add(this.htPanelSum);
            this.htPanelT.Controls.Add(this.htPanelTools);
            this.htPanelT.Dock = DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelT.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new Point(333, 0);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new Size(760, 240);
            this.htPanelT.TabIndex = 3;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new Size(456, 186);
            this.htDataGridView1.TabIndex = 16;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = Color.Transparent;
            this.htPanelSum.Controls.Add(this.htLabelMoney);
            this.htPanelSum.Controls.Add(this.htLabelNum);
            this.htPanelSum.Controls.Add(this.htLabel3);
            this.htPanelSum.Controls.Add(this.htLabel1);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Dock = DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelSum.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new Point(0, 186);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new Size(456, 54);
            this.htPanelSum.TabIndex = 15;
            // 
            // htLabelMoney
            // 
            this.htLabelMoney.AutoSize = true;
            this.htLabelMoney.Font = new Font("宋体", 15F);
            this.htLabelMoney.Location = new Point(268, 19);
            this.htLabelMoney.Name = "htLabelMoney";
            this.htLabelMoney.Size = new Size(49, 20);
            this.htLabelMoney.TabIndex = 8;
            this.htLabelMoney.Text = "0.00";
            // 
            // htLabelNum
            // 
            this.htLabelNum.AutoSize = true;
            this.htLabelNum.Font = new Font("宋体", 15F);
            this.htLabelNum.Location = new Point(108, 19);
            this.htLabelNum.Name = "htLabelNum";
            this.htLabelNum.Size = new Size(19, 20);
            this.htLabelNum.TabIndex = 7;
            this.htLabelNum.Text = "0";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new Font("宋体", 15F);
            this.htLabel3.Location = new Point(211, 19);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(69, 20);
            this.htLabel3.TabIndex = 6;
            this.htLabel3.Text = "合计：";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new Font("宋体", 15F);
            this.htLabel1.Location = new Point(48, 19);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(69, 20);
            this.htLabel1.TabIndex = 5;
            this.htLabel1.Text = "数量：";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = Color.Black;
            this.htLabel8.Dock = DockStyle.Top;
            this.htLabel8.Font = new Font("宋体", 15F);
            this.htLabel8.Location = new Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new Size(456, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // HTFrmTKTicketSellWithBill
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Name = "HTFrmTKTicketSellWithBill";
            this.Size = new Size(1093, 630);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.htPanelGoods.ResumeLayout(false);
            this.htPanelGoodsType.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelT.ResumeLayout(false);
            ((ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
