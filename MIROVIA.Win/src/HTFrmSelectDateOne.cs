/*
 * Lets the user pick a single day on a month calendar and returns it in _CurrDay. The caller may
 * preset _CurrDay, which defaults to the time the form was constructed. Load shows that day as the
 * selection, and the save button copies the calendar's selection start back and closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Win;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmSelectDateOne : HTBaseWinShow01
    {
        public DateTime _CurrDay = System.DateTime.Now;

        public HTFrmSelectDateOne()
        {
            InitializeComponent();
            Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择日期", null);

            //日历控件属性设置
            monthCalendar1.CalendarDimensions = new System.Drawing.Size(3, 2);
            monthCalendar1.TodayDate = System.DateTime.Now;
            // Start and end are set to the same day, in line with the designer's MaxSelectionCount
            // of 1.
            monthCalendar1.SelectionStart = _CurrDay;
            monthCalendar1.SelectionEnd = _CurrDay;

        }

        public bool SaveData()
        {
            // Only SelectionStart is read, because at most one day can be selected.
            _CurrDay = monthCalendar1.SelectionStart;

            WriteMsg("", false);
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }


    }
}
