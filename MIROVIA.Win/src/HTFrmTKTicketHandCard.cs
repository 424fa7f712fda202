/*
 * Runs a counter screen that rents hand cards together with tickets and collects a deposit for
 * them. QueryData loads the shop's tickets and hand card types, keeps only tickets that are both
 * on a price plan and auto-numbered, and shows their types as buttons. Clicking a type lists its
 * tickets, and clicking a ticket opens a hand card scan dialog and appends a bill to the in-memory
 * list _listTicketBill. After every add, delete or clear, the grid is rebound to that list and
 * SetTotal recomputes the deposit box. Pay hands that total to a payment dialog, saves the bills
 * through SVRTicket.SaveTicketHandCard and then empties the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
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
    /// 票务手牌租借
    /// </summary>
    public partial class HTFrmTKTicketHandCard : HTBaseWin03
    {

        #region 定义
        //票-类型的集合
        List<TKTicketTypeInfo> _listTicketType;

        //票的集合
        List<TKTicketInfo> _listTicket;

        /// <summary>
        /// 电子账单集合
        /// </summary>
        List<TKTicketBillInfo> _listTicketBill = new List<TKTicketBillInfo>();

        //手牌类型集合
        List<SptHandCardTypeInfo> _listHandCardType = new List<SptHandCardTypeInfo>();

        #region 业务逻辑
        //业务类
        private BLLTKTicketType _BLLTicketType = BLLTKTicketType.GetInstance();

        private BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();

        private BLLTKShopTicket _BLLShopTicket = BLLTKShopTicket.GetInstance();

        /// <summary>
        /// Service object used twice: to load the shop's ticket types and tickets, and to save the
        /// rental with its payment.
        /// </summary>
        private SVRTicket _SVRTicket = SVRTicket.GetInstance();

        private BLLTKTicketBill _BLLTicketBill = BLLTKTicketBill.GetInstance();

        /// <summary>
        /// Supplies the hand card types whose LeaseDeposit SetTotal adds for each bill.
        /// </summary>
        private BLLSptHandCardType _BLLHandCardType = BLLSptHandCardType.GetInstance();


        #endregion

        #region 日志
        /// <summary>
        /// Receives the cashier log entry written when the window opens.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        #endregion

        #endregion

        #region 构造,释放
        /// <summary>
        /// InitializeComponent must run first because it creates every control the handlers below
        /// are attached to. The handlers are wired before OpenWin, so they are already in place
        /// when QueryData fills the type buttons and selects the first one.
        /// </summary>
        public HTFrmTKTicketHandCard()
        {
            InitializeComponent();

            #region 事件
            htButtonPanelTicketType.ItemClick += htButtonPanelTicketType_ItemClick;
            htButtonPanelTicket.ItemClick += htButtonPanelTicket_ItemClick;

            htButtonNormalDel.Click += htButtonNormalDel_Click;
            htButtonNormalClearBill.Click += htButtonNormalClearBill_Click;
            htButtonNormalPay.Click += htButtonNormalPay_Click;
            #endregion

            InitWin();
            OpenWin();
        }


        #endregion

        #region 初始化窗口OpenWin
        void InitWin()
        {
        }

        /// <summary>
        /// Writes a Cashier log entry and then loads the ticket data.
        /// </summary>
        void OpenWin()
        {
            String strMsg = "进入窗口 ★售票开单";
            _BLLLog.Add(strMsg, HTLogType.Cashier, "");

            QueryData();
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// Fills local lists first and copies them into the fields only after both loads succeed.
        /// On an exception the message is shown and the method returns, so the fields keep their
        /// previous values and the buttons are not refilled.
        /// </summary>
        void QueryData()
        {
            WriteMsg("");
            String strMsg = "";


            List<TKTicketTypeInfo> listTicketType = new List<TKTicketTypeInfo>();
            List<TKTicketInfo> listTicket = new List<TKTicketInfo>();

            try
            {

                // The shop id is parsed from a global string; a malformed value makes the Guid
                // constructor throw, which the catch below turns into a shown message.
                _SVRTicket.GetShopTicket(new Guid(HTGlobalInfo.gsShopSysID), out listTicketType, out listTicket);

                _listHandCardType = _BLLHandCardType.GetModelAllWithCache();

            }
            catch (Exception e1)
            {
                strMsg = e1.Message;

                WriteMsg(strMsg,true);
                return;
            }

            _listTicketType = listTicketType;
            _listTicket = listTicket;



            // Keeps only tickets that are on a price plan and auto-numbered; no other tickets can
            // be rented from this screen.
            _listTicket = _listTicket.Where(a => { return a.IsPricePlan && a.IsAutoNo; }).ToList();

            // Drops every type that has no remaining ticket. For example, with types A and B and
            // filtered tickets only of type A, only A gets a button.
            _listTicketType = _listTicketType.Where(a => { return _listTicket.Any(b => { return b.TicketType == a.SysID; }); }).ToList();


            FillTicketType();
        }

        /// <summary>
        /// 填充商品类型
        /// </summary>
        void FillTicketType()
        {
            // Clearing first keeps a reload from leaving duplicate buttons.
            htButtonPanelTicketType.ClearButton();

            foreach (TKTicketTypeInfo modelTicketType in _listTicketType)
            {
                AddTicketType(modelTicketType.SysID.ToString(), modelTicketType.TicketTypeName);
            }

            // Selecting index 0 is guarded because the list may be empty after filtering.
            if (_listTicketType.Count > 0)
            {
                htButtonPanelTicketType.SelectButton(0);
            }
        }

        /// <summary>
        /// 改变票-类型
        /// </summary>
        void ChgTicketType(String strTicketTypeSysID)
        {
            // The ticket's TicketType is turned into a string and compared with the button id,
            // which FillTicketType built from the type's SysID with the same ToString, so equal
            // Guids give equal strings.
            htButtonPanelTicket.ClearButton();


            List<TKTicketInfo> listTicket = _listTicket.Where(a => { return a.TicketType.ToString() == strTicketTypeSysID; }).ToList();

            String strText = "";
            foreach (var item in listTicket)
            {
                strText = item.TicketName;

                // The label gets a second line with the sell price, two decimals, only when
                // IsPricePlan is false; a price of 35 shows as 35.00.
                if (!item.IsPricePlan)
                {
                    strText += "\r\n" + item.SellPrice.ToString("0.00");
                }

                AddTicket(item.SysID.ToString(), strText);
            }

        }

        /// <summary>
        /// 添加票-类型
        /// </summary>
        void AddTicketType(String strSysID, String strText)
        {
            htButtonPanelTicketType.AddButton(strSysID, strText);
        }

        /// <summary>
        /// 添加票
        /// </summary>
        void AddTicket(String strSysID, String strText)
        {
            htButtonPanelTicket.AddButton(strSysID, strText);
        }

        #endregion

        #region 填充租借票据
        /// <summary>
        /// Wraps _listTicketBill in a new BindingCollection on each call, so the grid always shows
        /// the list as it is now. Column setup runs between BeginInit and EndInit.
        /// </summary>
        void FillSellTicketBill()
        {

            htDataGridView1.BeginInit();

            List<TKTicketBillInfo> listTicketBill = new List<TKTicketBillInfo>();

            htDataGridView1.DataSource = new BindingCollection<TKTicketBillInfo>(listTicketBill);

            htDataGridView1.DataSource = new BindingCollection<TKTicketBillInfo>(_listTicketBill);

            #region DataGridView通用设置
            htDataGridView1.AutoGenerateColumns = false;//不自动创建列
            htDataGridView1.AllowUserToAddRows = false;//最后一行不显示新建
            htDataGridView1.AllowUserToDeleteRows = false;//不允许删除行

            htDataGridView1.AllowUserToOrderColumns = true; //允许列重新排序
            htDataGridView1.AllowUserToResizeColumns = true; //允许调整列宽

            htDataGridView1.AllowUserToResizeRows = false;//不允许调整行高
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//禁止自动调整列宽
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;//禁止自动调整行高

            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//允许调整表头大小

            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;//调整表头宽度

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//选择模式(FullRowSelect-整行选择)
            htDataGridView1.MultiSelect = false;//不允许多选行

            //列头高度
            htDataGridView1.ColumnHeadersHeight = 28;
            #endregion

            #region 隐藏列
            // SysID being visible marks the first binding, when all columns are still shown. The
            // loop hides them all, and on later calls SysID is already hidden, so the loop is
            // skipped.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;

                }
            }
            #endregion

            #region 显示列
            //类型
            DataGridViewColumn pCol_TicketTypeName = htDataGridView1.Columns["TicketTypeName"];
            pCol_TicketTypeName.HeaderText = "类型";
            pCol_TicketTypeName.Width = 120;
            pCol_TicketTypeName.ReadOnly = true;
            pCol_TicketTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pCol_TicketTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            //名称
            DataGridViewColumn pCol_TicketName = htDataGridView1.Columns["TicketName"];
            pCol_TicketName.HeaderText = "门票名称";
            pCol_TicketName.Width = 200;
            pCol_TicketName.ReadOnly = true;
            pCol_TicketName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pCol_TicketName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //关联手牌
            DataGridViewColumn pCol_HandCardInfo = htDataGridView1.Columns["HandCardInfo"];
            pCol_HandCardInfo.HeaderText = "关联手牌";
            pCol_HandCardInfo.Width = 200;
            pCol_HandCardInfo.ReadOnly = true;
            pCol_HandCardInfo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pCol_HandCardInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //销售时间
            DataGridViewColumn pCol_SellTime = htDataGridView1.Columns["SellTime"];
            pCol_SellTime.HeaderText = "销售时间";
            pCol_SellTime.Width = 150;
            pCol_SellTime.ReadOnly = true;
            pCol_SellTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            pCol_SellTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pCol_SellTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            //创建人
            DataGridViewColumn pCol_CreateBy = htDataGridView1.Columns["CreateBy"];
            pCol_CreateBy.HeaderText = "创建人";
            pCol_CreateBy.Width = 140;
            pCol_CreateBy.ReadOnly = true;
            pCol_CreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pCol_CreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



            //备注
            DataGridViewColumn pCol_Remark = htDataGridView1.Columns["Remark"];
            pCol_Remark.HeaderText = "备注";
            pCol_Remark.Width = 300;
            pCol_Remark.ReadOnly = true;
            pCol_Remark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pCol_Remark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 列位置
            // Puts the six configured columns at display indices 0 to 5 in the order listed.
            List<String> listColName = new List<String>();
            listColName.Add("TicketTypeName");
            listColName.Add("TicketName");
            listColName.Add("HandCardInfo");
            listColName.Add("SellTime");
            listColName.Add("CreateBy");
            listColName.Add("Remark");
            int iDI = 0;
            foreach (String strColName in listColName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, iDI++);
            }
            #endregion

            htDataGridView1.EndInit();

        }

        /// <summary>
        /// 租借票
        /// </summary>
        /// <param name="strTicketSysID"></param>
        void SellTicket(String strTicketSysID)
        {
            //获得选中的票
            List<TKTicketInfo> listTicket = _listTicket.Where(a => { return a.SysID.ToString().ToUpper() == strTicketSysID.ToUpper(); }).ToList();

            // The lookup upper-cases both ids, so the button id matches however the hex letters of
            // the Guid are cased, and the first match is used.
            TKTicketInfo modelTicket = listTicket[0];


            SellTicket(modelTicket);

        }

        /// <summary>
        /// 租借票
        /// </summary>
        /// <param name="modelTicket"></param>
        void SellTicket(TKTicketInfo modelTicket)
        {
            #region 获取兑换手牌
            // A hand card is needed for every bill; any dialog result other than OK returns
            // without adding anything.
            SptHandCardInfo pModelHandCard = null;
            HTFrmScanHandCard pFrm = new HTFrmScanHandCard();
            if (pFrm.ShowDialog() == DialogResult.OK)
            {
                pModelHandCard = pFrm.ModelHandCard;
            }
            else
            {
                return;
            }
            #endregion

            TKTicketBillInfo modelTicketBill = new TKTicketBillInfo();

            // Each bill gets a fresh id, so renting the same ticket twice gives two separate rows.
            modelTicketBill.SysID = Guid.NewGuid();
            modelTicketBill.RowStatus = Convert.ToInt32(HTRowStatus.Active);

            modelTicketBill.RowUDTime = System.DateTime.Now;

            modelTicketBill.Ticket = modelTicket.SysID;
            modelTicketBill.TicketName = modelTicket.TicketName;
            modelTicketBill.TicketType = modelTicket.TicketType;
            modelTicketBill.TicketTypeName = modelTicket.TicketTypeName;

            modelTicketBill.SellTime = System.DateTime.Now;

            modelTicketBill.HandCard = pModelHandCard.SysID;
            modelTicketBill.CardShowNo = pModelHandCard.CardShowNo;
            modelTicketBill.CardNo = pModelHandCard.CardNo;
            modelTicketBill.CardType = pModelHandCard.CardType;
            modelTicketBill.CardTypeName = pModelHandCard.CardTypeName;

            modelTicketBill.TicketStatus = Convert.ToInt32(HTTicketStatus.Sell);

            // BillValue holds the ticket's sell price, while the deposit box is built from Deposit
            // and LeaseDeposit in SetTotal.
            modelTicketBill.BillValue = modelTicket.SellPrice;

            modelTicketBill.SourceType = Convert.ToInt32(HTTicketSourceType.Package);
            modelTicketBill.OwnerType = Convert.ToInt32(HTTicketOwnerType.Other);

            // EndDay is either the ticket's fixed end day or now plus EndDayNum days; with
            // EndDayNum 3, a sale at 10:00 expires at 10:00 three days later.
            if (modelTicket.IsEndDay)
            {
                modelTicketBill.EndDay = modelTicket.EndDay;
            }
            else
            {
                modelTicketBill.EndDay = System.DateTime.Now.AddDays((double)modelTicket.EndDayNum);
            }


            // Part and shop ids are parsed from global strings, and the operator and computer are
            // taken from the same globals.
            modelTicketBill.Part = new Guid(HTGlobalInfo.gsPartSysID);
            modelTicketBill.Shop = new Guid(HTGlobalInfo.gsShopSysID);
            modelTicketBill.Computer = HTGlobalInfo.gsComputer;
            modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
            modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
            modelTicketBill.CreateDay = System.DateTime.Now;
            modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelTicketBill.ModifyDay = System.DateTime.Now;
            modelTicketBill.Remark = "";

            // The order matters: the bill is added, the grid is rebound so its DataSource contains
            // it, PointCurrTicketBill moves to it in the new binding, and then the total is
            // recomputed.
            _listTicketBill.Add(modelTicketBill);


            FillSellTicketBill();

            PointCurrTicketBill(modelTicketBill);

            SetTotal();
        }

        /// <summary>
        /// Sums, for every bill, its ticket's Deposit plus the LeaseDeposit of its card type,
        /// matched through the bill's Ticket and CardType ids. Two bills with deposit 20 and lease
        /// deposit 50 give 140; an empty list gives 0.
        /// </summary>
        void SetTotal()
        {
            //总价
            decimal dTotal = 0;

            TKTicketInfo pModTicket = null;
            SptHandCardTypeInfo pModHandCardType = null;

            foreach (var modelTicketBill in _listTicketBill)
            {
                //获取商品信息
                pModTicket = _listTicket.FirstOrDefault(a => { return a.SysID == modelTicketBill.Ticket; });

                //获取手牌类型信息
                pModHandCardType = _listHandCardType.FirstOrDefault(a => { return a.SysID == modelTicketBill.CardType; });


                dTotal += pModTicket.Deposit + pModHandCardType.LeaseDeposit;
            }

            //总价
            htNumericUpDownDeposit.Value = dTotal;
        }

        #endregion

        #region 删除票据
        /// <summary>
        /// Removes the bill under the grid's current position, found through the BindingContext
        /// currency manager, from _listTicketBill, then rebinds and recomputes the total.
        /// </summary>
        void DelTicket()
        {
            WriteMsg("");

            // Before the first bill is added the grid has no DataSource, so there is nothing to
            // delete.
            if (htDataGridView1.DataSource == null) return;

            BindingManagerBase pCM =
                this.BindingContext[htDataGridView1.DataSource];


            // An empty binding has no Current item, so the method stops here.
            if (pCM.Count == 0) return;

            TKTicketBillInfo modelTicketBill = (TKTicketBillInfo)pCM.Current;

            _listTicketBill.Remove(modelTicketBill);

            FillSellTicketBill();

            SetTotal();
        }
        #endregion

        #region 撤单
        /// <summary>
        /// Empties every bill, rebinds the now empty grid and resets the deposit box to 0; Pay also
        /// calls it after a successful save.
        /// </summary>
        void ClearBill()
        {
            _listTicketBill.Clear();

            FillSellTicketBill();

            SetTotal();
        }
        #endregion

        #region 付款
        /// <summary>
        /// The amount due is read from the deposit box, so it is the SetTotal result. Nothing is
        /// saved unless the payment dialog returns OK.
        /// </summary>
        void Pay()
        {
            String strMsg = "";

            decimal dCostValue = htNumericUpDownDeposit.Value;

            HTFrmPay pFrmPay = new HTFrmPay();
            pFrmPay.HTCostValue = dCostValue;
            if (pFrmPay.ShowDialog() == DialogResult.OK)
            {
                TicketBillViewModel modelTicketBillV = new TicketBillViewModel();

                // The view model refers to the same bill list, so the bills saved are the rows
                // shown in the grid.
                modelTicketBillV.ListTicketBill = _listTicketBill;

                modelTicketBillV.PayInfo.ListPay = pFrmPay.HTListPay;
                modelTicketBillV.PayInfo.RealValue = pFrmPay.HTRealValue;
                //消费金额
                modelTicketBillV.PayInfo.CostValue = pFrmPay.HTCostValue;

                // Run, service and low-position values are set to 0; the other amounts come from
                // the payment dialog.
                modelTicketBillV.PayInfo.RunValue = 0;

                //优惠金额
                modelTicketBillV.PayInfo.DiscountValue = pFrmPay.HTDiscountValue;

                //赠送金额
                modelTicketBillV.PayInfo.PresentValue = pFrmPay.HTPresentValue;

                modelTicketBillV.PayInfo.ServiceValue = 0;

                modelTicketBillV.PayInfo.LowPosValue = 0;

                //零头金额
                modelTicketBillV.PayInfo.ZeroValue = pFrmPay.HTZeroValue;

                modelTicketBillV.PayInfo.PayCash = pFrmPay.HTPayCash;
                modelTicketBillV.PayInfo.PayCharge = pFrmPay.HTPayCharge;
                // When the save throws, the message is shown and the bills are kept, so the
                // operator can pay again without entering them anew.
                try
                {
                    //票务 租借
                    _SVRTicket.SaveTicketHandCard(modelTicketBillV);
                }
                catch (Exception e1)
                {
                    strMsg = e1.Message;
                    WriteMsg(strMsg, true);
                    return;
                }

                //清除
                ClearBill();

                // The success message shows the paid amount from the dialog with two decimals,
                // after the bills have been cleared.
                strMsg = "付款成功，付款金额:" + pFrmPay.HTRealValue.ToString("0.00");
                WriteMsg(strMsg);
            }
        }


        #endregion

        #region 定位当前数据集(购物篮)
        /// <summary>
        /// IndexOf looks up the bill in the binding collection, so the method must run after
        /// FillSellTicketBill has bound the list that contains it.
        /// </summary>
        void PointCurrTicketBill(TKTicketBillInfo modelTicketBill)
        {
            BindingCollection<TKTicketBillInfo> pBinds = (BindingCollection<TKTicketBillInfo>)htDataGridView1.DataSource;

            BindingContext[htDataGridView1.DataSource].Position = pBinds.IndexOf(modelTicketBill);
        }
        #endregion

        #region 事件
        /// <summary>
        /// The clicked button's HTSysID is the type id given to AddButton in FillTicketType.
        /// </summary>
        private void htButtonPanelTicketType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            ChgTicketType(e.ClickedItem.HTSysID);
        }

        /// <summary>
        /// The clicked button's HTSysID is the ticket id given to AddButton in ChgTicketType.
        /// </summary>
        private void htButtonPanelTicket_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            SellTicket(e.ClickedItem.HTSysID);
        }

        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
                DelTicket();
        }

        private void htButtonNormalClearBill_Click(object sender, EventArgs e)
        {
                ClearBill();
        }

        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
                Pay();
        }
        #endregion
    }
}
