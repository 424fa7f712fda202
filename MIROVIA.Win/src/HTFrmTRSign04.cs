/*
 * Dialog for editing a start day, a day count and an integer discount. The caller sets HTStartDay,
 * HTDayNum and HTDiscount, and Load pushes them into the controls through InitWin. The save
 * button's Click copies the controls back through SaveData and closes with DialogResult.OK, after
 * which the caller reads the same properties.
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
    public partial class HTFrmTRSign04 : HTBaseWinShow01
    {
        /// <summary>
        /// This default holds the current time of day until SaveData replaces it with a date-only
        /// value.
        /// </summary>
        private DateTime _dtStartDay = DateTime.Now;
        private int _nDayNum = 1;
        private int _nDiscount = 100;
        

        public HTFrmTRSign04()
        {
            // InitializeComponent must run first so the controls exist before the Load handler
            // touches them.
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

        public int HTDayNum
        {
            set { _nDayNum = value; }
            get { return _nDayNum; }
        }       

        /// <summary>
        /// Runs at Load, so HTStartDay, HTDayNum and HTDiscount must be set before showing. The day control's
        /// Maximum is 10000, so HTDayNum has to stay within the control's range.
        /// </summary>
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = _dtStartDay;
            this.htNumericUpDownNum.Value = _nDayNum;
            this.htNumericUpDownDiscount.Value = _nDiscount;
        }

        private void OpenWin()
        {
        }

        /// <summary>
        /// There is no validation here, so every click of the save button accepts the values. .Date
        /// strips the time of day, and Convert.ToInt32 rounds any fractional decimal to the nearest
        /// integer.
        /// </summary>
        private bool SaveData()
        {          
            _dtStartDay = this.htDateTimePickerStartDay.Value.Date;
            _nDayNum = Convert.ToInt32(this.htNumericUpDownNum.Value);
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
