/*
 * Runs a course sign-up screen where an operator picks a course, trainer, member and card, builds
 * a list of dated sign-up ranges with discounts, takes payment and saves a sign-up bill. The
 * constructor wires events, then InitWin blanks the controls and OpenWin loads the shop's courses
 * and all time sections. Choosing a course (BrowCourse then ChgCourse) copies its defaults into
 * the left panel, loads matching trainers and the course's time sections, and applies the first
 * section's weekday and time settings. The date buttons append non-overlapping ranges to
 * _listSignData; every change rebinds the grid through FillData and recomputes the amount due in
 * SetAddInfo. SignData checks the selections, opens the payment dialog, saves the bill, resets the
 * member-side state and prints a record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmTRSign : HTBaseWin03
    {
        /// <summary>
        /// Assigned only after OpenWin loads successfully; if loading throws, it stays null and is
        /// handed as-is to the course browser.
        /// </summary>
        private List<TRCourseInfo> _listCourse = null;                  //课程数据
        private TRCourseInfo _currCourse;                               //当前课程

        /// <summary>
        /// Null until a course has been chosen; BrowTrainer returns early while it is null, so the
        /// trainer browser cannot open before a course is picked.
        /// </summary>
        private List<HREmpInfo> _listTrainer = null;                    //根据课程教练类型，获得教练数据列表
        private HREmpInfo _currTrainer;                                 //当前教练

        /// <summary>
        /// Set only by a successful ChgEmp and cleared by the clear button and ResetData. Typing in
        /// the member box without pressing Enter leaves the previous value in place, and SignData
        /// uses whatever was last resolved.
        /// </summary>
        private HREmpInfo _currEmp;                                     //当前会员
        /// <summary>
        /// May remain null through a sign-up: SignData does not require a card and passes this
        /// value straight into the bill.
        /// </summary>
        private HREmpCardInfo _currEmpCard;                             //当前卡片

        /// <summary>
        /// Holds every time section, not just the current course's; ChgTimeSection looks ids up
        /// here, so it stays null if OpenWin failed.
        /// </summary>
        private List<TRTimeSectionInfo> _listTimeSection;               //时段数据
        /// <summary>
        /// Links the current course to its time sections; each entry becomes one button, and its
        /// TimeSection id is used to look up the full settings in _listTimeSection.
        /// </summary>
        private List<TRCourseTimeSectionInfo> _listCourseTimeSection;   //可选时段

        /// <summary>
        /// Single source for the grid, the amount due and the bill's date list. AddDate keeps its
        /// ranges from sharing any calendar day.
        /// </summary>
        private List<TRSignDayViewModel> _listSignData = new List<TRSignDayViewModel>();    //要添加的报名天数

        #region BLL
        BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();
        BLLTRShopCourse _BLLShopCourse = BLLTRShopCourse.GetInstance();

        BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();

        BLLTRTimeSection _BLLTimeSection = BLLTRTimeSection.GetInstance();
        BLLTRCourseTimeSection _BLLCourseTimeSection = BLLTRCourseTimeSection.GetInstance();

        BLLTRTrainSign _BLLTrainSign = BLLTRTrainSign.GetInstance(); 
        #endregion

        #region SVR
        SVRTrain _SVRTrain = SVRTrain.GetInstance();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance(); 
        #endregion

        /// <summary>
        /// Events must be attached before InitWin runs. Its zeroing of the price control raises
        /// ValueChanged, which reaches SetAddInfo, and that returns harmlessly because no course is
        /// set yet.
        /// </summary>
        public HTFrmTRSign()
        {
            InitializeComponent();

            #region 事件
            htButtonNormalBrowCourse.Click += htButtonNormalBrowCourse_Click;
            htButtonNormalBrowTrainer.Click += htButtonNormalBrowTrainer_Click;

            htTextBoxEmpInfo.KeyDown += htTextBoxEmpInfo_KeyDown;
            htTextBoxCardInfo.KeyDown += htTextBoxCardInfo_KeyDown;
            htButtonNormalClearEmp.Click += htButtonNormalClearEmp_Click;
            htButtonNormalClearCard.Click += htButtonNormalClearCard_Click;

            htButtonNormalAddDate.Click += htButtonNormalAddDate_Click;
            htButtonNormalAddDateByDay.Click += htButtonNormalAddDateByDay_Click;
            htButtonNormalAddDateByWeek.Click += htButtonNormalAddDateByWeek_Click;
            htButtonNormalAddDateByMonth.Click += htButtonNormalAddDateByMonth_Click;
            htButtonNormalClearDate.Click += htButtonNormalClearDate_Click;

            htDataGridView1.DoubleClick += htDataGridView1_DoubleClick;

            htNumericUpDownTrainPrice.ValueChanged += htNumericUpDownTrainPrice_ValueChanged;

            htButtonPanelTimeSection.ItemClick += HtButtonPanelTimeSection_ItemClick;

            htButtonNormalSign.Click += htButtonNormalSign_Click;
            #endregion

            // InitWin runs before OpenWin, so the grid columns are configured even when data
            // loading fails.
            InitWin();

            OpenWin();
        }

        /// <summary>
        /// Resets every input to a neutral state. The 8:00 and 9:00 times are placeholders that
        /// ChgCourse replaces once a course is chosen.
        /// </summary>
        private void InitWin()
        {
            htTextBoxCourse.Text = "";

            htNumericUpDownTrainPrice.Value = 0;
            htNumericUpDownEmpLimit.Value = 0;
            htNumericUpDownTrainNum.Value = 0;
            htNumericUpDownDefaultRegNum.Value = 0;
            htNumericUpDownTrainTime.Value = 0;
            htNumericUpDownInBefore.Value = 0;
            htNumericUpDownOutAfter.Value = 0;

            htCheckBoxDayWeek1.Checked = false;
            htCheckBoxDayWeek2.Checked = false;
            htCheckBoxDayWeek3.Checked = false;
            htCheckBoxDayWeek4.Checked = false;
            htCheckBoxDayWeek5.Checked = false;
            htCheckBoxDayWeek6.Checked = false;
            htCheckBoxDayWeek7.Checked = false;

            htDateTimePickerStartTime.Value = DateTime.Now.Date.AddHours(8);
            htDateTimePickerEndTime.Value = DateTime.Now.Date.AddHours(9);


            htCheckBoxIsAllHoliday.Checked = false;
            htCheckBoxIsAllNotHoliday.Checked = false;

            htCheckBoxDayWeek11.Checked = false;
            htCheckBoxDayWeek12.Checked = false;
            htCheckBoxDayWeek13.Checked = false;
            htCheckBoxDayWeek14.Checked = false;
            htCheckBoxDayWeek15.Checked = false;
            htCheckBoxDayWeek16.Checked = false;
            htCheckBoxDayWeek17.Checked = false;

            htDateTimePickerStartTime1.Value = DateTime.Now.Date.AddHours(8);
            htDateTimePickerEndTime1.Value = DateTime.Now.Date.AddHours(9);


            htCheckBoxIsAllHoliday1.Checked = false;
            htCheckBoxIsAllNotHoliday1.Checked = false;


            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxTrainer.Text = "";
            htTextBoxRemark.Text = "";

            htTextBoxCostMoney.Text = "";

            // Binds the still-empty date list so the grid's StartDay, EndDay and Discount columns
            // exist and are styled from the start.
            FillData();
        }

        private void OpenWin()
        {
            string strLog = "进入窗口 ★学员报名";
            _BLLLog.Add(strLog, HTLogType.打开窗口, "");

            // Operators without the "HTFrmTRSign_Save" function right can fill in the form, but
            // the sign-up button is disabled for them.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRSign_Save"))
            {
                htButtonNormalSign.Enabled = false;
            }


            string strError = "";

            List<TRCourseTypeInfo> listCourseType = new List<TRCourseTypeInfo>();
            List<TRCourseInfo> listCourse = new List<TRCourseInfo>();

            try
            {
                // Guid.Parse throws if the global shop id is not a valid Guid; the catch below
                // turns that into a message like any load failure.
                _BLLShopCourse.GetShopCourse(Guid.Parse(HTGlobalInfo.gsShopSysID), out listCourseType, out listCourse);

                _listTimeSection = _BLLTimeSection.GetModelAllWithCache();

            }
            catch (Exception ex)
            {
                strError = ex.Message;
                // Returning here skips the assignment to _listCourse, so after a failure the form
                // has no courses to offer.
                this.WriteMsg(strError, true); return;
            }

            _listCourse = listCourse;
        }

        /// <summary>
        /// Runs after a successful save. It clears the dates, member, card and remark, but leaves
        /// the course, trainer and schedule controls as they were, ready for the next member on the
        /// same course.
        /// </summary>
        private void ResetData()
        {
            _listSignData.Clear();
            FillData();

            htTextBoxRemark.Text = "";
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";

            _currEmp = null;
            _currEmpCard = null;
        }

        /// <summary>
        /// Rebinds the grid to a fresh BindingCollection over _listSignData and reapplies its
        /// layout. Callers use it after every change to the list, so it must stay cheap and must
        /// not modify the list.
        /// </summary>
        public void FillData()
        {
            htDataGridView1.BeginInit();

            List<TRSignDayViewModel> listData = new List<TRSignDayViewModel>();
            htDataGridView1.DataSource = new BindingCollection<TRSignDayViewModel>(listData);


            htDataGridView1.DataSource = new BindingCollection<TRSignDayViewModel>(_listSignData);


            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);   //单元格间距，文字与格子边框距离
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  //单元格内，文本自动换行；否则自动裁切

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;


            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;


            DataGridViewColumn dgvc = null;

            // Columns are looked up by the view-model property names that the binding produced;
            // renaming those properties would leave these lookups null and fail on the next line.
            dgvc = htDataGridView1.Columns["StartDay"];
            dgvc.HeaderText = "开始日期"; dgvc.Width = 200; dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["EndDay"];
            dgvc.HeaderText = "结束日期"; dgvc.Width = 200; dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["Discount"];
            dgvc.HeaderText = "折扣"; dgvc.Width = 100; dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            List<string> listFieldOrder = new List<string>();

            listFieldOrder.Add("StartDay");
            listFieldOrder.Add("EndDay");
            listFieldOrder.Add("Discount");


            // Forces the display order StartDay, EndDay, Discount even if the user has dragged
            // columns around, since AllowUserToOrderColumns is on.
            int nColIndex = 0;
            foreach (string strField in listFieldOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strField, nColIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Resolves the typed member text to a member record, validates it, and on success shows
        /// the record's EmpNoName in the box.
        /// </summary>
        private void ChgEmp()
        {
            this.WriteMsg("", false);

            string strEmpInfo = htTextBoxEmpInfo.Text.Trim();
            // Cleared before the lookup so a failed lookup or status check leaves no member
            // selected instead of keeping the previous one.
            _currEmp = null;

            string strError = "";

            HREmpInfo item = _BLLEmp.GetModelByEmpInfo(strEmpInfo);

            try
            {
                // The status check reports problems by throwing; its message is shown and the
                // member stays unset.
                _BLLEmp.CheckEmpStatus(item);
            }
            catch (Exception ex)
            {
                strError = ex.Message;

                this.WriteMsg(strError, true); return;
            }


            _currEmp = item;
            htTextBoxEmpInfo.Text = item.EmpNoName;
        }

        /// <summary>
        /// Resolves a card from the typed text and validates it, then selects the card's owner as
        /// the member. It does this by putting the owner's EmpNo into the member box and calling
        /// ChgEmp.
        /// </summary>
        private void ChgCard()
        {
            this.WriteMsg("", false);

            string strCardInfo = htTextBoxCardInfo.Text.Trim();
            _currEmpCard = null;

            string strError = "";

            HREmpCardInfo item = _BLLEmpCard.GetModelByCardInfo(strCardInfo, false);

            try
            {
                _BLLEmpCard.CheckCardStatus(item);
            }
            catch (Exception ex)
            {
                strError = ex.Message;

                this.WriteMsg(strError, true);  return;
            }

            _currEmpCard = item;
            htTextBoxCardInfo.Text = item.CardShowNo;

            htTextBoxEmpInfo.Text = item.EmpNo;
            // If the owner fails ChgEmp's status check, the card stays selected while _currEmp is
            // null, and SignData then refuses with the member message.
            ChgEmp();
        }

        /// <summary>
        /// Applies the chosen course to the form in a fixed order: lock or unlock the inputs, copy
        /// the numeric defaults, pick a trainer, load the time sections, reset the schedule to
        /// defaults, and finally apply the first time section on top of those defaults.
        /// </summary>
        private void ChgCourse()
        {
            if (_currCourse == null) { return; }

            bool bCanModify = _currCourse.CanModify;


            htNumericUpDownTrainNum.Enabled = bCanModify;
            htNumericUpDownDefaultRegNum.Enabled = bCanModify;
            htNumericUpDownEmpLimit.Enabled = bCanModify;
            htNumericUpDownInBefore.Enabled = bCanModify;
            htNumericUpDownOutAfter.Enabled = bCanModify;
            htNumericUpDownTrainPrice.Enabled = bCanModify;
            htNumericUpDownTrainTime.Enabled = bCanModify;


            htCheckBoxDayWeek1.Enabled = bCanModify;
            htCheckBoxDayWeek2.Enabled = bCanModify;
            htCheckBoxDayWeek3.Enabled = bCanModify;
            htCheckBoxDayWeek4.Enabled = bCanModify;
            htCheckBoxDayWeek5.Enabled = bCanModify;
            htCheckBoxDayWeek6.Enabled = bCanModify;
            htCheckBoxDayWeek7.Enabled = bCanModify;
            htDateTimePickerStartTime.Enabled = bCanModify;
            htDateTimePickerEndTime.Enabled = bCanModify;
            htCheckBoxIsAllHoliday.Enabled = bCanModify;
            htCheckBoxIsAllNotHoliday.Enabled = bCanModify;


            htCheckBoxDayWeek11.Enabled = bCanModify;
            htCheckBoxDayWeek12.Enabled = bCanModify;
            htCheckBoxDayWeek13.Enabled = bCanModify;
            htCheckBoxDayWeek14.Enabled = bCanModify;
            htCheckBoxDayWeek15.Enabled = bCanModify;
            htCheckBoxDayWeek16.Enabled = bCanModify;
            htCheckBoxDayWeek17.Enabled = bCanModify;
            htDateTimePickerStartTime1.Enabled = bCanModify;
            htDateTimePickerEndTime1.Enabled = bCanModify;

            htCheckBoxIsAllHoliday1.Enabled = bCanModify;
            htCheckBoxIsAllNotHoliday1.Enabled = bCanModify;

            // NumericUpDown.Value throws ArgumentOutOfRangeException outside its Minimum and
            // Maximum. The designer sets Maximum to 10000 and leaves Minimum at its default, so
            // course values must fall in that range. Setting the price also raises ValueChanged
            // and recomputes the total.
            htNumericUpDownTrainPrice.Value = _currCourse.TrainPrice;
            htNumericUpDownEmpLimit.Value = _currCourse.EmpLimit;
            htNumericUpDownTrainNum.Value = _currCourse.TrainNum;
            htNumericUpDownDefaultRegNum.Value = _currCourse.DefaultRegNum;
            htNumericUpDownTrainTime.Value = _currCourse.TrainTime;
            htNumericUpDownInBefore.Value = _currCourse.InBefore;
            htNumericUpDownOutAfter.Value = _currCourse.OutAfter;



            // Only employees whose type equals the course's TrainerType are offered, which is why
            // a previously chosen trainer of another type is dropped below.
            _listTrainer = _BLLEmp.GetModelByType(_currCourse.TrainerType);

            //教练类型与课程不符，则清除
            if (_currTrainer != null)
            {
                if (_currTrainer.EmpType != _currCourse.TrainerType)
                {
                    _currTrainer = null;
                    htTextBoxTrainer.Text = "";
                }
            }

            //如果未选择，则默认选择
            if (_currTrainer == null)
            {
                // With no matching trainers, _currTrainer stays null and SignData will stop at the
                // trainer check.
                if (_listTrainer.Count > 0)
                {
                    _currTrainer = _listTrainer[0];
                    htTextBoxTrainer.Text = _currTrainer.EmpNoName;
                }
            }



            _listCourseTimeSection = _BLLCourseTimeSection.GetModelListByCourse(_currCourse.SysID);

            FillTimeSection();

            // The defaults are all seven days on the first schedule group, covering today 00:00:00
            // to 23:59:59, and nothing on the second group. They stand only when the course has no
            // time sections.
            htCheckBoxDayWeek1.Checked = true;
            htCheckBoxDayWeek2.Checked = true;
            htCheckBoxDayWeek3.Checked = true;
            htCheckBoxDayWeek4.Checked = true;
            htCheckBoxDayWeek5.Checked = true;
            htCheckBoxDayWeek6.Checked = true;
            htCheckBoxDayWeek7.Checked = true;
            htDateTimePickerStartTime.Value = DateTime.Now.Date;
            htDateTimePickerEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htCheckBoxIsAllHoliday.Checked = false;
            htCheckBoxIsAllNotHoliday.Checked = false;


            htCheckBoxDayWeek11.Checked = false;
            htCheckBoxDayWeek12.Checked = false;
            htCheckBoxDayWeek13.Checked = false;
            htCheckBoxDayWeek14.Checked = false;
            htCheckBoxDayWeek15.Checked = false;
            htCheckBoxDayWeek16.Checked = false;
            htCheckBoxDayWeek17.Checked = false;

            htDateTimePickerStartTime1.Value = DateTime.Now.Date;
            htDateTimePickerEndTime1.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htCheckBoxIsAllHoliday1.Checked = false;
            htCheckBoxIsAllNotHoliday1.Checked = false;




            // The first section wins by default; clicking another section button replaces these
            // values through the same method.
            if (_listCourseTimeSection.Count > 0)
            {
                ChgTimeSection(_listCourseTimeSection[0].TimeSection);
            }
        }

        /// <summary>
        /// Rebuilds the button panel from _listCourseTimeSection. The section id is passed as a
        /// string because the click handler parses the clicked item's HTSysID back with Guid.Parse.
        /// </summary>
        private void FillTimeSection()
        {
            htButtonPanelTimeSection.ClearButton();

            foreach (TRCourseTimeSectionInfo item in _listCourseTimeSection)
            {
                htButtonPanelTimeSection.AddButton(item.TimeSection.ToString(), item.TimeSectionName);
            }

        }

        private void HtButtonPanelTimeSection_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Guid.Parse throws if HTSysID is not a Guid string, so buttons must only be added by
            // FillTimeSection.
            ChgTimeSection(Guid.Parse(e.ClickedItem.HTSysID));
        }

        /// <summary>
        /// Copies one time section's two schedule groups into the check boxes and time pickers. An
        /// id not found in _listTimeSection, including a null id, leaves the form unchanged.
        /// </summary>
        private void ChgTimeSection(Guid? timeSectionSysID)
        {
            TRTimeSectionInfo item = _listTimeSection.FirstOrDefault(a => a.SysID == timeSectionSysID);

            if (item == null) { return; }

            // IsSelectDay tests whether the section's WeekDay value includes the given DayOfWeek
            // number, where Monday is 1 and Sunday is 0.
            htCheckBoxDayWeek1.Checked = PelraRiaTime.IsSelectDay(item.WeekDay, Convert.ToInt32(DayOfWeek.Monday));
            htCheckBoxDayWeek2.Checked = PelraRiaTime.IsSelectDay(item.WeekDay, Convert.ToInt32(DayOfWeek.Tuesday));
            htCheckBoxDayWeek3.Checked = PelraRiaTime.IsSelectDay(item.WeekDay, Convert.ToInt32(DayOfWeek.Wednesday));
            htCheckBoxDayWeek4.Checked = PelraRiaTime.IsSelectDay(item.WeekDay, Convert.ToInt32(DayOfWeek.Thursday));
            htCheckBoxDayWeek5.Checked = PelraRiaTime.IsSelectDay(item.WeekDay, Convert.ToInt32(DayOfWeek.Friday));
            htCheckBoxDayWeek6.Checked = PelraRiaTime.IsSelectDay(item.WeekDay, Convert.ToInt32(DayOfWeek.Saturday));
            htCheckBoxDayWeek7.Checked = PelraRiaTime.IsSelectDay(item.WeekDay, Convert.ToInt32(DayOfWeek.Sunday));

            // Nullable .Value throws InvalidOperationException when the section has no start or
            // end time stored.
            htDateTimePickerStartTime.Value = item.StartTime.Value;
            htDateTimePickerEndTime.Value = item.EndTime.Value;

            htCheckBoxIsAllHoliday.Checked = item.IsAllHoliday;
            htCheckBoxIsAllNotHoliday.Checked = item.IsAllNotHoliday;



            // The second group reads the "1" fields (WeekDay1, StartTime1, EndTime1 and the
            // holiday flags) and fills the controls with the same suffix.
            htCheckBoxDayWeek11.Checked = PelraRiaTime.IsSelectDay(item.WeekDay1, Convert.ToInt32(DayOfWeek.Monday));
            htCheckBoxDayWeek12.Checked = PelraRiaTime.IsSelectDay(item.WeekDay1, Convert.ToInt32(DayOfWeek.Tuesday));
            htCheckBoxDayWeek13.Checked = PelraRiaTime.IsSelectDay(item.WeekDay1, Convert.ToInt32(DayOfWeek.Wednesday));
            htCheckBoxDayWeek14.Checked = PelraRiaTime.IsSelectDay(item.WeekDay1, Convert.ToInt32(DayOfWeek.Thursday));
            htCheckBoxDayWeek15.Checked = PelraRiaTime.IsSelectDay(item.WeekDay1, Convert.ToInt32(DayOfWeek.Friday));
            htCheckBoxDayWeek16.Checked = PelraRiaTime.IsSelectDay(item.WeekDay1, Convert.ToInt32(DayOfWeek.Saturday));
            htCheckBoxDayWeek17.Checked = PelraRiaTime.IsSelectDay(item.WeekDay1, Convert.ToInt32(DayOfWeek.Sunday));

            htDateTimePickerStartTime1.Value = item.StartTime1.Value;
            htDateTimePickerEndTime1.Value = item.EndTime1.Value;

            htCheckBoxIsAllHoliday1.Checked = item.IsAllHoliday1;
            htCheckBoxIsAllNotHoliday1.Checked = item.IsAllNotHoliday1;
        }

        /// <summary>
        /// Sums the amount due over all date rows, with Discount as a percentage of the current
        /// price. For example, a price of 100 with rows at 80 and 100 gives 80.00 + 100.00 =
        /// 180.00. Without a course it returns early and leaves the text as it was.
        /// </summary>
        private void SetAddInfo()
        {
            if (_currCourse == null) { return; }

            decimal dTrainPrice = htNumericUpDownTrainPrice.Value;

            decimal dCostMoney = 0;

            foreach (TRSignDayViewModel model in _listSignData)
            {
                // Each row is passed through GetDecimal with 2 before it is added, so the total is
                // built from per-row values rather than from one product over the summed
                // discounts.
                dCostMoney += PelraRiaCalc.GetDecimal(dTrainPrice * (decimal)(model.Discount) / 100, 2);
            }

            htTextBoxCostMoney.Text = dCostMoney.ToString("0.00");
        }

        /// <summary>
        /// Adds one free range from the dialog. The dialog is disposed explicitly because
        /// ShowDialog forms are not disposed on close.
        /// </summary>
        private void AddDate()
        {
            HTFrmTRSign03 frmAdd = new HTFrmTRSign03();

            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                AddDate(frmAdd.HTStartDay, frmAdd.HTEndDay, frmAdd.HTDiscount);
            }

            frmAdd.Dispose();
        }

        /// <summary>
        /// Adds HTDayNum one-day ranges starting at HTStartDay; a start on the 3rd with 3 days
        /// gives the 3rd, 4th and 5th.
        /// </summary>
        private void AddDateByDay()
        {
            HTFrmTRSign04 frmAdd = new HTFrmTRSign04();

            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                DateTime dtStartDay = DateTime.Now;

                for (int i = 0; i < frmAdd.HTDayNum; i++)
                {
                    dtStartDay = frmAdd.HTStartDay.AddDays(i);

                    // Stops at the first conflicting day; rows added before it stay in the list.
                    if (!AddDate(dtStartDay, dtStartDay, frmAdd.HTDiscount)) { break; }
                }
            }

            frmAdd.Dispose();
        }

        /// <summary>
        /// Adds HTWeekNum consecutive seven-day blocks; a start on the 1st with 2 weeks gives
        /// 1st–7th and 8th–14th.
        /// </summary>
        private void AddDateByWeek()
        {
            HTFrmTRSign05 frmAdd = new HTFrmTRSign05();

            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                DateTime dtStartDay = DateTime.Now;

                for (int i = 0; i < frmAdd.HTWeekNum; i++)
                {
                    dtStartDay = frmAdd.HTStartDay.AddDays(7 * i);

                    if (!AddDate(dtStartDay, dtStartDay.AddDays(6), frmAdd.HTDiscount)) { break; }
                }
            }

            frmAdd.Dispose();
        }

        /// <summary>
        /// Adds HTMonthNum month-long blocks, each ending the day before the next one starts. A
        /// start on the 15th with 2 months gives the 15th to the 14th of the next month, then the
        /// block after it.
        /// </summary>
        private void AddDateByMonth()
        {
            HTFrmTRSign06 frmAdd = new HTFrmTRSign06();

            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                DateTime dtStartDay = DateTime.Now;

                for (int i = 0; i < frmAdd.HTMonthNum; i++)
                {
                    dtStartDay = frmAdd.HTStartDay.AddMonths(i);

                    if (!AddDate(dtStartDay, dtStartDay.AddMonths(1).AddDays(-1), frmAdd.HTDiscount)) { break; }
                }
            }

            frmAdd.Dispose();
        }

        /// <summary>
        /// Appends one range unless it shares a calendar day with an existing row, then refreshes
        /// the grid and the total. It returns false on conflict so the batch loops can stop.
        /// </summary>
        private bool AddDate(DateTime dtStartDay, DateTime dtEndDay, int nDiscount)
        {
            this.WriteMsg("", false);

            // Comparing whole dates, the four tests together catch every overlap of two ranges
            // whose start is not after their end, including ranges that touch. An existing 1st–7th
            // blocks a new 7th–13th, while 8th–14th is accepted.
            if (_listSignData.Any(a => (a.StartDay.Date >= dtStartDay.Date && a.StartDay.Date <= dtEndDay.Date)
                || (a.EndDay.Date >= dtStartDay.Date && a.EndDay.Date <= dtEndDay.Date)
                || (dtStartDay.Date >= a.StartDay.Date && dtStartDay.Date <= a.EndDay.Date)
                || (dtEndDay.Date >= a.StartDay.Date && dtEndDay.Date <= a.EndDay.Date)
                ))
            {
                // The message names only the new range's start day, even when the clash is
                // elsewhere in the range.
                string strError = dtStartDay.ToString("yyyy-MM-dd") + " 日期冲突，请检查";

                this.WriteMsg(strError, true);

                return false;
            }

            // Times of day are dropped, so stored rows always hold midnight dates.
            _listSignData.Add(new TRSignDayViewModel(dtStartDay.Date, dtEndDay.Date, nDiscount));

            FillData();

            SetAddInfo();

            return true;
        }

        private void ClearDate()
        {
            _listSignData.Clear();

            FillData();

            SetAddInfo();
        }

        /// <summary>
        /// Removes whichever row the binding context marks as current. It is triggered by a
        /// double-click anywhere on the grid, and the count check covers an empty list where
        /// Current is unavailable.
        /// </summary>
        private void DeleteDate()
        {
            this.WriteMsg("", false);

            if (this.BindingContext[htDataGridView1.DataSource].Count == 0) { return; }

            TRSignDayViewModel model = (TRSignDayViewModel)this.BindingContext[htDataGridView1.DataSource].Current;

            _listSignData.Remove(model);

            FillData();

            SetAddInfo();
        }

        private void ChgSignData()
        {
            SetAddInfo();
        }

        private void ChgPrice()
        {
            SetAddInfo();
        }

        /// <summary>
        /// On confirmation the course, its name, its defaults (ChgCourse) and the total
        /// (SetAddInfo) are updated together. Cancelling leaves the previous course fully in place.
        /// </summary>
        private void BrowCourse()
        {
            HTFrmBrowCourse frmBrow = new HTFrmBrowCourse();
            frmBrow._listModel = _listCourse;

            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                _currCourse = frmBrow._model;

                htTextBoxCourse.Text = _currCourse.CourseName;

                ChgCourse();

                SetAddInfo();
            }
        }

        private void BrowTrainer()
        {
            if (_listTrainer == null) { return; }

            HTFrmBrowTrainer frmBrow = new HTFrmBrowTrainer();
            frmBrow._listModel = _listTrainer;

            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                _currTrainer = frmBrow._model;

                htTextBoxTrainer.Text = _currTrainer.EmpNoName;
            }
        }

        /// <summary>
        /// The checks run in the order member, course, trainer, dates, and the first failure is the
        /// only one reported. Passing the course check also means BrowCourse has run SetAddInfo, so
        /// the cost box holds a number that Convert.ToDecimal can parse.
        /// </summary>
        private void SignData()
        {
            this.WriteMsg("", false);

            string strError = "";

            if (_currEmp == null)
            {
                strError = "请选择学员";
                this.WriteMsg(strError, true); return;
            }


            if (_currCourse == null)
            {
                strError = "请选择课程";
                this.WriteMsg(strError, true); return;
            }

            if (_currTrainer == null)
            {
                strError = "请选择教练";
                this.WriteMsg(strError, true); return;
            }

            if (_listSignData.Count == 0)
            {
                strError = "请选择报名日期";
                this.WriteMsg(strError, true); return;
            }

            decimal decScoreMoney = Convert.ToDecimal(htTextBoxCostMoney.Text);

            HTFrmPay frmPay = new HTFrmPay();
            frmPay.HTShowEmp = true;
            frmPay.HTCostValue = decScoreMoney;

            // Cancelling the payment dialog leaves every selection untouched so the operator can
            // retry.
            if (frmPay.ShowDialog() == DialogResult.OK)
            {
                BillTrainSignInfo _Bill = new BillTrainSignInfo();

                _Bill.Course = _currCourse;

                // The bill takes the values currently in the controls, which can differ from the
                // course defaults when the course allows edits. Values with two decimal places in
                // the integer fields are converted with Convert.ToInt32, which rounds to the
                // nearest even integer.
                _Bill.EmpLimit = Convert.ToInt32(htNumericUpDownEmpLimit.Value);
                _Bill.TrainPrice = htNumericUpDownTrainPrice.Value;
                _Bill.TrainNum = htNumericUpDownTrainNum.Value;
                _Bill.DefaultRegNum = htNumericUpDownDefaultRegNum.Value;
                _Bill.TrainTime = Convert.ToInt32(htNumericUpDownTrainTime.Value);
                _Bill.InBefore = Convert.ToInt32(htNumericUpDownInBefore.Value);
                _Bill.OutAfter = Convert.ToInt32(htNumericUpDownOutAfter.Value);


                // GetWeekDay receives the day flags in order Monday to Sunday and packs them into
                // one value, the counterpart of the IsSelectDay checks in ChgTimeSection.
                int nWeekDay = PelraRiaTime.GetWeekDay(htCheckBoxDayWeek1.Checked, htCheckBoxDayWeek2.Checked, htCheckBoxDayWeek3.Checked, htCheckBoxDayWeek4.Checked, htCheckBoxDayWeek5.Checked, htCheckBoxDayWeek6.Checked, htCheckBoxDayWeek7.Checked);
                _Bill.WeekDay = nWeekDay;
                _Bill.IsAllHoliday = htCheckBoxIsAllHoliday.Checked;
                _Bill.IsAllNotHoliday = htCheckBoxIsAllNotHoliday.Checked;
                _Bill.StartTime = htDateTimePickerStartTime.Value;
                _Bill.EndTime = htDateTimePickerEndTime.Value;


                nWeekDay = PelraRiaTime.GetWeekDay(htCheckBoxDayWeek11.Checked, htCheckBoxDayWeek12.Checked, htCheckBoxDayWeek13.Checked, htCheckBoxDayWeek14.Checked, htCheckBoxDayWeek15.Checked, htCheckBoxDayWeek16.Checked, htCheckBoxDayWeek17.Checked);
                _Bill.WeekDay1 = nWeekDay;
                _Bill.IsAllHoliday1 = htCheckBoxIsAllHoliday1.Checked;
                _Bill.IsAllNotHoliday1 = htCheckBoxIsAllNotHoliday1.Checked;
                _Bill.StartTime1 = htDateTimePickerStartTime1.Value;
                _Bill.EndTime1 = htDateTimePickerEndTime1.Value;

                List<TrainSignDate> listTrainSignDate = new List<TrainSignDate>();

                TrainSignDate _TrainSignDate = null;

                foreach (TRSignDayViewModel model in _listSignData)
                {
                    _TrainSignDate = new TrainSignDate();

                    _TrainSignDate.StartDay = model.StartDay;
                    _TrainSignDate.EndDay = model.EndDay;
                    _TrainSignDate.Discount = model.Discount;

                    listTrainSignDate.Add(_TrainSignDate);
                }

                _Bill.ListTrainSignDate = listTrainSignDate;

                _Bill.Emp = _currEmp;
                _Bill.EmpCard = _currEmpCard;
                _Bill.Trainer = _currTrainer;
                _Bill.Remark = htTextBoxRemark.Text;

                _Bill.PayInfo.ListPay = frmPay.HTListPay;
                _Bill.PayInfo.RealValue = frmPay.HTRealValue;
                _Bill.PayInfo.CostValue = frmPay.HTCostValue;
                _Bill.PayInfo.RunValue = 0;
                _Bill.PayInfo.DiscountValue = frmPay.HTDiscountValue;
                _Bill.PayInfo.PresentValue = frmPay.HTPresentValue;

                _Bill.PayInfo.ServiceValue = 0;
                _Bill.PayInfo.LowPosValue = 0;
                _Bill.PayInfo.ZeroValue = frmPay.HTZeroValue;

                _Bill.PayInfo.PayCash = frmPay.HTPayCash;
                _Bill.PayInfo.PayCharge = frmPay.HTPayCharge;


                string strBillSysID = "";

                try
                {
                    // The returned bill id is kept for the printout. On failure the message is
                    // shown and the form keeps all its data.
                    strBillSysID = _SVRTrain.SaveTrainSign(_Bill);
                }
                catch (Exception ex)
                {
                    strError = ex.Message;

                    this.WriteMsg(strError, true);  return;
                }

                ResetData();

                strError = "报名成功，付款金额:" + frmPay.HTRealValue.ToString("0.00");
                this.WriteMsg(strError, false);


                // Printing happens only after the save succeeds and the form has been reset, using
                // the bill id returned by the save.
                _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.课程报名号).ToString(), strBillSysID, false);
            }

        }

        /// <summary>
        /// Only the Enter key triggers a lookup, so partial typing does not query members on every
        /// keystroke.
        /// </summary>
        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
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
            _currEmp = null;

            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        /// <summary>
        /// Clears only the card; the member chosen through it stays selected.
        /// </summary>
        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            _currEmpCard = null;

            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }


        private void htButtonNormalAddDateByWeek_Click(object sender, EventArgs e)
        {
            AddDateByWeek();
        }

        private void htButtonNormalAddDateByMonth_Click(object sender, EventArgs e)
        {
            AddDateByMonth();
        }

        private void htButtonNormalAddDateByDay_Click(object sender, EventArgs e)
        {
            AddDateByDay();
        }

        private void htButtonNormalAddDate_Click(object sender, EventArgs e)
        {
            AddDate();
        }

        private void htButtonNormalClearDate_Click(object sender, EventArgs e)
        {
            ClearDate();
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            DeleteDate();
        }

        private void htButtonNormalSign_Click(object sender, EventArgs e)
        {
            SignData();
        }

        /// <summary>
        /// Fires for manual edits and also when InitWin or ChgCourse sets the price, keeping the
        /// total in step either way.
        /// </summary>
        private void htNumericUpDownTrainPrice_ValueChanged(object sender, EventArgs e)
        {
            ChgPrice();
        }

        private void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            BrowTrainer();
        }

        private void htButtonNormalBrowCourse_Click(object sender, EventArgs e)
        {
            BrowCourse();
        }
    }
}
