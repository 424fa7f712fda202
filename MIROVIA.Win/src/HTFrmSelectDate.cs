/*
 * A date-picker form lets the user toggle days on a six-month calendar, bolding each chosen day
 * and returning the set in _listDay. Callers may fill _listDay before showing the form, and Load
 * then bolds those days. Each selection flips dates in both the list and the calendar's bolded
 * set, and a one-shot timer redraws them. Save rebuilds _listDay from the bolded dates and closes
 * with OK.
 */
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmSelectDate : MIROVIA.Controls.HTBaseWinShow01
    {
        public List<DateTime> _listDay = null;
        private Timer _RefreshTimer;
        public HTFrmSelectDate()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            monthCalendar1.DateSelected += new DateRangeEventHandler(monthCalendar1_DateSelected);
        }
        private void InitWin()
        {
            this.SetFrmImageTitle("选择日期", null);
            monthCalendar1.CalendarDimensions = new Size(3, 2);
            monthCalendar1.TodayDate = DateTime.Now;
            // The range spans six whole months, ending with the current one, to fit the 3x2 grid:
            // on March 15 MinDate is October 1 and MaxDate is March 31.
            DateTime d1 = DateTime.Now.AddMonths(-5);
            d1 = new DateTime(d1.Year, d1.Month, 1);
            DateTime d2 = DateTime.Now.AddMonths(1);
            d2 = new DateTime(d2.Year, d2.Month, 1).AddDays(-1);
            monthCalendar1.MinDate = d1;
            monthCalendar1.MaxDate = d2;
            FillDay();
            // The timer only serves to defer the bold redraw after a selection.
            _RefreshTimer = new Timer();
            _RefreshTimer.Interval = 10;//思考 方便用户查看
            _RefreshTimer.Tick += new EventHandler(_RefreshTimer_Tick);
            _RefreshTimer.Stop();
        }

        private void FillDay()
        {
            if (_listDay == null)
            {
                return;
            }
            foreach (DateTime dt in _listDay)
            {
                monthCalendar1.AddBoldedDate(dt);
            }
            monthCalendar1.UpdateBoldedDates();
        }
        public bool SaveData()
        {
            if(_listDay==null)
            {
                _listDay = new List<DateTime>();
            }
            _listDay.Clear();
            // The list is rebuilt from the calendar's bolded dates, not from the toggled list, and
            // stores only the date part.
            foreach (DateTime dt in monthCalendar1.BoldedDates)
            {
                _listDay.Add(dt.Date);
            }
            WriteMsg("", false);
            return true;
        }
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if(SaveData())
            {
                 DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 如果已经选中则取消。 如果没在加上。
        /// 动态刷新。显示的明显。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (_listDay == null)
            {
                _listDay = new List<DateTime>();
            }
            // Every day in a dragged range is flipped on its own, so a range over mixed days
            // inverts each one.
            for (DateTime dt = monthCalendar1.SelectionStart; dt <= monthCalendar1.SelectionEnd; dt=dt.AddDays(1))
            {
                if (_listDay.Contains(dt.Date))
                {
                    monthCalendar1.RemoveBoldedDate(dt.Date);
                    _listDay.Remove(dt.Date);
                }
                else
                {
                    monthCalendar1.AddBoldedDate(dt.Date);
                    _listDay.Add(dt.Date);
                }
            }
            // The redraw happens on the next tick, which stops the timer so it fires once per
            // selection.
            _RefreshTimer.Start();
        }
        void _RefreshTimer_Tick(object sender, EventArgs e)
        {
            _RefreshTimer.Stop();
            monthCalendar1.UpdateBoldedDates();
        }
    }
}
