/*
 * Dialog for editing a start day, a week count and an integer discount. The caller sets
 * HTStartDay, HTWeekNum and HTDiscount before showing it, and Load copies them into the controls.
 * The save button copies the controls back and closes with DialogResult.OK, after which the caller
 * reads the properties.
 */
using System;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 日期窗口
    /// </summary>
    public partial class HTFrmTRSign05 : HTBaseWinShow01
    {
        private DateTime _dtStartDay = DateTime.Now;
        private int _nWeekNum = 1;
        private int _nDiscount = 100;

        public HTFrmTRSign05()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.HTFrm_Load);

            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }

        public int HTDiscount
        {
            set { _nDiscount = value; }
            get { return _nDiscount; }
        }

        public DateTime HTStartDay
        {
            set { _dtStartDay = value; }
            get { return _dtStartDay; }
        }

        public int HTWeekNum
        {
            set { _nWeekNum = value; }
            get { return _nWeekNum; }
        }       

        private void InitWin()
        {
            // The start day is shown without its time of day, so the DateTime.Now default appears
            // as today's date.
            this.htDateTimePickerStartDay.Value = _dtStartDay.Date;
            this.htNumericUpDownNum.Value = _nWeekNum;
            this.htNumericUpDownDiscount.Value = _nDiscount;
        }

        private void OpenWin()
        {
        }

        /// <summary>
        /// This always returns true, so no combination of values blocks the OK result.
        /// </summary>
        private bool SaveData()
        {
            // The value is stored as the picker holds it, without .Date, so HTStartDay may carry
            // whatever time of day the picker value has.
            _dtStartDay = this.htDateTimePickerStartDay.Value;
            _nWeekNum = Convert.ToInt32(this.htNumericUpDownNum.Value);
            _nDiscount = Convert.ToInt32(this.htNumericUpDownDiscount.Value);
            return true;
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }
    }
}
