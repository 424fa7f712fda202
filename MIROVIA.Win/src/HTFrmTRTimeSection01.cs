/*
 * Edits one time-section record through a form with a name, a remark and two parallel schedule
 * groups, each made of seven weekday boxes, a start/end time pair and two holiday boxes. Loading
 * calls InitWin, which clears every control and then either creates a fresh record (add mode) or
 * copies the caller's _model into the controls (modify mode). The save button runs SaveData, which
 * validates the name, writes the controls back into _model and calls the business layer's Add or
 * Update. The form closes with DialogResult.OK only when that succeeds. Callers set _WinStatus,
 * plus _model for modify or _listModel for add, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 时段
    /// </summary>
    public partial class HTFrmTRTimeSection01 : HTBaseWinShow01
    {
        #region//窗口变量、属性、构造函数
        //上级自动传来的列表实体
        public List<TRTimeSectionInfo> _listModel;

        //上级自动传来的单个实体(#正常#)
        public TRTimeSectionInfo _model;

        //窗口状态，默认是添加(#正常#)
        public WinStatus _WinStatus = WinStatus.添加;

        //数据层实例化(#正常#)
        BLLTRTimeSection _BLLModel = BLLTRTimeSection.GetInstance();

        /// <summary>
        /// 窗体构造函数(#正常#)
        /// </summary>
        public HTFrmTRTimeSection01()
        {
            // The controls must be created before the handlers below are attached and before Load
            // runs InitWin.
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            // Saving goes through SaveData, and the form closes only when it returns true.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion

        #region//窗口基础方法
        //窗口初始化 (#正常#)
        private void InitWin()
        {
            // Every control is reset first so that values from an earlier showing don't remain;
            // modify mode then overwrites them from _model.
            htTextBoxTimeSectionName.Text = "";
            htCheckBoxDayWeek1.Checked = false;
            htCheckBoxDayWeek2.Checked = false;
            htCheckBoxDayWeek3.Checked = false;
            htCheckBoxDayWeek4.Checked = false;
            htCheckBoxDayWeek5.Checked = false;
            htCheckBoxDayWeek6.Checked = false;
            htCheckBoxDayWeek7.Checked = false;

            // The default range is 08:00 to 09:00 today, and the " HH : mm" format shows only the
            // time part.
            this.htDateTimePickerStartTime.Value = DateTime.Now.Date.AddHours(8);
            this.htDateTimePickerEndTime.Value = DateTime.Now.Date.AddHours(9);
            htCheckBoxIsAllHoliday.Checked = false;
            htCheckBoxIsAllNotHoliday.Checked = false;
            htCheckBoxDayWeek11.Checked = false;
            htCheckBoxDayWeek12.Checked = false;
            htCheckBoxDayWeek13.Checked = false;
            htCheckBoxDayWeek14.Checked = false;
            htCheckBoxDayWeek15.Checked = false;
            htCheckBoxDayWeek16.Checked = false;
            htCheckBoxDayWeek17.Checked = false;

            this.htDateTimePickerStartTime1.Value = DateTime.Now.Date.AddHours(8);
            this.htDateTimePickerEndTime1.Value = DateTime.Now.Date.AddHours(9);
            htCheckBoxIsAllHoliday1.Checked = false;
            htCheckBoxIsAllNotHoliday1.Checked = false;

            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.添加)
            {
                this.SetFrmImageTitle("添加时段", null);

                // A new record with a new GUID replaces any _model the caller passed, so an add
                // always inserts a new key.
                _model = new TRTimeSectionInfo();
                _model.SysID = System.Guid.NewGuid();

                this.Show();
                htTextBoxTimeSectionName.Focus();
            }
            else if (_WinStatus == WinStatus.修改)
            {
                this.SetFrmImageTitle("修改时段", null);

                if (_model != null)
                {
                    htTextBoxTimeSectionName.Text = _model.TimeSectionName;
                    // Each box is set from the stored WeekDay value by IsSelectDay, using the .NET
                    // DayOfWeek number (Monday 1 through Saturday 6, Sunday 0).
                    this.htCheckBoxDayWeek1.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay, Convert.ToInt32(DayOfWeek.Monday));
                    this.htCheckBoxDayWeek2.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay, Convert.ToInt32(DayOfWeek.Tuesday));
                    this.htCheckBoxDayWeek3.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay, Convert.ToInt32(DayOfWeek.Wednesday));
                    this.htCheckBoxDayWeek4.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay, Convert.ToInt32(DayOfWeek.Thursday));
                    this.htCheckBoxDayWeek5.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay, Convert.ToInt32(DayOfWeek.Friday));
                    this.htCheckBoxDayWeek6.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay, Convert.ToInt32(DayOfWeek.Saturday));
                    this.htCheckBoxDayWeek7.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay, Convert.ToInt32(DayOfWeek.Sunday));
                    // StartTime and EndTime must be non-null in a record being modified, because
                    // .Value throws on an empty nullable.
                    this.htDateTimePickerStartTime.Value = _model.StartTime.Value;
                    this.htDateTimePickerEndTime.Value = _model.EndTime.Value;
                    htCheckBoxIsAllHoliday.Checked = _model.IsAllHoliday;
                    htCheckBoxIsAllNotHoliday.Checked = _model.IsAllNotHoliday;
                    // The second group reads WeekDay1, StartTime1/EndTime1 and the "1" holiday
                    // flags in the same way as the first group.
                    this.htCheckBoxDayWeek11.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay1, Convert.ToInt32(DayOfWeek.Monday));
                    this.htCheckBoxDayWeek12.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay1, Convert.ToInt32(DayOfWeek.Tuesday));
                    this.htCheckBoxDayWeek13.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay1, Convert.ToInt32(DayOfWeek.Wednesday));
                    this.htCheckBoxDayWeek14.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay1, Convert.ToInt32(DayOfWeek.Thursday));
                    this.htCheckBoxDayWeek15.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay1, Convert.ToInt32(DayOfWeek.Friday));
                    this.htCheckBoxDayWeek16.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay1, Convert.ToInt32(DayOfWeek.Saturday));
                    this.htCheckBoxDayWeek17.Checked = PelraRiaTime.IsSelectDay(_model.WeekDay1, Convert.ToInt32(DayOfWeek.Sunday));
                    this.htDateTimePickerStartTime1.Value = _model.StartTime1.Value;
                    this.htDateTimePickerEndTime1.Value = _model.EndTime1.Value;
                    htCheckBoxIsAllHoliday1.Checked = _model.IsAllHoliday1;
                    htCheckBoxIsAllNotHoliday1.Checked = _model.IsAllNotHoliday1;
                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                htTextBoxTimeSectionName.Focus();
            }
        }
        #endregion

        #region//窗体功能方法
        //保存数据(#正常#)
        public bool SaveData()
        {
            string strMsg = "";
            // Any message from an earlier attempt is cleared before validation starts.
            WriteMsg("", false);

            // Only an empty or whitespace-only name is rejected, and the name is stored untrimmed
            // below.
            if (htTextBoxTimeSectionName.Text.Trim() == "")
            {
                strMsg = "时段名称不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }

            // The modifier and timestamps are set on both add and modify; the creation fields are
            // set further down, in add mode only.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.TimeSectionName = htTextBoxTimeSectionName.Text;
            // The arguments run Monday to Sunday, in the order of the box captions, and the int is
            // stored in WeekDay, which InitWin decodes with IsSelectDay.
            int intWeekDay = PelraRiaTime.GetWeekDay(this.htCheckBoxDayWeek1.Checked, this.htCheckBoxDayWeek2.Checked, this.htCheckBoxDayWeek3.Checked, this.htCheckBoxDayWeek4.Checked, this.htCheckBoxDayWeek5.Checked, this.htCheckBoxDayWeek6.Checked, this.htCheckBoxDayWeek7.Checked);
            _model.WeekDay = intWeekDay;
            // The full picker DateTime is stored, including today's date part, not just the time
            // of day.
            _model.StartTime = this.htDateTimePickerStartTime.Value;
            _model.EndTime = this.htDateTimePickerEndTime.Value;
            _model.IsAllHoliday = this.htCheckBoxIsAllHoliday.Checked;
            _model.IsAllNotHoliday = this.htCheckBoxIsAllNotHoliday.Checked;
            intWeekDay = PelraRiaTime.GetWeekDay(this.htCheckBoxDayWeek11.Checked, this.htCheckBoxDayWeek12.Checked, this.htCheckBoxDayWeek13.Checked, this.htCheckBoxDayWeek14.Checked, this.htCheckBoxDayWeek15.Checked, this.htCheckBoxDayWeek16.Checked, this.htCheckBoxDayWeek17.Checked);
            _model.WeekDay1 = intWeekDay;
            _model.StartTime1 = this.htDateTimePickerStartTime1.Value;
            _model.EndTime1 = this.htDateTimePickerEndTime1.Value;
            _model.IsAllHoliday1 = this.htCheckBoxIsAllHoliday1.Checked;
            _model.IsAllNotHoliday1 = this.htCheckBoxIsAllNotHoliday1.Checked;
            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.添加)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                // The new record goes after the existing ones; for example, 5 items in _listModel
                // give ShowIndex 6. _listModel must be non-null in add mode.
                _model.ShowIndex = _listModel.Count + 1;
                // gsPartSysID must hold GUID text, because Guid.Parse throws a FormatException
                // otherwise.
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            // A business-layer exception becomes a form message and a false return, so the form
            // stays open with its inputs intact for another try.
            try
            {
                if (_WinStatus == WinStatus.添加)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.修改)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ee)//操作出错(#正常#)
            {
                strMsg = ee.Message;
                WriteMsg(strMsg, false);
                return false;
            }

            return true;
        }
        #endregion

        #region//窗体控件方法
        //窗口载入(#正常#)
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        //保存健被点击(#正常#)
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On failure the form stays open, and SaveData has already written the reason.
            if (SaveData())
            {
                // OK tells the caller that the record was stored.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
