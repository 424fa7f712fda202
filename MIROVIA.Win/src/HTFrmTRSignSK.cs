/*
 * A walk-in signup form. Staff choose a course from the shop's course list, a trainer of that
 * course's trainer type, and a member, found from typed member info or a card. They then take
 * payment and save the signup. The constructor wires the events, InitWin resets every control, and
 * OpenWin writes the entry log, checks the save permission and loads the courses. Choosing a
 * course goes through BrowCourse into ChgCourse, which fills the course values, loads the trainers
 * and picks a default one, and SetAddInfo mirrors the price into the receivable box. SignData
 * checks the selections, runs the payment dialog, builds a BillTrainSignInfo from the controls and
 * the dialog, saves it through SVRTrain, resets the member side and prints the record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 散客报名窗口
    /// </summary>
    public class HTFrmTRSignSK : HTBaseWin03
    {
        //共用数据
        private List<TRCourseInfo> _listCourse;

        //界面数据
        private TRCourseInfo _currCourse;
        /// <summary>
        /// Employees whose type matches the current course's TrainerType. ChgCourse reloads this
        /// list on every course change. BrowTrainer offers it as the choice list, and ChgCourse
        /// takes its first entry as the default trainer.
        /// </summary>
        private List<HREmpInfo> _listTrainer;

        /// <summary>
        /// Set either by ChgCourse's default pick or by BrowTrainer. ResetData does not clear it,
        /// so it carries over to the next signup. It also carries over to a new course when the
        /// trainer type still matches.
        /// </summary>
        private HREmpInfo _currTrainer;
        /// <summary>
        /// Set only by ChgEmp after CheckEmpStatus accepts the looked-up member. SignData refuses
        /// to save while it is null.
        /// </summary>
        private HREmpInfo _currEmp;
        /// <summary>
        /// Optional card, set only by ChgCard after CheckCardStatus accepts it. Its clear button
        /// leaves _currEmp untouched, so the two can be cleared independently.
        /// </summary>
        private HREmpCardInfo _currEmpCard;



        /// <summary>
        /// Each business and service object is fetched once, when the form is constructed, through
        /// its GetInstance accessor.
        /// </summary>
        private BLL.BLLHREmp _BLLEmp = BLL.BLLHREmp.GetInstance();
        private BLL.BLLHREmpCard _BLLEmpCard = BLL.BLLHREmpCard.GetInstance();
        private BLL.BLLTRCourse _BLLCourse = BLL.BLLTRCourse.GetInstance();
        /// <summary>
        /// Used only by OpenWin, to load the courses of the shop given by HTGlobalInfo.gsShopSysID.
        /// </summary>
        private BLL.BLLTRShopCourse _BLLShopCourse = BLL.BLLTRShopCourse.GetInstance();
        private BLL.BLLTRTrainSign _BLLTrainSign = BLL.BLLTRTrainSign.GetInstance();
        /// <summary>
        /// SaveTrainSignSK stores the signup and returns the bill number that is later handed to
        /// the record printer.
        /// </summary>
        private SVRTrain _SVRTrain = SVRTrain.GetInstance();
        private BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// CheckOprtFun decides whether the operator in HTGlobalInfo.gsOprtSysID may use the save
        /// function of this window.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Prints the signup record after a successful save, keyed by the returned bill number.
        /// </summary>
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmTRSignSK()
        {
            // Must run first, because every control field used below is created inside
            // InitializeComponent.
            InitializeComponent();

            this.htButtonNormalBrowCourse.Click += new EventHandler(htButtonNormalBrowCourse_Click);
            this.htButtonNormalBrowTrainer.Click += new EventHandler(htButtonNormalBrowTrainer_Click);

            // Only the Enter key starts the member lookup. Other keys just edit the text.
            this.htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            this.htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);

            this.htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            this.htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);

            // Any price change, whether typed or set from code, runs ChgPrice. A typed price
            // therefore overwrites the receivable box whenever a course is chosen.
            this.htNumericUpDownTrainPrice.ValueChanged += new EventHandler(htNumericUpDownTrainPrice_ValueChanged);

            // Handlers are attached before InitWin, so value changes made there can already reach
            // ChgPrice.
            this.htButtonNormalSign.Click += new EventHandler(htButtonNormalSign_Click);


            //初始化界面
            InitWin();
            // Runs after InitWin, so the permission check can disable the sign button that InitWin
            // leaves enabled. If course loading fails, the form still opens, but with no course
            // list.
            OpenWin();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
            //课程信息
            this.htTextBoxCourse.Text = "";
            // With no course chosen yet, the price change here reaches SetAddInfo, which returns
            // at once and leaves the receivable box alone.
            this.htNumericUpDownTrainPrice.Value = 0;
            this.htNumericUpDownEmpLimit.Value = 0;
            this.htNumericUpDownTrainNum.Value = 0;
            this.htNumericUpDownDefaultRegNum.Value = 0;
            this.htNumericUpDownTrainTime.Value = 0;
            this.htNumericUpDownInBefore.Value = 0;
            this.htNumericUpDownOutAfter.Value = 0;
            // The schedule controls are always read-only in this window. The values filled in
            // below are exactly what SignData sends.
            this.htCheckBoxDayWeek1.Enabled = false;
            this.htCheckBoxDayWeek2.Enabled = false;
            this.htCheckBoxDayWeek3.Enabled = false;
            this.htCheckBoxDayWeek4.Enabled = false;
            this.htCheckBoxDayWeek5.Enabled = false;
            this.htCheckBoxDayWeek6.Enabled = false;
            this.htCheckBoxDayWeek7.Enabled = false;
            this.htDateTimePickerStartTime.Enabled = false;
            this.htDateTimePickerEndTime.Enabled = false;
            this.htCheckBoxIsAllHoliday.Enabled = false;
            this.htCheckBoxIsAllNotHoliday.Enabled = false;
            this.htCheckBoxDayWeek11.Enabled = false;
            this.htCheckBoxDayWeek12.Enabled = false;
            this.htCheckBoxDayWeek13.Enabled = false;
            this.htCheckBoxDayWeek14.Enabled = false;
            this.htCheckBoxDayWeek15.Enabled = false;
            this.htCheckBoxDayWeek16.Enabled = false;
            this.htCheckBoxDayWeek17.Enabled = false;
            this.htDateTimePickerStartTime1.Enabled = false;
            this.htDateTimePickerEndTime1.Enabled = false;
            this.htCheckBoxIsAllHoliday1.Enabled = false;
            this.htCheckBoxIsAllNotHoliday1.Enabled = false;

            //填充信息
            this.htCheckBoxDayWeek1.Checked = true;
            // The first schedule defaults to all seven weekdays checked and the whole current day.
            // This is the schedule SignData sends in WeekDay, StartTime and EndTime.
            this.htCheckBoxDayWeek2.Checked = true;
            this.htCheckBoxDayWeek3.Checked = true;
            this.htCheckBoxDayWeek4.Checked = true;
            this.htCheckBoxDayWeek5.Checked = true;
            this.htCheckBoxDayWeek6.Checked = true;
            this.htCheckBoxDayWeek7.Checked = true;
            this.htDateTimePickerStartTime.Value = DateTime.Now.Date;
            // The day ends one second before the next midnight. For example, today 00:00:00 to
            // today 23:59:59.
            this.htDateTimePickerEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htCheckBoxIsAllHoliday.Checked = false;
            this.htCheckBoxIsAllNotHoliday.Checked = false;
            // The second schedule starts with no weekday checked.
            this.htCheckBoxDayWeek11.Checked = false;
            this.htCheckBoxDayWeek12.Checked = false;
            this.htCheckBoxDayWeek13.Checked = false;
            this.htCheckBoxDayWeek14.Checked = false;
            this.htCheckBoxDayWeek15.Checked = false;
            this.htCheckBoxDayWeek16.Checked = false;
            this.htCheckBoxDayWeek17.Checked = false;
            // Same full-day range as the first schedule, but combined with no weekday checked.
            this.htDateTimePickerStartTime1.Value = DateTime.Now.Date;
            this.htDateTimePickerEndTime1.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htCheckBoxIsAllHoliday1.Checked = false;
            this.htCheckBoxIsAllNotHoliday1.Checked = false;

            //会员信息
            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxCardInfo.Text = "";
            this.htTextBoxTrainer.Text = "";
            this.htTextBoxRemark.Text = "";
            // Clears the designer's "0.00". An empty text would fail decimal.TryParse in SignData,
            // but SignData demands a course first, and BrowCourse always fills this box once a
            // course is chosen.
            this.htTextBoxCostMoney.Text = "";
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //写入日志
            string sLog = "进入窗口 ★散客报名";
            // The entry log is written on every open, before and regardless of the permission
            // check.
            _BLLLog.Add(sLog, HTLogType.SignSK, "");

            //权限
            if (!_SVROprt.CheckOprtFun(
              HTGlobalInfo.gsOprtSysID, "HTFrmTRSignSK_Save"))
            {
                // SignData does no permission check of its own, so this disabled button is what
                // blocks saving here.
                this.htButtonNormalSign.Enabled = false;
            }

            //初始化数据
            string sMsg = "";

            // The call replaces both lists through its out parameters. Only the course list is
            // kept in _listCourse.
            List<TRCourseTypeInfo> listCourseType = new List<TRCourseTypeInfo>();
            List<TRCourseInfo> listCourse = new List<TRCourseInfo>();

            try
            {
                // Guid.Parse sits inside the try, so a malformed shop ID is reported the same way
                // as a load failure.
                _BLLShopCourse.GetShopCourse(Guid.Parse(HTGlobalInfo.gsShopSysID),
                    out listCourseType, out listCourse);

            }
            catch (Exception ex)
            {
                // On failure the message is shown and _listCourse stays null.
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }

            // Reached only on success. This list is what BrowCourse hands to the course picker.
            this._listCourse = listCourse;
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        private void ResetData()
        {
            // Called only after a successful save. It clears the member, card and remark boxes so
            // the next walk-in can be entered.
            this.htTextBoxRemark.Text = "";
            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxCardInfo.Text = "";

            // Only the member side is reset. Course, trainer and price stay for the next walk-in.
            this._currEmp = null;
            this._currEmpCard = null;
        }

        /// <summary>
        /// 调整会员数据
        /// </summary>
        private void ChgEmp()
        {
            // Clears any earlier message, so an error from an earlier attempt does not linger
            // after a new lookup.
            WriteMsg("", false);

            // Surrounding spaces are removed before lookup. For example, " 1001 " is looked up as
            // "1001".
            string sEmpInfo = this.htTextBoxEmpInfo.Text.Trim();

            // Cleared before the lookup, so a failed check leaves no member selected while the
            // typed text stays in the box.
            _currEmp = null;

            string sMsg = "";
            // The lookup sits outside the try. Only exceptions from CheckEmpStatus are turned into
            // an on-screen message here.
            HREmpInfo model = _BLLEmp.GetModelByEmpInfo(sEmpInfo);

            try
            {
                // The lookup result is passed to CheckEmpStatus as it is. Its exception message is
                // the text staff see when the member is rejected.
                _BLLEmp.CheckEmpStatus(model);
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }

            // Reached only when the status check did not throw.
            _currEmp = model;

            // Replaces the typed text with the member's number and name.
            this.htTextBoxEmpInfo.Text = model.EmpNoName;
        }

        /// <summary>
        /// 调整卡片数据
        /// </summary>
        private void ChgCard()
        {
            // Clears the previous message, the same as ChgEmp does.
            WriteMsg("", false);

            string sCardInfo = this.htTextBoxCardInfo.Text.Trim();

            // Cleared first, so a failed card check leaves no card selected.
            _currEmpCard = null;

            string sMsg = "";
            // The card is looked up from the trimmed text. Only CheckCardStatus is guarded by the
            // try below.
            HREmpCardInfo model = _BLLEmpCard.GetModelByCardInfo(sCardInfo, false);

            try
            {
                _BLLEmpCard.CheckCardStatus(model);
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }

            // Only an accepted card is stored.
            _currEmpCard = model;

            // The typed text is replaced with the card's display number.
            this.htTextBoxCardInfo.Text = model.CardShowNo;
            // The card's member number is put into the member box, and ChgEmp resolves the member
            // from it. So a card also selects the member. If the member check fails, the card
            // stays selected while _currEmp is null.
            this.htTextBoxEmpInfo.Text = model.EmpNo;

            // ChgEmp clears the message again. If the card's member fails the status check, that
            // error is what is finally shown.
            ChgEmp();
        }

        /// <summary>
        /// 调整课程数据
        /// </summary>
        private void ChgCourse()
        {
            // Nothing to apply until BrowCourse has set a course.
            if (_currCourse == null)
            {
                return;
            }

            //是否可更改
            bool isMod = _currCourse.CanModify;

            // CanModify decides whether staff may override the course values for this signup.
            // Disabled controls can still be set from code below.
            this.htNumericUpDownTrainNum.Enabled = isMod;
            // The same CanModify flag governs the counts, limits, entry times, price and duration
            // together.
            this.htNumericUpDownDefaultRegNum.Enabled = isMod;
            this.htNumericUpDownEmpLimit.Enabled = isMod;
            this.htNumericUpDownInBefore.Enabled = isMod;
            this.htNumericUpDownOutAfter.Enabled = isMod;
            this.htNumericUpDownTrainPrice.Enabled = isMod;
            this.htNumericUpDownTrainTime.Enabled = isMod;

            //数值
            this.htNumericUpDownTrainPrice.Value = _currCourse.TrainPrice;
            // NumericUpDown throws ArgumentOutOfRangeException if a value lies outside the
            // control's range. The designer sets that range to 0 to 10000, so every course value
            // must fit it. Setting the price above raises ValueChanged only when the new price
            // differs from the shown one. Only then is the receivable amount refreshed.
            this.htNumericUpDownEmpLimit.Value = _currCourse.EmpLimit;
            // These settings have no ValueChanged handler, so assigning them changes only what
            // SignData later reads.
            this.htNumericUpDownTrainNum.Value = _currCourse.TrainNum;
            this.htNumericUpDownDefaultRegNum.Value = _currCourse.DefaultRegNum;
            this.htNumericUpDownTrainTime.Value = _currCourse.TrainTime;
            this.htNumericUpDownInBefore.Value = _currCourse.InBefore;
            this.htNumericUpDownOutAfter.Value = _currCourse.OutAfter;

            // Until a course is chosen this list stays null, and BrowTrainer does nothing.
            this._listTrainer = _BLLEmp.GetModelByType(_currCourse.TrainerType);

            // A trainer picked for an earlier course is kept only if their type matches the new
            // course's trainer type.
            if (_currTrainer != null
                && _currTrainer.EmpType != _currCourse.TrainerType)
            {
                // The text box is cleared together with the field, so the screen never shows a
                // trainer that is not selected.
                _currTrainer = null;
                this.htTextBoxTrainer.Text = "";
            }

            // When no trainer is kept, the first one of the required type becomes the default. If
            // the list is empty, the trainer stays null and SignData refuses to save.
            if (_currTrainer == null && _listTrainer.Count > 0)
            {
                // Example: if the course's trainer type gives three trainers, the first of them
                // becomes the default until BrowTrainer picks another.
                _currTrainer = _listTrainer[0];
                this.htTextBoxTrainer.Text = _currTrainer.EmpNoName;
            }
        }

        /// <summary>
        /// 设置附加信息
        /// </summary>
        private void SetAddInfo()
        {
            // Price changes before any course is chosen leave the receivable box untouched.
            if (_currCourse == null)
            {
                // Also covers InitWin's zeroing of the price before any course exists.
                return;
            }

            // The receivable amount mirrors the price, formatted with two decimals, e.g. 120.5
            // shows as 120.50. It uses the current culture, as Convert.ToDecimal does when reading
            // it back.
            decimal price = this.htNumericUpDownTrainPrice.Value;

            this.htTextBoxCostMoney.Text = price.ToString("0.00");

        }

        /// <summary>
        /// 调整报名数据
        /// </summary>
        private void ChgSignData()
        {
            // Refreshes the receivable amount by delegating to SetAddInfo, with no logic of its
            // own.
            SetAddInfo();
        }


        /// <summary>
        /// 单价变化
        /// </summary>
        private void ChgPrice()
        {
            // Reached from the price control's ValueChanged event. It refreshes the receivable
            // amount through SetAddInfo.
            SetAddInfo();
        }


        /// <summary>
        /// 查看课程
        /// </summary>
        private void BrowCourse()
        {
            // A modal picker. Its chosen course comes back through _model when it closes with OK.
            HTFrmBrowCourse win = new HTFrmBrowCourse();
            // Hands the picker the course list that OpenWin loaded for this shop.
            win._listModel = this._listCourse;

            // Any result other than OK leaves the current course, values and trainer as they were.
            if (win.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen course must be applied by ChgCourse before a trainer can be browsed.
                _currCourse = win._model;

                // Shows the course name in the read-only course box.
                this.htTextBoxCourse.Text = _currCourse.CourseName;

                // ChgCourse sets the price, which raises ValueChanged only if the price actually
                // changes.
                ChgCourse();

                // Needed when the new price equals the old one. Example: switching between two
                // courses that both cost 100.00 raises no ValueChanged, so this call is what
                // rewrites a hand-edited receivable amount back to 100.00.
                SetAddInfo();
            }

        }

        /// <summary>
        /// 查看教练
        /// </summary>
        private void BrowTrainer()
        {
            // No trainer list exists until a course has been chosen.
            if (_listTrainer == null)
            {
                return;
            }

            HTFrmBrowTrainer win = new HTFrmBrowTrainer();
            // Offers only the trainers of the current course's trainer type.
            win._listModel = this._listTrainer;
            if (win.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The picked trainer replaces the default one from ChgCourse.
                _currTrainer = win._model;

                this.htTextBoxTrainer.Text = _currTrainer.EmpNoName;
            }

        }

        /// <summary>
        /// 报名数据
        /// </summary>
        private void SignData()
        {
            // Clears any earlier message before validation starts.
            WriteMsg("", false);
            string sMsg = "";

            // Checked in the order member, course, trainer. Only the first missing one is
            // reported.
            if (_currEmp == null)
            {
                sMsg = "请选择学员";
                WriteMsg(sMsg, true);
                return;
            }
            if (_currCourse == null)
            {
                sMsg = "请选择课程";
                WriteMsg(sMsg, true);
                return;
            }
            if (_currTrainer == null)
            {
                sMsg = "请选择教练";
                WriteMsg(sMsg, true);
                return;
            }

            //判断消费金额
            decimal costValue;
            // Parsed with the current culture. For example, "120.50" gives 120.50, while text such
            // as "12o" fails and stops the signup here.
            if (!decimal.TryParse(this.htTextBoxCostMoney.Text, out costValue))
            {
                sMsg = "请输入正确的应收金额";
                WriteMsg(sMsg, true);
                return;
            }

            // The amount charged is read back from the receivable text box, not recomputed from
            // the price. That box is editable, so whatever staff typed there is what the payment
            // dialog receives.
            HTFrmPay frm = new HTFrmPay();
            frm.HTShowEmp = true;
            // The receivable amount, possibly edited by hand, is passed to the payment dialog as
            // the amount to collect.
            frm.HTCostValue = costValue;
            // Cancelling the payment dialog returns before anything is built or saved.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                // No payment data is used and nothing is saved.
                return;
            }

            //开始报名
            BillTrainSignInfo signInfo = new BillTrainSignInfo();

            // The chosen course goes along, while the editable values below are sent separately as
            // they appear in the controls.
            signInfo.Course = _currCourse;

            // These four controls keep the default of zero decimal places, so their values are
            // whole before Convert.ToInt32. Total and per-visit counts keep two decimals and pass
            // through as decimal, e.g. 10.50.
            signInfo.EmpLimit = Convert.ToInt32(this.htNumericUpDownEmpLimit.Value);
            // Takes the price as shown in the control, which may differ from the course's
            // TrainPrice when CanModify allowed editing.
            signInfo.TrainPrice = this.htNumericUpDownTrainPrice.Value;
            signInfo.TrainNum = this.htNumericUpDownTrainNum.Value;
            signInfo.DefaultRegNum = this.htNumericUpDownDefaultRegNum.Value;
            signInfo.TrainTime = Convert.ToInt32(this.htNumericUpDownTrainTime.Value);
            signInfo.InBefore = Convert.ToInt32(this.htNumericUpDownInBefore.Value);
            signInfo.OutAfter = Convert.ToInt32(this.htNumericUpDownOutAfter.Value);

            // Folds the seven weekday flags of the first schedule into the one int stored in
            // WeekDay.
            int iWeekTemp = PelraRiaTime.GetWeekDay(this.htCheckBoxDayWeek1.Checked, this.htCheckBoxDayWeek2.Checked,
                this.htCheckBoxDayWeek3.Checked, this.htCheckBoxDayWeek4.Checked,
                this.htCheckBoxDayWeek5.Checked, this.htCheckBoxDayWeek6.Checked, this.htCheckBoxDayWeek7.Checked);

            // Holds the first schedule's folded weekday value. InitWin checks all seven days of
            // this schedule.
            signInfo.WeekDay = iWeekTemp;
            signInfo.IsAllHoliday = this.htCheckBoxIsAllHoliday.Checked;
            signInfo.IsAllNotHoliday = this.htCheckBoxIsAllNotHoliday.Checked;
            signInfo.StartTime = this.htDateTimePickerStartTime.Value;
            // The pickers show only hour and minute and are disabled. Their full values are
            // therefore the date the form opened at 00:00:00 and 23:59:59.
            signInfo.EndTime = this.htDateTimePickerEndTime.Value;

            // Same folding for the second schedule, which goes into WeekDay1.
            iWeekTemp = PelraRiaTime.GetWeekDay(this.htCheckBoxDayWeek11.Checked, this.htCheckBoxDayWeek12.Checked,
                this.htCheckBoxDayWeek13.Checked, this.htCheckBoxDayWeek14.Checked,
                this.htCheckBoxDayWeek15.Checked, this.htCheckBoxDayWeek16.Checked, this.htCheckBoxDayWeek17.Checked);

            // The second schedule's weekday value. InitWin leaves all seven of its boxes
            // unchecked.
            signInfo.WeekDay1 = iWeekTemp;
            signInfo.IsAllHoliday1 = this.htCheckBoxIsAllHoliday1.Checked;
            signInfo.IsAllNotHoliday1 = this.htCheckBoxIsAllNotHoliday1.Checked;
            signInfo.StartTime1 = this.htDateTimePickerStartTime1.Value;
            // Holds the same full-day range as the first schedule, from InitWin.
            signInfo.EndTime1 = this.htDateTimePickerEndTime1.Value;

            // A fresh list is built on every attempt.
            List<TrainSignDate> listSignDate = new List<TrainSignDate>();

            // The signup date list always holds a single entry, starting and ending at the moment
            // of signing.
            TrainSignDate dateTemp = new TrainSignDate();
            // DateTime.Now is read twice, so StartDay and EndDay can differ by a few ticks.
            dateTemp.StartDay = DateTime.Now;
            dateTemp.EndDay = DateTime.Now;

            listSignDate.Add(dateTemp);

            // The list is attached to the bill after its single entry has been added.
            signInfo.ListTrainSignDate = listSignDate;



            // The member selected by ChgEmp, directly or through a card.
            signInfo.Emp = _currEmp;
            // The card is optional here and may be null; member, course and trainer are not.
            signInfo.EmpCard = _currEmpCard;
            signInfo.Trainer = _currTrainer;
            // Free text, sent as typed. ResetData clears it after a successful save.
            signInfo.Remark = this.htTextBoxRemark.Text;

            

            // Payment figures come from the dialog. Run, service and low-POS values are always 0
            // for this signup.
            signInfo.PayInfo.ListPay = frm.HTListPay;
            // RealValue is the amount actually paid. CostValue echoes the receivable amount that
            // was passed into the dialog.
            signInfo.PayInfo.RealValue = frm.HTRealValue;
            signInfo.PayInfo.CostValue = frm.HTCostValue;
            signInfo.PayInfo.RunValue = 0;
            signInfo.PayInfo.DiscountValue = frm.HTDiscountValue;
            signInfo.PayInfo.PresentValue = frm.HTPresentValue;
            signInfo.PayInfo.ServiceValue = 0;
            signInfo.PayInfo.LowPosValue = 0;
            signInfo.PayInfo.ZeroValue = frm.HTZeroValue;
            signInfo.PayInfo.PayCash = frm.HTPayCash;
            // PayCash and PayCharge come straight from the dialog's properties, like the other
            // figures above.
            signInfo.PayInfo.PayCharge = frm.HTPayCharge;


            // Filled only by a successful save. The print call below uses it.
            string sBillNo = "";//单据号
            try
            {
                // Every selection, schedule and payment figure above travels in this one object.
                sBillNo = _SVRTrain.SaveTrainSignSK(signInfo);
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                // On failure, the error is shown, and neither ResetData nor printing runs.
                return;
            }

            // Inputs are cleared only after a successful save. On failure, everything stays for a
            // retry.
            ResetData();
            // Reports the amount actually paid, e.g. 100.00, not the receivable amount.
            sMsg = "报名成功，付款金额:" + frm.HTRealValue.ToString("0.00");
            // Written as a normal message, not an error, the second argument being false.
            WriteMsg(sMsg, false);

            // Prints with the bill number returned by the save. The record type goes as its enum
            // number in text.
            _SVRRecordPrint.PrintRecord(((int)HTRecordPrint.TrainSign).ToString(), sBillNo,false);
        }

        #region 页面事件

        /// <summary>
        /// Enter in the member box resolves the member through ChgEmp.
        /// </summary>
        void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgEmp();
            }
        }

        /// <summary>
        /// Enter in the card box resolves the card, and with it the card's member, through ChgCard.
        /// </summary>
        void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgCard();
            }
        }

        void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Clears only the member. A card selected earlier stays selected.
            _currEmp = null;
            this.htTextBoxEmpInfo.Text = "";
            // Focus returns to the member box so the next member can be typed right away.
            this.htTextBoxEmpInfo.Focus();
        }
        void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Clears only the card. The member it resolved stays selected.
            _currEmpCard = null;
            this.htTextBoxCardInfo.Text = "";
            // Focus returns to the card box so a new card can be entered.
            this.htTextBoxCardInfo.Focus();
        }
        /// <summary>
        /// This only fires while the button is enabled. OpenWin disables it when the operator lacks
        /// HTFrmTRSignSK_Save.
        /// </summary>
        void htButtonNormalSign_Click(object sender, EventArgs e)
        {
            SignData();
        }
        /// <summary>
        /// Forwards every price change, whether from the user or from code, to ChgPrice.
        /// </summary>
        void htNumericUpDownTrainPrice_ValueChanged(object sender, EventArgs e)
        {
            ChgPrice();
        }
        /// <summary>
        /// BrowTrainer returns at once until a course has loaded the trainer list.
        /// </summary>
        void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            BrowTrainer();
        }
        /// <summary>
        /// Opens the course picker. An OK result applies the course and refreshes the receivable
        /// amount.
        /// </summary>
        void htButtonNormalBrowCourse_Click(object sender, EventArgs e)
        {
            BrowCourse();
        }

        #endregion

        #region 界面布局

        /// <summary>
        /// Container for designer-created components. It is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The standard Dispose pattern. components is released only on an explicit dispose, and
        /// the base class then releases the rest.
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
        /// Builds the two panels. The left one holds the course box, the price and counts, and both
        /// schedules. The right one holds the member, card, trainer, remark and receivable boxes
        /// and the sign button. Every numeric control gets a Maximum of 10000. Price, total classes
        /// and classes per visit get two decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmTRSignSK));
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabel18 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDefaultRegNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowCourse = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCourse = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAllHoliday1 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek11 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek17 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek16 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek15 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek14 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek13 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek12 = new MIROVIA.Controls.HTCheckBox();
            this.htDateTimePickerEndTime1 = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartTime1 = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAllNotHoliday1 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsAllHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek1 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek7 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek6 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek5 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek4 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek3 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDayWeek2 = new MIROVIA.Controls.HTCheckBox();
            this.htDateTimePickerEndTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAllNotHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutAfter = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownInBefore = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainPrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEmpLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowTrainer = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel16 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCostMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTrainer = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSign = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDefaultRegNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainNum)).BeginInit();
            this.htPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(857, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanel2);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Size = new System.Drawing.Size(857, 609);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htLabel18);
            this.htPanel1.Controls.Add(this.htNumericUpDownDefaultRegNum);
            this.htPanel1.Controls.Add(this.htLabel17);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowCourse);
            this.htPanel1.Controls.Add(this.htTextBoxCourse);
            this.htPanel1.Controls.Add(this.htLabel14);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllHoliday1);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek11);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek17);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek16);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek15);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek14);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek13);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek12);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndTime1);
            this.htPanel1.Controls.Add(this.htLabel12);
            this.htPanel1.Controls.Add(this.htDateTimePickerStartTime1);
            this.htPanel1.Controls.Add(this.htLabel13);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllNotHoliday1);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllHoliday);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek1);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek7);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek6);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek5);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek4);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek3);
            this.htPanel1.Controls.Add(this.htCheckBoxDayWeek2);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndTime);
            this.htPanel1.Controls.Add(this.htLabel8);
            this.htPanel1.Controls.Add(this.htDateTimePickerStartTime);
            this.htPanel1.Controls.Add(this.htLabel9);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllNotHoliday);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htNumericUpDownOutAfter);
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htNumericUpDownInBefore);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htNumericUpDownTrainPrice);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htNumericUpDownEmpLimit);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htNumericUpDownTrainTime);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Controls.Add(this.htNumericUpDownTrainNum);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(418, 609);
            this.htPanel1.TabIndex = 0;
            // 
            // htLabel18
            // 
            this.htLabel18.AutoSize = true;
            this.htLabel18.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel18.Location = new System.Drawing.Point(203, 134);
            this.htLabel18.Name = "htLabel18";
            this.htLabel18.Size = new System.Drawing.Size(88, 16);
            this.htLabel18.TabIndex = 295;
            this.htLabel18.Text = "单次上课数";
            // 
            // htNumericUpDownDefaultRegNum
            // 
            this.htNumericUpDownDefaultRegNum.DecimalPlaces = 2;
            this.htNumericUpDownDefaultRegNum.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownDefaultRegNum.Location = new System.Drawing.Point(297, 129);
            this.htNumericUpDownDefaultRegNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownDefaultRegNum.Name = "htNumericUpDownDefaultRegNum";
            this.htNumericUpDownDefaultRegNum.Size = new System.Drawing.Size(99, 26);
            this.htNumericUpDownDefaultRegNum.TabIndex = 294;
            this.htNumericUpDownDefaultRegNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel17
            // 
            this.htLabel17.BackColor = System.Drawing.Color.Black;
            this.htLabel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel17.Location = new System.Drawing.Point(417, 0);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(1, 609);
            this.htLabel17.TabIndex = 293;
            this.htLabel17.Text = "延后出场";
            // 
            // htButtonNormalBrowCourse
            // 
            this.htButtonNormalBrowCourse.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCourse.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCourse.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTAlphaMouse = 64;
            this.htButtonNormalBrowCourse.HTAlphaNormal = 180;
            this.htButtonNormalBrowCourse.HTAlphaSelect = 48;
            this.htButtonNormalBrowCourse.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCourse.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCourse.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCourse.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourse.HTImage = null;
            this.htButtonNormalBrowCourse.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCourse.HTShowFrame = true;
            this.htButtonNormalBrowCourse.HTShowImage = true;
            this.htButtonNormalBrowCourse.HTShowSelect = false;
            this.htButtonNormalBrowCourse.HTShowText = true;
            this.htButtonNormalBrowCourse.HTSysID = "";
            this.htButtonNormalBrowCourse.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowCourse.HTTextDiffImage = 5;
            this.htButtonNormalBrowCourse.Location = new System.Drawing.Point(367, 28);
            this.htButtonNormalBrowCourse.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCourse.Name = "htButtonNormalBrowCourse";
            this.htButtonNormalBrowCourse.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCourse.TabIndex = 292;
            this.htButtonNormalBrowCourse.TabStop = false;
            this.htButtonNormalBrowCourse.Text = "...";
            // 
            // htTextBoxCourse
            // 
            this.htTextBoxCourse.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCourse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCourse.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCourse.Location = new System.Drawing.Point(96, 23);
            this.htTextBoxCourse.Name = "htTextBoxCourse";
            this.htTextBoxCourse.ReadOnly = true;
            this.htTextBoxCourse.Size = new System.Drawing.Size(258, 30);
            this.htTextBoxCourse.TabIndex = 290;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel14.Location = new System.Drawing.Point(19, 28);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(72, 16);
            this.htLabel14.TabIndex = 291;
            this.htLabel14.Text = "培训课程";
            // 
            // htCheckBoxIsAllHoliday1
            // 
            this.htCheckBoxIsAllHoliday1.AutoSize = true;
            this.htCheckBoxIsAllHoliday1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllHoliday1.Location = new System.Drawing.Point(180, 568);
            this.htCheckBoxIsAllHoliday1.Name = "htCheckBoxIsAllHoliday1";
            this.htCheckBoxIsAllHoliday1.Size = new System.Drawing.Size(136, 20);
            this.htCheckBoxIsAllHoliday1.TabIndex = 287;
            this.htCheckBoxIsAllHoliday1.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek11
            // 
            this.htCheckBoxDayWeek11.AutoSize = true;
            this.htCheckBoxDayWeek11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek11.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek11.Location = new System.Drawing.Point(25, 445);
            this.htCheckBoxDayWeek11.Name = "htCheckBoxDayWeek11";
            this.htCheckBoxDayWeek11.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek11.TabIndex = 279;
            this.htCheckBoxDayWeek11.Text = "周一";
            this.htCheckBoxDayWeek11.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek17
            // 
            this.htCheckBoxDayWeek17.AutoSize = true;
            this.htCheckBoxDayWeek17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek17.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek17.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek17.Location = new System.Drawing.Point(241, 483);
            this.htCheckBoxDayWeek17.Name = "htCheckBoxDayWeek17";
            this.htCheckBoxDayWeek17.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek17.TabIndex = 285;
            this.htCheckBoxDayWeek17.Text = "周日";
            this.htCheckBoxDayWeek17.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek16
            // 
            this.htCheckBoxDayWeek16.AutoSize = true;
            this.htCheckBoxDayWeek16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek16.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek16.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek16.Location = new System.Drawing.Point(149, 483);
            this.htCheckBoxDayWeek16.Name = "htCheckBoxDayWeek16";
            this.htCheckBoxDayWeek16.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek16.TabIndex = 284;
            this.htCheckBoxDayWeek16.Text = "周六";
            this.htCheckBoxDayWeek16.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek15
            // 
            this.htCheckBoxDayWeek15.AutoSize = true;
            this.htCheckBoxDayWeek15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek15.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek15.Location = new System.Drawing.Point(57, 483);
            this.htCheckBoxDayWeek15.Name = "htCheckBoxDayWeek15";
            this.htCheckBoxDayWeek15.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek15.TabIndex = 283;
            this.htCheckBoxDayWeek15.Text = "周五";
            this.htCheckBoxDayWeek15.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek14
            // 
            this.htCheckBoxDayWeek14.AutoSize = true;
            this.htCheckBoxDayWeek14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek14.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek14.Location = new System.Drawing.Point(301, 445);
            this.htCheckBoxDayWeek14.Name = "htCheckBoxDayWeek14";
            this.htCheckBoxDayWeek14.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek14.TabIndex = 282;
            this.htCheckBoxDayWeek14.Text = "周四";
            this.htCheckBoxDayWeek14.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek13
            // 
            this.htCheckBoxDayWeek13.AutoSize = true;
            this.htCheckBoxDayWeek13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek13.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek13.Location = new System.Drawing.Point(209, 445);
            this.htCheckBoxDayWeek13.Name = "htCheckBoxDayWeek13";
            this.htCheckBoxDayWeek13.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek13.TabIndex = 281;
            this.htCheckBoxDayWeek13.Text = "周三";
            this.htCheckBoxDayWeek13.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek12
            // 
            this.htCheckBoxDayWeek12.AutoSize = true;
            this.htCheckBoxDayWeek12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek12.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek12.Location = new System.Drawing.Point(117, 445);
            this.htCheckBoxDayWeek12.Name = "htCheckBoxDayWeek12";
            this.htCheckBoxDayWeek12.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek12.TabIndex = 280;
            this.htCheckBoxDayWeek12.Text = "周二";
            this.htCheckBoxDayWeek12.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndTime1
            // 
            this.htDateTimePickerEndTime1.CustomFormat = " HH : mm";
            this.htDateTimePickerEndTime1.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerEndTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime1.Location = new System.Drawing.Point(301, 526);
            this.htDateTimePickerEndTime1.Name = "htDateTimePickerEndTime1";
            this.htDateTimePickerEndTime1.ShowUpDown = true;
            this.htDateTimePickerEndTime1.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerEndTime1.TabIndex = 278;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel12.Location = new System.Drawing.Point(223, 531);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(72, 16);
            this.htLabel12.TabIndex = 289;
            this.htLabel12.Text = "结束时间";
            // 
            // htDateTimePickerStartTime1
            // 
            this.htDateTimePickerStartTime1.CustomFormat = " HH : mm";
            this.htDateTimePickerStartTime1.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerStartTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime1.Location = new System.Drawing.Point(96, 526);
            this.htDateTimePickerStartTime1.Name = "htDateTimePickerStartTime1";
            this.htDateTimePickerStartTime1.ShowUpDown = true;
            this.htDateTimePickerStartTime1.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerStartTime1.TabIndex = 277;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel13.Location = new System.Drawing.Point(18, 531);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(72, 16);
            this.htLabel13.TabIndex = 288;
            this.htLabel13.Text = "开始时间";
            // 
            // htCheckBoxIsAllNotHoliday1
            // 
            this.htCheckBoxIsAllNotHoliday1.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllNotHoliday1.Location = new System.Drawing.Point(54, 568);
            this.htCheckBoxIsAllNotHoliday1.Name = "htCheckBoxIsAllNotHoliday1";
            this.htCheckBoxIsAllNotHoliday1.Size = new System.Drawing.Size(120, 20);
            this.htCheckBoxIsAllNotHoliday1.TabIndex = 286;
            this.htCheckBoxIsAllNotHoliday1.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAllHoliday
            // 
            this.htCheckBoxIsAllHoliday.AutoSize = true;
            this.htCheckBoxIsAllHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllHoliday.Location = new System.Drawing.Point(180, 397);
            this.htCheckBoxIsAllHoliday.Name = "htCheckBoxIsAllHoliday";
            this.htCheckBoxIsAllHoliday.Size = new System.Drawing.Size(136, 20);
            this.htCheckBoxIsAllHoliday.TabIndex = 271;
            this.htCheckBoxIsAllHoliday.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek1
            // 
            this.htCheckBoxDayWeek1.AutoSize = true;
            this.htCheckBoxDayWeek1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek1.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek1.Location = new System.Drawing.Point(25, 263);
            this.htCheckBoxDayWeek1.Name = "htCheckBoxDayWeek1";
            this.htCheckBoxDayWeek1.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek1.TabIndex = 263;
            this.htCheckBoxDayWeek1.Text = "周一";
            this.htCheckBoxDayWeek1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek7
            // 
            this.htCheckBoxDayWeek7.AutoSize = true;
            this.htCheckBoxDayWeek7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek7.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek7.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek7.Location = new System.Drawing.Point(241, 301);
            this.htCheckBoxDayWeek7.Name = "htCheckBoxDayWeek7";
            this.htCheckBoxDayWeek7.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek7.TabIndex = 269;
            this.htCheckBoxDayWeek7.Text = "周日";
            this.htCheckBoxDayWeek7.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek6
            // 
            this.htCheckBoxDayWeek6.AutoSize = true;
            this.htCheckBoxDayWeek6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek6.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek6.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDayWeek6.Location = new System.Drawing.Point(149, 301);
            this.htCheckBoxDayWeek6.Name = "htCheckBoxDayWeek6";
            this.htCheckBoxDayWeek6.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek6.TabIndex = 268;
            this.htCheckBoxDayWeek6.Text = "周六";
            this.htCheckBoxDayWeek6.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek5
            // 
            this.htCheckBoxDayWeek5.AutoSize = true;
            this.htCheckBoxDayWeek5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek5.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek5.Location = new System.Drawing.Point(57, 301);
            this.htCheckBoxDayWeek5.Name = "htCheckBoxDayWeek5";
            this.htCheckBoxDayWeek5.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek5.TabIndex = 267;
            this.htCheckBoxDayWeek5.Text = "周五";
            this.htCheckBoxDayWeek5.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek4
            // 
            this.htCheckBoxDayWeek4.AutoSize = true;
            this.htCheckBoxDayWeek4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek4.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek4.Location = new System.Drawing.Point(301, 263);
            this.htCheckBoxDayWeek4.Name = "htCheckBoxDayWeek4";
            this.htCheckBoxDayWeek4.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek4.TabIndex = 266;
            this.htCheckBoxDayWeek4.Text = "周四";
            this.htCheckBoxDayWeek4.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek3
            // 
            this.htCheckBoxDayWeek3.AutoSize = true;
            this.htCheckBoxDayWeek3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek3.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek3.Location = new System.Drawing.Point(209, 263);
            this.htCheckBoxDayWeek3.Name = "htCheckBoxDayWeek3";
            this.htCheckBoxDayWeek3.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek3.TabIndex = 265;
            this.htCheckBoxDayWeek3.Text = "周三";
            this.htCheckBoxDayWeek3.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDayWeek2
            // 
            this.htCheckBoxDayWeek2.AutoSize = true;
            this.htCheckBoxDayWeek2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDayWeek2.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxDayWeek2.Location = new System.Drawing.Point(117, 263);
            this.htCheckBoxDayWeek2.Name = "htCheckBoxDayWeek2";
            this.htCheckBoxDayWeek2.Size = new System.Drawing.Size(56, 20);
            this.htCheckBoxDayWeek2.TabIndex = 264;
            this.htCheckBoxDayWeek2.Text = "周二";
            this.htCheckBoxDayWeek2.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndTime
            // 
            this.htDateTimePickerEndTime.CustomFormat = " HH : mm";
            this.htDateTimePickerEndTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime.Location = new System.Drawing.Point(299, 346);
            this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
            this.htDateTimePickerEndTime.ShowUpDown = true;
            this.htDateTimePickerEndTime.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerEndTime.TabIndex = 262;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel8.Location = new System.Drawing.Point(221, 351);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(72, 16);
            this.htLabel8.TabIndex = 273;
            this.htLabel8.Text = "结束时间";
            // 
            // htDateTimePickerStartTime
            // 
            this.htDateTimePickerStartTime.CustomFormat = " HH : mm";
            this.htDateTimePickerStartTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htDateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime.Location = new System.Drawing.Point(96, 346);
            this.htDateTimePickerStartTime.Name = "htDateTimePickerStartTime";
            this.htDateTimePickerStartTime.ShowUpDown = true;
            this.htDateTimePickerStartTime.Size = new System.Drawing.Size(97, 26);
            this.htDateTimePickerStartTime.TabIndex = 261;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel9.Location = new System.Drawing.Point(18, 351);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(72, 16);
            this.htLabel9.TabIndex = 272;
            this.htLabel9.Text = "开始时间";
            // 
            // htCheckBoxIsAllNotHoliday
            // 
            this.htCheckBoxIsAllNotHoliday.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxIsAllNotHoliday.Location = new System.Drawing.Point(54, 397);
            this.htCheckBoxIsAllNotHoliday.Name = "htCheckBoxIsAllNotHoliday";
            this.htCheckBoxIsAllNotHoliday.Size = new System.Drawing.Size(120, 20);
            this.htCheckBoxIsAllNotHoliday.TabIndex = 270;
            this.htCheckBoxIsAllNotHoliday.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday.UseVisualStyleBackColor = true;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel6.Location = new System.Drawing.Point(221, 225);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(72, 16);
            this.htLabel6.TabIndex = 257;
            this.htLabel6.Text = "延后出场";
            // 
            // htNumericUpDownOutAfter
            // 
            this.htNumericUpDownOutAfter.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownOutAfter.Location = new System.Drawing.Point(299, 220);
            this.htNumericUpDownOutAfter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownOutAfter.Name = "htNumericUpDownOutAfter";
            this.htNumericUpDownOutAfter.Size = new System.Drawing.Size(97, 26);
            this.htNumericUpDownOutAfter.TabIndex = 256;
            this.htNumericUpDownOutAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel5.Location = new System.Drawing.Point(19, 225);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(72, 16);
            this.htLabel5.TabIndex = 255;
            this.htLabel5.Text = "提前入场";
            // 
            // htNumericUpDownInBefore
            // 
            this.htNumericUpDownInBefore.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownInBefore.Location = new System.Drawing.Point(97, 220);
            this.htNumericUpDownInBefore.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownInBefore.Name = "htNumericUpDownInBefore";
            this.htNumericUpDownInBefore.Size = new System.Drawing.Size(96, 26);
            this.htNumericUpDownInBefore.TabIndex = 254;
            this.htNumericUpDownInBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(28, 79);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(60, 24);
            this.htLabel4.TabIndex = 253;
            this.htLabel4.Text = "价格";
            // 
            // htNumericUpDownTrainPrice
            // 
            this.htNumericUpDownTrainPrice.DecimalPlaces = 2;
            this.htNumericUpDownTrainPrice.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownTrainPrice.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownTrainPrice.Location = new System.Drawing.Point(97, 74);
            this.htNumericUpDownTrainPrice.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownTrainPrice.Name = "htNumericUpDownTrainPrice";
            this.htNumericUpDownTrainPrice.Size = new System.Drawing.Size(205, 35);
            this.htNumericUpDownTrainPrice.TabIndex = 252;
            this.htNumericUpDownTrainPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel2.Location = new System.Drawing.Point(221, 177);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(72, 16);
            this.htLabel2.TabIndex = 251;
            this.htLabel2.Text = "报名限额";
            // 
            // htNumericUpDownEmpLimit
            // 
            this.htNumericUpDownEmpLimit.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownEmpLimit.Location = new System.Drawing.Point(299, 172);
            this.htNumericUpDownEmpLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownEmpLimit.Name = "htNumericUpDownEmpLimit";
            this.htNumericUpDownEmpLimit.Size = new System.Drawing.Size(97, 26);
            this.htNumericUpDownEmpLimit.TabIndex = 250;
            this.htNumericUpDownEmpLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel1.Location = new System.Drawing.Point(19, 177);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 16);
            this.htLabel1.TabIndex = 249;
            this.htLabel1.Text = "上课时长";
            // 
            // htNumericUpDownTrainTime
            // 
            this.htNumericUpDownTrainTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownTrainTime.Location = new System.Drawing.Point(97, 172);
            this.htNumericUpDownTrainTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownTrainTime.Name = "htNumericUpDownTrainTime";
            this.htNumericUpDownTrainTime.Size = new System.Drawing.Size(96, 26);
            this.htNumericUpDownTrainTime.TabIndex = 248;
            this.htNumericUpDownTrainTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel3.Location = new System.Drawing.Point(19, 134);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(72, 16);
            this.htLabel3.TabIndex = 247;
            this.htLabel3.Text = "总上课数";
            // 
            // htNumericUpDownTrainNum
            // 
            this.htNumericUpDownTrainNum.DecimalPlaces = 2;
            this.htNumericUpDownTrainNum.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownTrainNum.Location = new System.Drawing.Point(97, 129);
            this.htNumericUpDownTrainNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownTrainNum.Name = "htNumericUpDownTrainNum";
            this.htNumericUpDownTrainNum.Size = new System.Drawing.Size(96, 26);
            this.htNumericUpDownTrainNum.TabIndex = 246;
            this.htNumericUpDownTrainNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htButtonNormalClearCard);
            this.htPanel2.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanel2.Controls.Add(this.htButtonNormalBrowTrainer);
            this.htPanel2.Controls.Add(this.htTextBoxRemark);
            this.htPanel2.Controls.Add(this.htLabel16);
            this.htPanel2.Controls.Add(this.htTextBoxCardInfo);
            this.htPanel2.Controls.Add(this.htLabel15);
            this.htPanel2.Controls.Add(this.htTextBoxCostMoney);
            this.htPanel2.Controls.Add(this.htLabel11);
            this.htPanel2.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanel2.Controls.Add(this.htLabel10);
            this.htPanel2.Controls.Add(this.htTextBoxTrainer);
            this.htPanel2.Controls.Add(this.htLabel7);
            this.htPanel2.Controls.Add(this.htButtonNormalSign);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(418, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(439, 609);
            this.htPanel2.TabIndex = 106;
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
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearCard.HTTextDiffImage = 5;
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(326, 122);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 233;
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
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(326, 76);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 232;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htButtonNormalBrowTrainer
            // 
            this.htButtonNormalBrowTrainer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTrainer.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowTrainer.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTAlphaMouse = 64;
            this.htButtonNormalBrowTrainer.HTAlphaNormal = 180;
            this.htButtonNormalBrowTrainer.HTAlphaSelect = 48;
            this.htButtonNormalBrowTrainer.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTrainer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTrainer.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTrainer.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTImage = null;
            this.htButtonNormalBrowTrainer.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTrainer.HTShowFrame = true;
            this.htButtonNormalBrowTrainer.HTShowImage = true;
            this.htButtonNormalBrowTrainer.HTShowSelect = false;
            this.htButtonNormalBrowTrainer.HTShowText = true;
            this.htButtonNormalBrowTrainer.HTSysID = "";
            this.htButtonNormalBrowTrainer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowTrainer.HTTextDiffImage = 5;
            this.htButtonNormalBrowTrainer.Location = new System.Drawing.Point(326, 183);
            this.htButtonNormalBrowTrainer.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTrainer.Name = "htButtonNormalBrowTrainer";
            this.htButtonNormalBrowTrainer.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTrainer.TabIndex = 231;
            this.htButtonNormalBrowTrainer.TabStop = false;
            this.htButtonNormalBrowTrainer.Text = "...";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(77, 243);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(280, 90);
            this.htTextBoxRemark.TabIndex = 227;
            // 
            // htLabel16
            // 
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel16.Location = new System.Drawing.Point(15, 248);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new System.Drawing.Size(49, 20);
            this.htLabel16.TabIndex = 228;
            this.htLabel16.Text = "备注";
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(77, 122);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(236, 30);
            this.htTextBoxCardInfo.TabIndex = 224;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(22, 127);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(49, 20);
            this.htLabel15.TabIndex = 225;
            this.htLabel15.Text = "卡片";
            // 
            // htTextBoxCostMoney
            // 
            this.htTextBoxCostMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCostMoney.Location = new System.Drawing.Point(114, 434);
            this.htTextBoxCostMoney.Name = "htTextBoxCostMoney";
            this.htTextBoxCostMoney.Size = new System.Drawing.Size(164, 44);
            this.htTextBoxCostMoney.TabIndex = 223;
            this.htTextBoxCostMoney.Text = "0.00";
            this.htTextBoxCostMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel11.Location = new System.Drawing.Point(141, 389);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(110, 24);
            this.htLabel11.TabIndex = 222;
            this.htLabel11.Text = "应收金额";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(77, 73);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(236, 30);
            this.htTextBoxEmpInfo.TabIndex = 217;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(22, 78);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(49, 20);
            this.htLabel10.TabIndex = 219;
            this.htLabel10.Text = "会员";
            // 
            // htTextBoxTrainer
            // 
            this.htTextBoxTrainer.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTrainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTrainer.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTrainer.Location = new System.Drawing.Point(77, 180);
            this.htTextBoxTrainer.Name = "htTextBoxTrainer";
            this.htTextBoxTrainer.Size = new System.Drawing.Size(236, 30);
            this.htTextBoxTrainer.TabIndex = 214;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(22, 185);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 216;
            this.htLabel7.Text = "教练";
            // 
            // htButtonNormalSign
            // 
            this.htButtonNormalSign.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSign.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSign.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSign.HTAlphaMouse = 140;
            this.htButtonNormalSign.HTAlphaNormal = 180;
            this.htButtonNormalSign.HTAlphaSelect = 48;
            this.htButtonNormalSign.HTAlphaSelectMouse = 80;
            this.htButtonNormalSign.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSign.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSign.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSign.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSign.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSign.HTImage = null;
            this.htButtonNormalSign.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSign.HTShowFrame = true;
            this.htButtonNormalSign.HTShowImage = true;
            this.htButtonNormalSign.HTShowSelect = false;
            this.htButtonNormalSign.HTShowText = true;
            this.htButtonNormalSign.HTSysID = "";
            this.htButtonNormalSign.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSign.HTTextDiffImage = 5;
            this.htButtonNormalSign.Location = new System.Drawing.Point(121, 505);
            this.htButtonNormalSign.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSign.Name = "htButtonNormalSign";
            this.htButtonNormalSign.Size = new System.Drawing.Size(150, 60);
            this.htButtonNormalSign.TabIndex = 102;
            this.htButtonNormalSign.Text = "报 名";
            // 
            // HTFrmTRSignSK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTRSignSK";
            this.Size = new System.Drawing.Size(857, 647);
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDefaultRegNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainNum)).EndInit();
            this.htPanel2.ResumeLayout(false);
            this.htPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent. The methods above reach them only through these
        /// fields.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllHoliday1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek11;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek17;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek16;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek15;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek14;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek13;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek12;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime1;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartTime1;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllNotHoliday1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllHoliday;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek7;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek4;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDayWeek2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartTime;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllNotHoliday;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutAfter;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInBefore;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainPrice;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEmpLimit;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainTime;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainNum;
        private MIROVIA.Controls.HTTextBox htTextBoxCourse;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCourse;
        private MIROVIA.Controls.HTLabel htLabel17;
        private MIROVIA.Controls.HTLabel htLabel18;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDefaultRegNum;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearCard;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearEmp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowTrainer;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel16;
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTTextBox htTextBoxCostMoney;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxTrainer;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSign;

        #endregion

    }
}
