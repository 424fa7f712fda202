/*
 * Shows one day's venue schedule as a grid of time slots for each venue type, and runs booking,
 * opening, billing and goods actions on that grid from a context menu. OpenWin reads display and
 * timing settings, loads the shop's venue types and venues, adds one button per type and starts
 * the refresh timer. Choosing a type builds that type's HTVenueBillPanel, or reuses it if it
 * already exists. ChgDay loads the maintenance, booking and bill records for the current day and
 * sets each slot's status, warn and disable flags from them. Each menu action reads the panel's
 * selected slots, checks their state and opens a dialog, reloading the day when the dialog returns
 * OK; the change and add actions first park their source slots in a field until the matching "to"
 * action runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueBill : HTBaseWin03
    {

        /// <summary>
        /// 参数
        /// </summary>
        private string _HTParam = "";

        /// <summary>
        /// 业务层，场馆类型
        /// </summary>
        BLLSptVenueType _BLLVenueType = BLLSptVenueType.GetInstance();

        /// <summary>
        /// 业务层，场馆预订
        /// </summary>
        BLLSptVenueBook _BLLVenueBook = BLLSptVenueBook.GetInstance();

        /// <summary>
        /// 业务层，场馆账单
        /// </summary>
        BLLSptVenueBill _BLLVenueBill = BLLSptVenueBill.GetInstance();

        /// <summary>
        /// 业务层，场馆维护
        /// </summary>
        BLLSptVenueMainTain _BLLVenueMainTain = BLLSptVenueMainTain.GetInstance();

        /// <summary>
        /// 服务层，场馆信息
        /// </summary>
        SVRVenue _SVRVenue = SVRVenue.GetInstance();

        /// <summary>
        /// 场馆类型列表的变量
        /// </summary>
        List<SptVenueTypeInfo> _listVenueType;

        /// <summary>
        /// 场馆类型的变量
        /// </summary>
        SptVenueTypeInfo _currVenueType;

        /// <summary>
        /// 场馆列表的变量
        /// </summary>
        List<SptVenueInfo> _listVenue;

        /// <summary>
        /// 账单日期
        /// </summary>
        DateTime _currBillDay = DateTime.Now.Date;

        /// <summary>
        /// 画图参数
        /// </summary>
        int _VenueBillVenueWidth = 100;
        /// <summary>
        /// Slot height, used with _VenueBillVenueWidth to set HTGridSize on each new panel. This
        /// value and the ones below are only defaults: OpenWin replaces them from SVRVenue before
        /// any panel is built or the timer starts.
        /// </summary>
        int _VenueBillVenueHeight = 80;
        int _VenueBillVenueFontSize = 10;
        /// <summary>
        /// Seconds between automatic reloads. OpenWin multiplies this by 1000 for the timer, so a
        /// value of 10 gives a 10000 ms interval.
        /// </summary>
        int _VenueBillUpdateTime = 10;
        /// <summary>
        /// Minutes before a booked slot's start from which ChgDay sets HTIsWarn. With 60, a slot
        /// starting at 18:00 is warned from 17:00 on.
        /// </summary>
        int _VenueBillWarnTime = 60;
        /// <summary>
        /// Minutes after a free slot's start after which ChgDay disables it. With 15, a free 10:00
        /// slot is disabled from 10:15, and that in turn blocks booking or opening it from the
        /// menu.
        /// </summary>
        int _VenueBillDisableTime = 15;
        /// <summary>
        /// Minutes after a booked slot's start after which ChgDay sets the slot item's status to
        /// 已到. Only the grid item changes; the booking record is not written.
        /// </summary>
        int _VenueBillTimeOutTime = 15;

        /// <summary>
        /// 场馆面板
        /// </summary>
        Dictionary<string, HTVenueBillPanel> _dictVenueBillPanel = new Dictionary<string, HTVenueBillPanel>();

        /// <summary>
        /// 选择场馆合集
        /// </summary>
        List<HTVenueBillItem> _listSelectItem;

        /// <summary>
        /// 换场场馆合集
        /// </summary>
        List<HTVenueBillItem> _listBookChangeVenue = new List<HTVenueBillItem>();

        /// <summary>
        /// 加入场馆合集
        /// </summary>
        List<HTVenueBillItem> _listAddVenue = new List<HTVenueBillItem>();

        /// <summary>
        /// 换场场馆合集
        /// </summary>
        List<HTVenueBillItem> _listBillChangeVenue = new List<HTVenueBillItem>();

        /// <summary>
        /// 场馆维护记录
        /// </summary>
        List<SptVenueMainTainInfo> _listVenueMainTain = new List<SptVenueMainTainInfo>();

        /// <summary>
        /// 场馆预订记录
        /// </summary>
        List<SptVenueBookInfo> _listVenueBook = new List<SptVenueBookInfo>();

        /// <summary>
        /// 场馆结算记录
        /// </summary>
        List<SptVenueBillInfo> _listVenueBill = new List<SptVenueBillInfo>();



        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSptVenueBill()
        {
            // InitializeComponent must run first, because InitEvt attaches handlers to the
            // controls it creates and OpenWin fills those controls with data.
            InitializeComponent();
            InitEvt();
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strParam">参数</param>
        public HTFrmSptVenueBill(string strParam)
        {
            InitializeComponent();
            // The parameter is stored before OpenWin runs, because OpenWin uses it to filter the
            // venue types by their Remark.
            this._HTParam = strParam;
            InitEvt();
            InitWin();
            OpenWin();
        }



        #region 窗体初始
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvt()
        {
            // Click and selection handlers are wired here in code, not in the designer part. A
            // menu item or button missing from this list does nothing when clicked.
            htButtonNormalPrint.Click += htButtonNormalPrint_Click;
            htButtonNormalCurrDay.Click += htButtonNormalCurrDay_Click;
            htButtonNormalNextDay.Click += htButtonNormalNextDay_Click;
            htButtonNormalNextWeek.Click += htButtonNormalNextWeek_Click;
            htButtonNormalPreDay.Click += htButtonNormalPreDay_Click;
            htButtonNormalPreWeek.Click += htButtonNormalPreWeek_Click;

            // The calendar stays hidden until the date button shows it. Picking a date, or the
            // calendar losing focus, hides it again.
            htMonthCalendar1.DateSelected += htMonthCalendar1_DateSelected;
            htMonthCalendar1.LostFocus += htMonthCalendar1_LostFocus;
            // Each tick reloads the current day, so slot colours, warnings and timeouts follow the
            // clock without any user action.
            timer1.Tick += timer1_Tick;

            // This handler is the only place that sets _currVenueType, and through ChgVenueType
            // the only path that builds a type's grid panel.
            htButtonPanelVenueType.ItemClick += htButtonPanelVenueType_ItemClick;

            toolStripMenuItemBookVenue.Click += toolStripMenuItemBookVenue_Click;
            toolStripMenuItemUnBookVenue.Click += toolStripMenuItemUnBookVenue_Click;
            toolStripMenuItemBatchBookVenue.Click += toolStripMenuItemBatchBookVenue_Click;
            toolStripMenuItemBatchUnBookVenue.Click += toolStripMenuItemBatchUnBookVenue_Click;
            toolStripMenuItemModifyBookVenue.Click += toolStripMenuItemModifyBookVenue_Click;
            toolStripMenuItemBatchModifyBookVenue.Click += toolStripMenuItemBatchModifyBookVenue_Click;
            toolStripMenuItemBookChangeVenue.Click += toolStripMenuItemBookChangeVenue_Click;
            toolStripMenuItemBookChangeVenueTo.Click += toolStripMenuItemBookChangeVenueTo_Click;
            toolStripMenuItemOpenVenue.Click += toolStripMenuItemOpenVenue_Click;
            toolStripMenuItemAddVenue.Click += toolStripMenuItemAddVenue_Click;
            toolStripMenuItemAddVenueTo.Click += toolStripMenuItemAddVenueTo_Click;
            toolStripMenuItemBillChangeVenue.Click += toolStripMenuItemBillChangeVenue_Click;
            toolStripMenuItemBillChangeVenueTo.Click += toolStripMenuItemBillChangeVenueTo_Click;
            toolStripMenuItemSellGoods.Click += toolStripMenuItemSellGoods_Click;
            toolStripMenuItemLeaseGoods.Click += toolStripMenuItemLeaseGoods_Click;
            toolStripMenuItemBackGoods.Click += toolStripMenuItemBackGoods_Click;
            toolStripMenuItemSellTicket.Click += toolStripMenuItemSellTicket_Click;
            toolStripMenuItemPutDeposit.Click += toolStripMenuItemPutDeposit_Click;
            toolStripMenuItemPosEmp.Click += toolStripMenuItemPosEmp_Click;
            toolStripMenuItemPosFin.Click += toolStripMenuItemPosFin_Click;
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            // The shown day starts as today's date at midnight, so later AddMinutes offsets count
            // from 00:00.
            _currBillDay = System.DateTime.Now.Date;
            htMonthCalendar1.Visible = false;

            ChgButtonText();
        }

        /// <summary>
        /// 打开页面
        /// </summary>
        private void OpenWin()
        {
            // Grid size, font size and the timing thresholds come from SVRVenue. They overwrite
            // the field defaults here, before InitVenueType or the timer reads them.
            _VenueBillVenueWidth = _SVRVenue.GetVenueBillVenueWidth();
            _VenueBillVenueHeight = _SVRVenue.GetVenueBillVenueHeight();
            _VenueBillVenueFontSize = _SVRVenue.GetVenueBillVenueFontSize();
            _VenueBillUpdateTime = _SVRVenue.GetVenueBillUpdateTime();
            _VenueBillWarnTime = _SVRVenue.GetVenueBillWarnTime();
            _VenueBillDisableTime = _SVRVenue.GetVenueBillDisableTime();
            _VenueBillTimeOutTime = _SVRVenue.GetVenueBillTimeoutTime();

            // Loads every venue type and venue of the global shop in one call. _listVenue keeps
            // all venues, and InitVenueType later picks out those of one type. Guid.Parse throws
            // if the global shop ID is not valid GUID text.
            _SVRVenue.GetShopVenue(Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID), out _listVenueType, out _listVenue);

            // A non-empty parameter keeps only the types whose Remark contains it. For example, a
            // parameter found in the remarks of two types leaves just those two buttons.
            if (_HTParam != "")
            {
                _listVenueType = _listVenueType.Where(a => a.Remark.Contains(_HTParam)).ToList();
            }
            // When no type is left, the window shows a message and returns here. No buttons are
            // added and the timer is never started.
            if (_listVenueType.Count == 0)
            {
                WriteMsg("无有权场馆，请联系管理员！", true);
                return;
            }
            foreach (MIROVIA.Model.SptVenueTypeInfo item in _listVenueType)
            {
                // Each button's ID is the type's GUID text. The ItemClick handler matches this ID
                // back against _listVenueType.
                htButtonPanelVenueType.AddButton(item.SysID.ToString(), item.VenueTypeName);
            }
            if (_listVenueType.Count > 0)
            {
                htButtonPanelVenueType.SelectButton(0);
            }
            // With exactly one type there is nothing to choose, so the left type column is hidden
            // and the grid takes its space.
            if (_listVenueType.Count == 1)
            {
                htPanelVenueType.Visible = false;
            }

            // Loads the day's maintenance, booking and bill records. The per-type stamping step
            // inside ChgDay does nothing until a type is selected and its panel exists.
            ChgDay();

            // The timer starts only after the first load, so the first tick comes one full
            // interval later.
            timer1.Interval = _VenueBillUpdateTime * 1000;
            timer1.Start();
        }
        /// <summary>
        /// 改变日期按钮文字的函数
        /// </summary>
        private void ChgButtonText()
        {
            // Builds text in the form yyyy-MM-dd followed by a space and one weekday character.
            // DayOfWeek is 0 for Sunday and indexes the seven-character string directly: Sunday
            // picks 日 and Wednesday (3) picks 三.
            string strShowText = _currBillDay.ToString("yyyy-MM-dd");
            strShowText += " " + "日一二三四五六".Substring(Convert.ToInt32(_currBillDay.DayOfWeek), 1);
            htButtonNormalCurrDay.Text = strShowText;
            // Refresh repaints the button at once, so the new date shows before the reload that
            // usually follows.
            htButtonNormalCurrDay.Refresh();
        }
        /// <summary>
        /// 初始化场馆函数
        /// </summary>
        private void InitVenueType()
        {
            // Panels are cached in _dictVenueBillPanel, keyed by the type's GUID text. Returning
            // to a type only brings its existing panel to the front. The grid size, colours, time
            // axis and venue rows set below are therefore applied once per type, at creation.
            string strVenueSysID = _currVenueType.SysID.ToString();
            if (_dictVenueBillPanel.Keys.Contains(strVenueSysID))
            {
                _dictVenueBillPanel[strVenueSysID].BringToFront();
                return;
            }
            HTVenueBillPanel VenueBillPanel = new HTVenueBillPanel();
            // Each new panel fills htPanelVenueBill and is stacked above the earlier ones.
            // BringToFront decides which type's grid is visible.
            htPanelVenueBill.Controls.Add(VenueBillPanel);
            VenueBillPanel.Dock = DockStyle.Fill;
            VenueBillPanel.BringToFront();

            _dictVenueBillPanel.Add(_currVenueType.SysID.ToString(), VenueBillPanel);

            VenueBillPanel.HTGridSize = new Size(_VenueBillVenueWidth, _VenueBillVenueHeight);
            VenueBillPanel.Font = new Font(Font.FontFamily, _VenueBillVenueFontSize);
            // Slot colours are copied from the legend buttons, which ChgVenueType has just
            // recoloured with this type's configured colours. That is why SetButtonColor must run
            // before InitVenueType.
            VenueBillPanel.HTGridColorFree = htButtonGlassFree.HTColorNormal;
            VenueBillPanel.HTGridColorDisable = htButtonGlassDisable.HTColorNormal;
            VenueBillPanel.HTGridColorPoint = htButtonGlassPoint.HTColorNormal;
            VenueBillPanel.HTGridColorBookCommon = htButtonGlassBookCommon.HTColorNormal;
            VenueBillPanel.HTGridColorBookFix = htButtonGlassBookFix.HTColorNormal;
            VenueBillPanel.HTGridColorBookTrain = htButtonGlassBookTrain.HTColorNormal;
            VenueBillPanel.HTGridColorUse = htButtonGlassUse.HTColorNormal;
            VenueBillPanel.HTGridColorTimeOut = htButtonGlassTimeOut.HTColorNormal;
            VenueBillPanel.HTGridColorWarn = htButtonGlassWarn.HTColorNormal;
            VenueBillPanel.HTGridColorTmpPay = htButtonGlassTmpPay.HTColorNormal;
            VenueBillPanel.HTGridColorPay = htButtonGlassPay.HTColorNormal;

            // The type's opening and closing times become minutes from the bill day's midnight for
            // the grid's time axis. nTimeStep is the slot length in minutes, passed straight to
            // SetGrid.
            DateTime dtStartTime = _BLLVenueType.GetVenueBillStartTime(_currVenueType.SysID);
            DateTime dtEndTime = _BLLVenueType.GetVenueBillEndTime(_currVenueType.SysID);
            Boolean bIsNextDay = _BLLVenueType.GetVenueBillIsNextDay(_currVenueType.SysID);
            int nTimeStep = _BLLVenueType.GetVenueBillMinTime(_currVenueType.SysID);
            _BLLVenueType.GetVenueBillEmpNum(_currVenueType.SysID);
            int nVenueStartHour = GetTimeMinute(dtStartTime);
            int nVenueEndHour = GetTimeMinute(dtEndTime);
            // When closing falls on the next day, a full day (1440 minutes) is added. For example,
            // opening at 09:00 gives 540 and closing at 02:00 gives 120 + 1440 = 1560, a 17-hour
            // axis.
            if (bIsNextDay)
            {
                nVenueEndHour += 1440;
            }
            // Time columns are set before the venue rows. The rows are the venues in _listVenue
            // whose VenueType equals this type's SysID.
            VenueBillPanel.SetGrid(nVenueStartHour, nVenueEndHour, nTimeStep);
            List<SptVenueInfo> listVenue = _listVenue
                .Where(a => a.VenueType == _currVenueType.SysID).ToList();
            VenueBillPanel.SetGrid(listVenue);
            // The double-click handler is attached only when the panel is created. Cached panels
            // return earlier and never reach this line, so it is attached once per panel.
            VenueBillPanel.DoubleClick += VenueBillPanel_DoubleClick;
        }
        /// <summary>
        /// 改变场馆函数
        /// </summary>
        private void ChgVenueType()
        {
            // Nothing happens until a type has been chosen.
            if (_currVenueType == null)
            {
                return;
            }
            // Parked change and add sources are dropped here, so a two-step operation started on
            // one type cannot be finished on another.
            _listBookChangeVenue = null;
            _listAddVenue = null;
            _listBillChangeVenue = null;
            // Each status colour is configured per venue type. SetButtonColor carries the alpha of
            // each colour over to the legend buttons.
            Color clrVenueFree = _BLLVenueType.GetVenueStatusColorFree(_currVenueType.SysID);
            Color clrVenueDisable = _BLLVenueType.GetVenueStatusColorDisable(_currVenueType.SysID);
            Color clrVenuePoint = _BLLVenueType.GetVenueStatusColorPoint(_currVenueType.SysID);
            Color clrVenueBookCommon = _BLLVenueType.GetVenueStatusColorBookCommon(_currVenueType.SysID);
            Color clrVenueBookFix = _BLLVenueType.GetVenueStatusColorBookFix(_currVenueType.SysID);
            Color clrVenueBookTrain = _BLLVenueType.GetVenueStatusColorBookTrain(_currVenueType.SysID);
            Color clrVenueUse = _BLLVenueType.GetVenueStatusColorUse(_currVenueType.SysID);
            Color clrVenueTimeOut = _BLLVenueType.GetVenueStatusColorTimeOut(_currVenueType.SysID);
            Color clrVenueWarn = _BLLVenueType.GetVenueStatusColorWarn(_currVenueType.SysID);
            Color clrVenueTmpPay = _BLLVenueType.GetVenueStatusColorTmpPay(_currVenueType.SysID);
            Color clrVenuePay = _BLLVenueType.GetVenueStatusColorPay(_currVenueType.SysID);
            SetButtonColor(clrVenueFree, htButtonGlassFree);
            SetButtonColor(clrVenueDisable, htButtonGlassDisable);
            SetButtonColor(clrVenuePoint, htButtonGlassPoint);
            SetButtonColor(clrVenueBookCommon, htButtonGlassBookCommon);
            SetButtonColor(clrVenueBookFix, htButtonGlassBookFix);
            SetButtonColor(clrVenueBookTrain, htButtonGlassBookTrain);
            SetButtonColor(clrVenueUse, htButtonGlassUse);
            SetButtonColor(clrVenueTimeOut, htButtonGlassTimeOut);
            SetButtonColor(clrVenueWarn, htButtonGlassWarn);
            SetButtonColor(clrVenueTmpPay, htButtonGlassTmpPay);
            SetButtonColor(clrVenuePay, htButtonGlassPay);
            // InitVenueType creates or raises the panel. ChgDay then stamps it from the records
            // already loaded for _currBillDay, without reloading them.
            InitVenueType();
            ChgDay(_currVenueType);
        }
        /// <summary>
        /// 改变按钮颜色函数
        /// </summary>
        /// <param name="clrValue">参数</param>
        /// <param name="btn">参数</param>
        private void SetButtonColor(Color clrValue, HTButtonGlass btn)
        {
            // The normal and hover states get the same colour and alpha, so a legend button does
            // not change under the mouse. HTColorNormal is the value InitVenueType later copies
            // into the grid.
            btn.HTAlphaNormal = clrValue.A;
            btn.HTColorNormal = clrValue;
            btn.HTAlphaMouse = clrValue.A;
            btn.HTColorMouse = clrValue;
            btn.Refresh();
        }
        #endregion



        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="dtBillDay">参数</param>
        private void ChgDay(DateTime dtBillDay)
        {
            // Moving to another day drops any parked change or add sources, because those slots
            // were picked on the previous day's grid.
            _listBookChangeVenue = null;
            _listAddVenue = null;
            _listBillChangeVenue = null;

            // The day is stored before ChgButtonText and the reload run, because both read
            // _currBillDay.
            _currBillDay = dtBillDay;
            ChgButtonText();

            ChgDay();
        }
        /// <summary>
        /// 改变指定时间的函数
        /// </summary>
        private void ChgDay()
        {

            // Maintenance records are loaded for the bill day only.
            _listVenueMainTain = _BLLVenueMainTain.GetModelList(_currBillDay);

            // Bookings and bills are loaded from the bill day's midnight up to two days later.
            // This lets slots on a grid that runs past midnight (end minutes above 1440) still
            // find their records.
            _listVenueBook = _BLLVenueBook.GetModelList(_currBillDay.Date, _currBillDay.Date.AddDays(2));
            _listVenueBill = _BLLVenueBill.GetModelList(_currBillDay.Date, _currBillDay.Date.AddDays(2));

            // Only the visible type's panel is stamped. Other cached panels are stamped again when
            // their type is selected.
            ChgDay(_currVenueType);
        }
        /// <summary>
        /// 改变时间函数
        /// </summary>
        /// <param name="model">参数</param>
        private void ChgDay(Model.SptVenueTypeInfo model)
        {

            // Returns when no type is selected or when that type's panel has not been built yet.
            if (model == null || !_dictVenueBillPanel.ContainsKey(model.SysID.ToString()))
            {
                return;
            }
            HTVenueBillPanel VenueBillPanel = _dictVenueBillPanel[model.SysID.ToString()];
            DateTime dtItemStartTime = DateTime.Now;
            DateTime dtItemEndTime = DateTime.Now;
            // The panel is reset before the loop. The loop below only sets fields and never clears
            // them, so any clearing of earlier values depends on ResetItem.
            VenueBillPanel.ResetItem();
            foreach (HTVenueBillItem item in VenueBillPanel.GetAllItem())
            {
                // Slot times are minutes from the bill day's midnight. HTStartTime 600 and
                // HTEndTime 660 give a 10:00–11:00 slot on _currBillDay; values above 1440 fall on
                // the next day.
                dtItemStartTime = _currBillDay.AddMinutes(item.HTStartTime);
                dtItemEndTime = _currBillDay.AddMinutes(item.HTEndTime);
                // 找到是否在维护时间的字段
                SptVenueMainTainInfo model_venue_maintain = _listVenueMainTain.
                    FirstOrDefault(a =>
                        a.Venue != null && a.Venue == Guid.Parse(item.HTVenueSysID)
                        && ((a.StartTime < dtItemStartTime && a.EndTime > dtItemStartTime)
                            || (a.StartTime < dtItemEndTime && a.EndTime > dtItemEndTime)
                            || (dtItemStartTime < a.StartTime && dtItemEndTime > a.StartTime)
                            || (dtItemStartTime < a.EndTime && dtItemEndTime > a.EndTime)
                            || (dtItemStartTime == a.StartTime && dtItemEndTime == a.EndTime)
                        ));
                // The maintenance match above counts any overlap: a window that straddles the
                // slot's start or end, lies inside it, or has exactly the same bounds. For a
                // 10:00–11:00 slot, maintenance 09:00–12:00 passes the first test and 10:00–10:30
                // passes the fourth, while 11:00–12:00 only touches the slot's end and is not
                // matched. A match disables the slot and copies the maintenance title and ID onto
                // it.
                if (model_venue_maintain != null)
                {
                    item.HTMaintainTitle = model_venue_maintain.ShowTitle;
                    item.HTVenueMaintainSysID = model_venue_maintain.SysID.ToString();
                    item.HTIsDisable = true;
                }
                // 找到是否预订的字段
                SptVenueBookInfo model_venue_book = _listVenueBook.
                    FirstOrDefault(a =>
                        a.Venue != null && a.Venue == Guid.Parse(item.HTVenueSysID)
                        && a.StartTime != null && a.StartTime == dtItemStartTime
                        && a.EndTime != null && a.EndTime == dtItemEndTime
                        );
                // A booking matches only when its venue, start and end all equal the slot's
                // exactly. A match sets the status to 预定 and copies the booking number, contact,
                // discount and money fields onto the slot.
                if (model_venue_book != null)
                {
                    item.HTVenueBookSysID = model_venue_book.SysID.ToString();
                    item.HTBookRecordNo = model_venue_book.BookRecordNo;
                    item.HTBookOprtNoName = model_venue_book.CreateBy;
                    item.HTBookTime = (DateTime)model_venue_book.CreateDay;
                    item.HTBookLinker = model_venue_book.Linker;
                    item.HTBookLinkInfo = model_venue_book.LinkInfo;
                    item.HTBookPWD = model_venue_book.BookPWD;
                    item.HTBookMemberNum = model_venue_book.MemberNum;
                    item.HTBookRemark = model_venue_book.Remark;
                    item.HTBookIsDiscount = model_venue_book.BookIsDiscount;
                    item.HTBookDiscount = model_venue_book.BookDiscount;
                    item.HTBookMoney = model_venue_book.BookMoney;
                    item.HTVenueStatus = Convert.ToInt32(MIROVIA.Model.HTVenueStatus.预定);
                    item.HTBookType = model_venue_book.BookType;
                }
                // 找到是否开场的字段
                SptVenueBillInfo model_venue_bill = _listVenueBill.
                    FirstOrDefault(a =>
                        a.Venue != null && a.Venue == Guid.Parse(item.HTVenueSysID)
                        && a.StartTime != null && a.StartTime == dtItemStartTime
                        && a.EndTime != null && a.EndTime == dtItemEndTime
                        );
                // The bill check runs after the booking check. A slot that has both therefore
                // takes its status from the bill's VenueStatus, and its discount and money fields
                // overwrite the booking's values.
                if (model_venue_bill != null)
                {
                    item.HTVenueBillSysID = model_venue_bill.SysID.ToString();
                    item.HTBillRecordNo = model_venue_bill.BillRecordNo;
                    item.HTPayRecordNo = model_venue_bill.PayRecordNo;
                    item.HTBillOprtNoName = model_venue_bill.CreateBy;
                    item.HTBillTime = (DateTime)model_venue_bill.CreateDay;
                    item.HTBillRemark = model_venue_bill.Remark;
                    item.HTBillMoney = model_venue_bill.BillValue;
                    item.HTAppName = model_venue_bill.AppName;
                    item.HTBillLinker = model_venue_bill.Linker;
                    item.HTBillLinkInfo = model_venue_bill.LinkInfo;
                    item.HTBookIsDiscount = model_venue_bill.BookIsDiscount;
                    item.HTBookDiscount = model_venue_bill.BookDiscount;
                    item.HTBookMoney = model_venue_bill.BookMoney;
                    item.HTIsPay = model_venue_bill.IsPay;
                    item.HTVenueStatus = model_venue_bill.VenueStatus;
                }
                // The checks below compare against DateTime.Now, so a slot can change state
                // between timer ticks without any record changing.
                if (item.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.空闲))
                {
                    // 空闲超时的要禁用
                    if (DateTime.Now > dtItemStartTime.AddMinutes(_VenueBillDisableTime))
                    {
                        // With a disable time of 15, a free slot starting at 10:00 is disabled
                        // once the clock passes 10:15. On a past day, every free slot is already
                        // past this point.
                        item.HTIsDisable = true;
                    }
                }
                if (item.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.预定))
                {
                    // 预定的要报警覆盖
                    if (DateTime.Now > dtItemStartTime.AddMinutes(-_VenueBillWarnTime))
                    {
                        item.HTIsWarn = true;
                    }
                    // Both tests can be true at once. With warn 60 and timeout 15, an 18:00 booked
                    // slot at 18:20 is warned and also shown as 已到. Before 17:00 neither test
                    // applies.
                    if (DateTime.Now > dtItemStartTime.AddMinutes(_VenueBillTimeOutTime))
                    {
                        item.HTVenueStatus = Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已到);
                    }
                }
            }
            // A single repaint after every slot has been stamped.
            VenueBillPanel.Refresh();
        }



        /// <summary>
        /// 保存图片到本地
        /// </summary>
        private void SaveToBMP()
        {
            // Exports the visible type's grid as a bitmap and asks the user for a .jpg path,
            // starting in the working directory.
            HTVenueBillPanel VenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (VenueBillPanel == null)
            {
                return;
            }

            Bitmap ActiveBitMap;
            ActiveBitMap = VenueBillPanel.ExportVenueBillImage();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "jpg";
            sfd.Filter = "*.jpg|*.jpg";
            sfd.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            sfd.CheckPathExists = true;
            // Nothing is written if the dialog is cancelled. The dialog is disposed in either
            // case.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ActiveBitMap.Save(sfd.FileName);
            }
            sfd.Dispose();
        }




        /// <summary>
        /// 预订
        /// </summary>
        private void BookVenue()
        {
            string strMsg = "";
            // Every action first clears the message line, then works on the slots currently
            // selected on the visible type's panel.
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择预订场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // Booking needs every selected slot to be enabled and 空闲. A single disabled or
            // non-free slot rejects the whole selection.
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可预订！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTVenueStatus != Convert.ToInt32(HTVenueStatus.空闲)))
            {
                strMsg = "场馆不全是空闲状态，不可预订！";
                WriteMsg(strMsg, true);
                return;
            }

            // The booking dialog receives the day and the selected slots. Only an OK result
            // reloads the day, so a cancelled dialog leaves the grid as it was.
            HTFrmSptVenueBill201 _Frm;
            _Frm = new HTFrmSptVenueBill201();
            _Frm._BillDay = _currBillDay;
            _Frm._listItem = _listSelectItem;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
            }
        }
        /// <summary>
        /// 退订
        /// </summary>
        private void UnBookVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择退订场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可退订！";
                WriteMsg(strMsg, true);
                return;
            }
            // Unbooking needs every selected slot in the 预定 state, so that each one carries a
            // booking ID to parse below.
            if (_listSelectItem.Any(a => a.HTVenueStatus != Convert.ToInt32(HTVenueStatus.预定)))
            {
                strMsg = "场馆不全是预订状态，不可退订！";
                WriteMsg(strMsg, true);
                return;
            }
            DialogResult dlgRes;
            // Cancel stops here before anything changes; OK continues.
            dlgRes = MessageBox.Show("确实要退订场馆吗？", MIROVIA.Global.HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dlgRes == DialogResult.Cancel)
            {
                return;
            }
            // Collects the booking GUID of each selected slot. The service receives all of them in
            // one call, together with the global booking-event flag.
            List<Guid> lstID = new List<Guid>();
            foreach (var item in _listSelectItem)
            {
                lstID.Add(Guid.Parse(item.HTVenueBookSysID));
            }
            try
            {
                _SVRVenue.UnBookVenue(lstID, MIROVIA.Global.HTGlobalInfo.gbIsVenueBookEvt);
            }
            catch (Exception ex)
            {
                // If the service throws, its message is shown and the grid is not reloaded.
                strMsg = ex.Message;
                WriteMsg(strMsg, false);
                return;
            }
            // Reloads after a successful unbook so the freed slots show as 空闲.
            ChgDay();
        }
        /// <summary>
        /// 批量预订
        /// </summary>
        private void BatchBookVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            // Unlike BookVenue, no disabled or status check is made here before dialog 202 opens;
            // only an empty selection is refused.
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择预订场馆！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSptVenueBill202 _Frm;
            _Frm = new HTFrmSptVenueBill202();
            _Frm._listItem = _listSelectItem;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
            }
        }
        /// <summary>
        /// 批量退订
        /// </summary>
        private void BatchUnBookVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择退订场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // Duplicate booking numbers are removed so each booking appears once. For example,
            // three slots from bookings A, A and B give [A, B]. Dialog 203 receives these numbers
            // and the day rather than the slots.
            List<string> listBookRecordNo = _listSelectItem.Select(v => v.HTBookRecordNo).Distinct().ToList();
            HTFrmSptVenueBill203 _Frm;
            _Frm = new HTFrmSptVenueBill203();
            _Frm._listRecordNo = listBookRecordNo;
            _Frm._BillDay = _currBillDay;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
            }
        }
        /// <summary>
        /// 修改预订
        /// </summary>
        private void ModifyBookVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择修改场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // Single modify passes the selected slots themselves to dialog 204, while batch modify
            // passes distinct booking numbers to 205.
            HTFrmSptVenueBill204 _Frm;
            _Frm = new HTFrmSptVenueBill204();
            _Frm._listItem = _listSelectItem;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
            }
        }
        /// <summary>
        /// 批量修改预订
        /// </summary>
        private void BatchModifyBookVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择修改场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // As in BatchUnBookVenue, the distinct booking numbers and the day go to the dialog.
            List<string> listBookRecordNo = _listSelectItem.Select(v => v.HTBookRecordNo).Distinct().ToList();
            HTFrmSptVenueBill205 _Frm;
            _Frm = new HTFrmSptVenueBill205();
            _Frm._listRecordNo = listBookRecordNo;
            _Frm._BillDay = _currBillDay;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
            }
        }
        /// <summary>
        /// 预订换场
        /// </summary>
        private void BookChangeVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择换场场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            // A slot counts as booked here when HTBookRecordNo is non-empty, not by its
            // HTVenueStatus. Every source must pass this test and be enabled.
            if (_listSelectItem.Any(a => a.HTBookRecordNo == ""))
            {
                strMsg = "场馆不全是预订状态，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            // The selection is parked as the change source, and nothing is written until
            // BookChangeVenueTo runs. Changing the type or the day drops it, while timer reloads
            // keep it.
            _listBookChangeVenue = _listSelectItem;
            strMsg = "已记录换场场馆，请选择要换的场馆！";
            WriteMsg(strMsg, false);
        }
        /// <summary>
        /// 预订换场至
        /// </summary>
        private void BookChangeVenueTo()
        {
            string strMsg = "";
            WriteMsg("", false);
            // Without a parked source, the target step refuses.
            if (_listBookChangeVenue == null)
            {
                strMsg = "请选择源换场场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择目标换场场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            // Targets must have no booking number, and their count must equal the source count;
            // for example, two booked slots can only move to two slots without bookings. How
            // sources pair with targets is not checked here.
            if (_listSelectItem.Any(a => a.HTBookRecordNo != ""))
            {
                strMsg = "场馆不全是空闲状态，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listBookChangeVenue.Count != _listSelectItem.Count)
            {
                strMsg = "换场片区不符，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSptVenueBill206 _Frm;
            _Frm = new HTFrmSptVenueBill206();
            _Frm._BillDay = _currBillDay;
            _Frm._listChangeItem = _listBookChangeVenue;
            _Frm._listChangeToItem = _listSelectItem;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                // The source is cleared only on OK, so after a cancel the user can pick other
                // targets for the same source.
                ChgDay();
                _listBookChangeVenue = null;
            }
        }
        /// <summary>
        /// 开场
        /// </summary>
        private void OpenVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可开场！";
                WriteMsg(strMsg, true);
                return;
            }
            // A slot may be opened when its HTBillRecordNo is empty, whatever its booking state.
            if (_listSelectItem.Any(a => a.HTBillRecordNo != ""))
            {
                strMsg = "场馆不全是空闲状态，不可开场！";
                WriteMsg(strMsg, true);
                return;
            }

            // Dialog 221 opens without a bill number here. AddVenueTo opens the same dialog but
            // passes a bill number.
            HTFrmSptVenueBill221 _Frm;
            _Frm = new HTFrmSptVenueBill221();
            _Frm._BillDay = _currBillDay;
            _Frm._listItem = _listSelectItem;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
            }
        }
        /// <summary>
        /// 加场
        /// </summary>
        private void AddVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可加场！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTBillRecordNo != ""))
            {
                strMsg = "场馆不全是空闲状态，不可加场！";
                WriteMsg(strMsg, true);
                return;
            }
            // Parked as the add source. AddVenueTo later joins these slots to an existing bill.
            _listAddVenue = _listSelectItem;
            strMsg = "已记录加场场馆，请选择要加的场馆！";
            WriteMsg(strMsg, false);
        }
        /// <summary>
        /// 加至
        /// </summary>
        private void AddVenueTo()
        {
            string strMsg = "";
            WriteMsg("", false);
            if (_listAddVenue == null)
            {
                strMsg = "请选择源场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择目标场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // Only the first selected target is checked and used. It must be enabled, not 已结, and
            // have a bill number; that bill number is passed to dialog 221 together with the
            // parked source slots.
            HTVenueBillItem VenueBillItem = _listSelectItem[0];
            if (VenueBillItem.HTIsDisable)
            {
                strMsg = "场馆禁用，不可开场！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已结))
            {
                strMsg = "已结账，不可加场！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTBillRecordNo == "")
            {
                strMsg = "场馆不是开场状态，不可加场！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSptVenueBill221 _Frm;
            _Frm = new HTFrmSptVenueBill221();
            _Frm._BillDay = _currBillDay;
            _Frm._listItem = _listAddVenue;
            _Frm._BillRecordNo = VenueBillItem.HTBillRecordNo;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
                // The source is cleared on OK only, as with the change sources.
                _listAddVenue = null;
            }
        }
        /// <summary>
        /// 换场
        /// </summary>
        private void BillChangeVenue()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            // Bill change sources must all carry a bill number. In BillChangeVenueTo the targets
            // must all have none, and their count must match the sources.
            if (_listSelectItem.Any(a => a.HTBillRecordNo == ""))
            {
                strMsg = "场馆不全是开场状态，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            // Parked until BillChangeVenueTo runs. A type or day change drops it; timer reloads
            // keep it.
            _listBillChangeVenue = _listSelectItem;
            strMsg = "已记录换场场馆，请选择要换的场馆！";
            WriteMsg(strMsg, false);
        }
        /// <summary>
        /// 换至
        /// </summary>
        private void BillChangeVenueTo()
        {
            string strMsg = "";
            WriteMsg("", false);
            if (_listBillChangeVenue == null)
            {
                strMsg = "请选择源场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择目标场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTBillRecordNo != ""))
            {
                strMsg = "场馆不全是空闲状态，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listBillChangeVenue.Count != _listSelectItem.Count)
            {
                strMsg = "换场片区不符，不可换场！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSptVenueBill222 _Frm;

            // Dialog 222 receives the parked source list and the target list. The grid reloads,
            // and the source is cleared, only on OK.
            _Frm = new HTFrmSptVenueBill222();
            _Frm._BillDay = _currBillDay;
            _Frm._listChangeItem = _listBillChangeVenue;
            _Frm._listChangeToItem = _listSelectItem;
            DialogResult dlgRes = _Frm.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                ChgDay();
                _listBillChangeVenue = null;
            }
        }
        /// <summary>
        /// 超时
        /// </summary>
        private void BillTimeOut()
        {

        }



        /// <summary>
        /// 商品销售
        /// </summary>
        private void SellGoods()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // Goods actions use only the first selected slot. It must be enabled, on a bill and
            // not 已结, and its bill number is the only thing the dialog receives.
            HTVenueBillItem VenueBillItem = _listSelectItem[0];
            if (VenueBillItem.HTIsDisable)
            {
                strMsg = "场馆禁用，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTBillRecordNo == "")
            {
                strMsg = "场馆没有开场，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已结))
            {
                strMsg = "已结账，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            HTFrmSLGoodsSellInBill _Frm;
            _Frm = new HTFrmSLGoodsSellInBill();
            _Frm._BillRecordNo = VenueBillItem.HTBillRecordNo;
            // The dialog's result is not checked, and the grid is not reloaded afterwards.
            _Frm.ShowDialog();
        }
        /// <summary>
        /// 商品出租
        /// </summary>
        private void LeaseGoods()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // Same checks as SellGoods, on the first selected slot; the messages are shared with
            // selling.
            HTVenueBillItem VenueBillItem = _listSelectItem[0];
            if (VenueBillItem.HTIsDisable)
            {
                strMsg = "场馆禁用，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTBillRecordNo == "")
            {
                strMsg = "场馆没有开场，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已结))
            {
                strMsg = "已结账，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            HTFrmSLGoodsLeaseInBill _Frm;
            _Frm = new HTFrmSLGoodsLeaseInBill();
            _Frm._BillRecordNo = VenueBillItem.HTBillRecordNo;
            _Frm.ShowDialog();
        }
        /// <summary>
        /// 商品归还
        /// </summary>
        private void BackGoods()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            // Same first-slot checks again; only the dialog differs.
            HTVenueBillItem VenueBillItem = _listSelectItem[0];
            if (VenueBillItem.HTIsDisable)
            {
                strMsg = "场馆禁用，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTBillRecordNo == "")
            {
                strMsg = "场馆没有开场，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已结))
            {
                strMsg = "已结账，不可销售！";
                WriteMsg(strMsg, true);
                return;
            }
            HTFrmSLGoodsBackInBill _Frm;
            _Frm = new HTFrmSLGoodsBackInBill();
            _Frm._BillRecordNo = VenueBillItem.HTBillRecordNo;
            _Frm.ShowDialog();
        }
        private void Service()
        {

        }
        /// <summary>
        /// 售票
        /// </summary>
        private void SellTicket()
        {
            WriteMsg("", false);
            // The selection is read straight from the visible type's panel.
            _listSelectItem = _dictVenueBillPanel[_currVenueType.SysID.ToString()].GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                WriteMsg("请选择场馆！", true);
                return;
            }
            // A slot on no bill sells into a new bill, a slot on a bill into that bill, as 结账
            // picks 282 or 283.
            if (_listSelectItem[0].HTBillRecordNo == "")
            {
                // Neither ticket dialog receives the slot, the bill number or the day, and the
                // grid is not reloaded afterwards.
                new HTFrmSptTicketBillNewBill().ShowDialog();
            }
            else
            {
                new HTFrmSptTicketBillInBill().ShowDialog();
            }
        }



        /// <summary>
        /// 补交押金
        /// </summary>
        private void PutDeposit()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            HTVenueBillItem VenueBillItem = _listSelectItem[0];
            if (VenueBillItem.HTIsDisable)
            {
                strMsg = "场馆禁用，不可交押金！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTBillRecordNo == "")
            {
                strMsg = "场馆没有开场，不可交押金！";
                WriteMsg(strMsg, true);
                return;
            }
            if (VenueBillItem.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已结))
            {
                strMsg = "已结账，不可交押金！";
                WriteMsg(strMsg, true);
                return;
            }
            // The bill's master record is loaded by bill number so that the dialog gets the
            // deposit already recorded on the bill.
            BSBillMasterInfo billMaster = BLLBSBillMaster.GetInstance().GetModel(VenueBillItem.HTBillRecordNo);
            HTFrmPutDepositInBill _Frm;
            _Frm = new HTFrmPutDepositInBill();
            _Frm._BillRecordNo = VenueBillItem.HTBillRecordNo;
            _Frm._BillDeposit = billMaster.DepositValue;
            _Frm.ShowDialog();
        }
        /// <summary>
        /// 扣项目
        /// </summary>
        private void PosEmp()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可结账！";
                WriteMsg(strMsg, true);
                return;
            }
            HTVenueBillItem billitem = _listSelectItem[0];
            // Every selected slot must share the first slot's bill number. Slots without a bill
            // all share the empty number, so several unbilled slots pass this check together.
            if (_listSelectItem.Any(a => a.HTBillRecordNo != billitem.HTBillRecordNo))
            {
                strMsg = "只能选择同一账单场馆结账！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已结)))
            {
                strMsg = "场馆已结账！";
                WriteMsg(strMsg, true);
                return;
            }
            // The type's EmpNum setting is read when the action runs and handed to dialog 281 with
            // the day and the slots.
            decimal decEmpNum = _BLLVenueType.GetVenueBillEmpNum(_currVenueType.SysID);
            HTFrmSptVenueBill281 _Frm;
            _Frm = new HTFrmSptVenueBill281();
            _Frm._BillDay = _currBillDay;
            _Frm._listItem = _listSelectItem;
            _Frm._VenueBillEmpNum = decEmpNum;
            if (_Frm.ShowDialog() == DialogResult.OK)
            {
                ChgDay();
            }
            // The dialog is disposed after use, whatever it returned.
            _Frm.Dispose();
        }
        /// <summary>
        /// 结账
        /// </summary>
        private void PosFin()
        {
            string strMsg = "";
            WriteMsg("", false);
            HTVenueBillPanel CurrVenueBillPanel = _dictVenueBillPanel[_currVenueType.SysID.ToString()];
            if (CurrVenueBillPanel == null)
            {
                return;
            }
            _listSelectItem = CurrVenueBillPanel.GetSelectedItem();
            if (_listSelectItem.Count == 0)
            {
                strMsg = "请选择场馆！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTIsDisable == true))
            {
                strMsg = "场馆禁用，不可结账！";
                WriteMsg(strMsg, true);
                return;
            }
            HTVenueBillItem billitem = _listSelectItem[0];
            if (_listSelectItem.Any(a => a.HTBillRecordNo != billitem.HTBillRecordNo))
            {
                strMsg = "只能选择同一账单场馆结账！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listSelectItem.Any(a => a.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.已结)))
            {
                strMsg = "场馆已结账！";
                WriteMsg(strMsg, true);
                return;
            }
            // An empty bill number on the first slot, which the check above extends to all
            // selected slots, selects dialog 282 with the slots and the day. Otherwise dialog 283
            // gets only the bill number.
            if (billitem.HTBillRecordNo == "")
            {
                HTFrmSptVenueBill282 _Frm;
                _Frm = new HTFrmSptVenueBill282();
                _Frm._listItem = _listSelectItem;
                _Frm._BillDay = _currBillDay;
                if (_Frm.ShowDialog() == DialogResult.OK)
                {
                    ChgDay();
                }
                _Frm.Dispose();
            }
            else
            {
                HTFrmSptVenueBill283 _Frm;
                _Frm = new HTFrmSptVenueBill283();
                _Frm._BillRecordNo = billitem.HTBillRecordNo;
                if (_Frm.ShowDialog() == DialogResult.OK)
                {
                    ChgDay();
                }
                _Frm.Dispose();
            }
        }



        /// <summary>
        /// 获取当天时间计算得到的分钟数
        /// </summary>
        /// <param name="dtTime"></param>
        /// <returns></returns>
        private int GetTimeMinute(DateTime dtTime)
        {
            // Minutes since midnight of the bill day, with seconds dropped. 08:30 on that day
            // gives 510; a time on any later date has 1440 added, so 02:00 the next day gives
            // 1560.
            int nMinute = dtTime.Hour * 60 + dtTime.Minute;
            if (dtTime.Date > _currBillDay.Date)
            {
                nMinute += 1440;
            }
            return nMinute;
        }
        /// <summary>
        /// 通过分钟数计算当天的时间
        /// </summary>
        /// <param name="nMinute"></param>
        /// <returns></returns>
        private DateTime GetTimeByMinute(int nMinute)
        {
            // The inverse of GetTimeMinute for the bill day: 1560 gives 02:00 on the next day.
            return _currBillDay.AddMinutes(nMinute);
        }


        #region 事件处理
        /// <summary>
        /// 定时器事件
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the reload, so the next interval counts from the end of
            // the reload rather than from its start.
            timer1.Stop();
            ChgDay();
            timer1.Start();
        }
        /// <summary>
        /// 点击“后一日”按钮
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void htButtonNormalNextDay_Click(object sender, EventArgs e)
        {
            // Every day button goes through ChgDay(DateTime), which drops parked sources, updates
            // the date text and reloads the records.
            ChgDay(_currBillDay.AddDays(1));
        }
        /// <summary>
        /// 点击“后一周”按钮
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void htButtonNormalNextWeek_Click(object sender, EventArgs e)
        {
            ChgDay(_currBillDay.AddDays(7));
        }
        /// <summary>
        /// 点击“前一周”按钮
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void htButtonNormalPreWeek_Click(object sender, EventArgs e)
        {
            ChgDay(_currBillDay.AddDays(-7));
        }
        /// <summary>
        /// 点击“前一日”按钮
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void htButtonNormalPreDay_Click(object sender, EventArgs e)
        {
            ChgDay(_currBillDay.AddDays(-1));
        }
        /// <summary>
        /// 点击日按钮，弹出日历选择
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void htButtonNormalCurrDay_Click(object sender, EventArgs e)
        {
            // Takes the date button's screen position, converts its X into htPanelMain
            // coordinates, and centres the calendar horizontally under the button at a fixed top
            // of 5.
            Point pt = htPanel10.PointToScreen(htButtonNormalCurrDay.Location);
            Point ptx = new Point(pt.X, 0);
            ptx = htPanelMain.PointToClient(ptx);
            ptx = new Point(ptx.X + htButtonNormalCurrDay.Width / 2 - htMonthCalendar1.Width / 2, 5);
            htMonthCalendar1.Location = ptx;
            htMonthCalendar1.Visible = true;
            // The type grids are also children of htPanelVenueBill and are raised when created, so
            // the calendar must be brought in front of them to be seen.
            htMonthCalendar1.BringToFront();
        }
        /// <summary>
        /// 日历选择日期
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void htMonthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Only the date part of the selection is used; the calendar allows a single selected
            // day.
            ChgDay(htMonthCalendar1.SelectionStart.Date);
            htMonthCalendar1.Visible = false;
        }
        /// <summary>
        /// 日期折叠
        /// </summary>
        /// <param name="sender">控件本身</param>
        /// <param name="e">参数</param>
        private void htMonthCalendar1_LostFocus(object sender, EventArgs e)
        {
            htMonthCalendar1.Visible = false;
        }



        /// <summary>
        /// 点击球场按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void htButtonPanelVenueType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Button IDs and type IDs are compared upper-cased, so differences in letter case in
            // the GUID text do not matter. An unknown ID leaves the current type unchanged.
            string strVenueTypeSysID = e.ClickedItem.HTSysID;
            SptVenueTypeInfo model = _listVenueType.FirstOrDefault(a => a.SysID.ToString().ToUpper() == strVenueTypeSysID.ToUpper());
            if (model == null)
            {
                return;
            }
            _currVenueType = model;
            ChgVenueType();
        }



        #region 场地操作
        /// <summary>
        /// 双击场馆打开窗口
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void VenueBillPanel_DoubleClick(object sender, EventArgs e)
        {
            // A double-click carries no coordinates, so the cursor's screen position is converted
            // into the panel's client space to find the slot under it.
            Point pt = Cursor.Position;
            HTVenueBillPanel panel = (HTVenueBillPanel)sender;
            HTVenueBillItem itemChecked = panel.GetHitItem(panel.PointToClient(pt));
            if (itemChecked == null)
            {
                return;
            }
            // Free slots open nothing. Any other status opens detail dialog 291 for the clicked
            // slot.
            if (itemChecked.HTVenueStatus == Convert.ToInt32(MIROVIA.Model.HTVenueStatus.空闲))
            {
                return;
            }
            HTFrmSptVenueBill291 _Frm;
            _Frm = new HTFrmSptVenueBill291();
            _Frm._VenueBillItem = itemChecked;
            _Frm.ShowDialog();
        }
        #endregion



        #region 右键操作
        /// <summary>
        /// 保存图片到本地
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void htButtonNormalPrint_Click(object sender, EventArgs e)
        {
            // The grid image export runs from the top-bar button, not from the context menu.
            SaveToBMP();
        }

        #region 预订相关
        /// <summary>
        /// 预订
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBookVenue_Click(object sender, EventArgs e)
        {
            // Menu handlers only forward to the action methods, which do all checks and messaging.
            BookVenue();
        }
        /// <summary>
        /// 退订
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemUnBookVenue_Click(object sender, EventArgs e)
        {
            UnBookVenue();
        }
        /// <summary>
        /// 批量预订
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBatchBookVenue_Click(object sender, EventArgs e)
        {
            BatchBookVenue();
        }
        /// <summary>
        /// 批量退订
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBatchUnBookVenue_Click(object sender, EventArgs e)
        {
            BatchUnBookVenue();
        }
        /// <summary>
        /// 修改预订
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemModifyBookVenue_Click(object sender, EventArgs e)
        {
            ModifyBookVenue();
        }
        /// <summary>
        /// 批量修改预订
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBatchModifyBookVenue_Click(object sender, EventArgs e)
        {
            BatchModifyBookVenue();
        }
        /// <summary>
        /// 换场
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBookChangeVenue_Click(object sender, EventArgs e)
        {
            BookChangeVenue();
        }
        /// <summary>
        /// 换至
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBookChangeVenueTo_Click(object sender, EventArgs e)
        {
            BookChangeVenueTo();
        }


        #endregion

        #region 操作相关
        /// <summary>
        /// 开场
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemOpenVenue_Click(object sender, EventArgs e)
        {
            OpenVenue();
        }
        /// <summary>
        /// 加场
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemAddVenue_Click(object sender, EventArgs e)
        {
            AddVenue();
        }
        /// <summary>
        /// 加至
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemAddVenueTo_Click(object sender, EventArgs e)
        {
            AddVenueTo();
        }
        /// <summary>
        /// 换场
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBillChangeVenue_Click(object sender, EventArgs e)
        {
            BillChangeVenue();
        }
        /// <summary>
        /// 换至
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBillChangeVenueTo_Click(object sender, EventArgs e)
        {
            BillChangeVenueTo();
        }
        /// <summary>
        /// 超时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBillTimeout_Click(object sender, EventArgs e)
        {
            BillTimeOut();
        }
        /// <summary>
        /// 商品销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemSellGoods_Click(object sender, EventArgs e)
        {
            SellGoods();
        }
        /// <summary>
        /// 商品出租
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemLeaseGoods_Click(object sender, EventArgs e)
        {
            LeaseGoods();
        }
        /// <summary>
        /// 商品归还
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemBackGoods_Click(object sender, EventArgs e)
        {
            BackGoods();
        }
        /// <summary>
        /// 售票
        /// </summary>
        private void toolStripMenuItemSellTicket_Click(object sender, EventArgs e)
        {
            SellTicket();
        }
        /// <summary>
        /// 场地服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemService_Click(object sender, EventArgs e)
        {
            this.Service();
        }
        #endregion

        #region 财务相关
        /// <summary>
        /// 补交押金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemPutDeposit_Click(object sender, EventArgs e)
        {
            PutDeposit();
        }
        #endregion

        #region 结账相关
        /// <summary>
        /// 结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemPosFin_Click(object sender, EventArgs e)
        {
            PosFin();
        }
        /// <summary>
        /// 扣项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemPosEmp_Click(object sender, EventArgs e)
        {
            PosEmp();
        }
        #endregion


        #endregion
        #endregion



    }
}
