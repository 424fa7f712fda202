/*
 * Edits one time-section record in a form that works in either the 新增显示 or the 修改显示 mode held in
 * _WinStatus. The caller sets _WinStatus, _model and, when adding, _listModel before the form
 * loads. Loading calls InitWin, which resets every control to its default and then either creates
 * a fresh _model with a new SysID or copies the existing _model into the controls. The save button
 * runs SaveData, which checks the name, copies the controls back into that same _model and passes
 * it to the BLL's Add or Update. The form closes with DialogResult.OK only when SaveData returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Win;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmGLTimeSection01 : HTBaseWinShow01
    {
        #region 变量

        /// <summary>
        /// 该窗体状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.新增显示;
        /// <summary>
        /// 当前时段信息集合
        /// </summary>
        public List<GLTimeSectionInfo> _listModel;

        /// <summary>
        /// 当前时段信息
        /// </summary>
        public GLTimeSectionInfo _model;

        /// <summary>
        /// 当前时段BLL
        /// </summary>
        private BLLGLTimeSection _BLLModel = BLLGLTimeSection.GetInstance();
        #endregion

        #region 方法

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            // Defaults are applied first in both modes, so in 修改显示 mode with a null _model the
            // controls simply show these values.
            htTextBoxTimeSectionName.Text = "";
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Today plus one day minus one second gives 23:59:59 of today, so the default date
            // range covers the whole current day.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htDateTimePickerStartTime.Value = DateTime.Now.Date;
            // The time pickers display only HH : mm, so this shows as 23 : 59 while the value
            // still carries the seconds.
            htDateTimePickerEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // All seven weekdays start checked and both holiday filters start unchecked.
            htCheckBoxDay1.Checked = true;
            htCheckBoxDay2.Checked = true;
            htCheckBoxDay3.Checked = true;
            htCheckBoxDay4.Checked = true;
            htCheckBoxDay5.Checked = true;
            htCheckBoxDay6.Checked = true;
            htCheckBoxDay7.Checked = true;
            htCheckBoxIsAllHoliday.Checked = false;
            htCheckBoxIsAllNotHoliday.Checked = false;


            htTextBoxRemark.Text = "";


            if (_WinStatus == WinStatus.新增显示)
            {
                SetFrmImageTitle("添加时段" , null);
                // A new model gets its SysID here, before any save; SaveData later fills the
                // remaining fields on this same object.
                _model = new GLTimeSectionInfo();
                _model.SysID = Guid.NewGuid();
                this.Show();
                htTextBoxTimeSectionName.Focus();
            }
            else if (_WinStatus == WinStatus.修改显示)
            {
                SetFrmImageTitle("修改时段", null);
                if (_model != null)
                {
                    htTextBoxTimeSectionName.Text = _model.TimeSectionName;
                    // These are nullable values, and .Value throws InvalidOperationException if
                    // the stored record lacks any of them, which would abort loading.
                    htDateTimePickerStartDay.Value = _model.StartDay.Value;
                    htDateTimePickerEndDay.Value = _model.EndDay.Value;
                    htDateTimePickerStartTime.Value = _model.StartTime.Value;
                    htDateTimePickerEndTime.Value = _model.EndTime.Value;

                    // WeekValue is turned back into the seven checkboxes by calling
                    // PelraRiaTime.IsSelectDay once per day with that day's DayOfWeek number
                    // (Monday is 1, Sunday is 0). SaveData rebuilds it with GetWeekDay from the
                    // same boxes in Monday-to-Sunday order.
                    int iValue = _model.WeekValue;
                    htCheckBoxDay1.Checked =  PelraRiaTime.IsSelectDay(iValue, Convert.ToInt32(DayOfWeek.Monday));
                    htCheckBoxDay2.Checked =  PelraRiaTime.IsSelectDay(iValue, Convert.ToInt32(DayOfWeek.Tuesday));
                    htCheckBoxDay3.Checked =  PelraRiaTime.IsSelectDay(iValue, Convert.ToInt32(DayOfWeek.Wednesday));
                    htCheckBoxDay4.Checked =  PelraRiaTime.IsSelectDay(iValue, Convert.ToInt32(DayOfWeek.Thursday));
                    htCheckBoxDay5.Checked =  PelraRiaTime.IsSelectDay(iValue, Convert.ToInt32(DayOfWeek.Friday));
                    htCheckBoxDay6.Checked =  PelraRiaTime.IsSelectDay(iValue, Convert.ToInt32(DayOfWeek.Saturday));
                    htCheckBoxDay7.Checked =  PelraRiaTime.IsSelectDay(iValue, Convert.ToInt32(DayOfWeek.Sunday));

                    htCheckBoxIsAllNotHoliday.Checked = _model.IsAllNotHoliday;
                    htCheckBoxIsAllHoliday.Checked = _model.IsAllHoliday;

                    htTextBoxRemark.Text = _model.Remark;
                    
                }
                this.Show();
                htTextBoxTimeSectionName.Focus();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {

            string sRet = "";
            // Clearing the message first keeps an earlier error from staying on screen after a
            // later attempt.
            WriteMsg("", false);
            // Only the trimmed name is checked here, but the untrimmed text is what gets stored
            // below.
            if (htTextBoxTimeSectionName.Text.Trim() == "")
            {
                sRet = "时段名称不能为空！";
                WriteMsg(sRet, false);
                return false;
            }

            // Audit and content fields are written in both modes; the creation fields further down
            // are set only when adding.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.TimeSectionName = htTextBoxTimeSectionName.Text;
            _model.StartDay = htDateTimePickerStartDay.Value;
            _model.EndDay = htDateTimePickerEndDay.Value;
            _model.StartTime = htDateTimePickerStartTime.Value;
            _model.EndTime = htDateTimePickerEndTime.Value;
            int iValue = PelraRiaTime.GetWeekDay(htCheckBoxDay1.Checked, htCheckBoxDay2.Checked, htCheckBoxDay3.Checked, htCheckBoxDay4.Checked, htCheckBoxDay5.Checked, htCheckBoxDay6.Checked, htCheckBoxDay7.Checked);
            _model.WeekValue = iValue;
            _model.IsAllHoliday = htCheckBoxIsAllHoliday.Checked;
            _model.IsAllNotHoliday = htCheckBoxIsAllNotHoliday.Checked;
            _model.Remark = htTextBoxRemark.Text;
            if (_WinStatus == WinStatus.新增显示)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.正常);

                // ShowIndex places the new row after the existing ones, so with 3 entries in
                // _listModel it becomes 4. The caller must set _listModel before saving in 新增显示
                // mode.
                _model.ShowIndex = _listModel.Count + 1;

                // gsPartSysID must hold a GUID string that Guid.Parse accepts, and this line sits
                // outside the try block below.
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);

                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;


            }
            // Any exception from the BLL is shown through WriteMsg and turned into a false result,
            // so the form stays open for another try.
            try
            {
                if (_WinStatus == WinStatus.新增显示)
                {
                    _BLLModel.Add(_model);

                }
                else if (_WinStatus == WinStatus.修改显示)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception err)
            {
                sRet = err.Message;
                WriteMsg(sRet, false);
                return false;
            }
            return true;
        }

        #endregion

        #region 事件处理

        public HTFrmGLTimeSection01()
        {
            InitializeComponent();
            // InitWin runs on Load rather than here, so the caller can set _WinStatus, _model and
            // _listModel between construction and showing.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 点击保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A false result leaves the form open, showing the message that SaveData wrote.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }



        #endregion
    }
}
