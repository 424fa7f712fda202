/*
 * A dialog for picking one date. m_dtSelect seeds the calendar on Load and holds the picked date
 * after the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    public partial class HTBaseWinSelDate : MIROVIA.Controls.HTBaseWinShow02
    {
        /// <summary>
        /// A caller can set this before showing the dialog and read it back after an OK result.
        /// </summary>
        public DateTime m_dtSelect = DateTime.Now;

        public HTBaseWinSelDate()
        {
            InitializeComponent();
        }

        void InitWin()
        {
            this.SetFrmImageTitle("选择日期", null);

            // Done on Load, not in the constructor, so a value set after construction is still
            // used.
            this.htMonthCalendar1.SelectionStart = m_dtSelect;
            this.htMonthCalendar1.SelectionEnd = m_dtSelect;
        }
        private void HTBaseWinSelDate_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // With MaxSelectionCount at 1, SelectionStart is the single chosen date.
            m_dtSelect = this.htMonthCalendar1.SelectionStart;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void htMonthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // A mouse pick of a date closes the dialog at once with OK, the same as the save
            // button.
            m_dtSelect = this.htMonthCalendar1.SelectionStart;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
