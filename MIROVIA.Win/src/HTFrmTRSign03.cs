/*
 * Dialog for editing a start day, an end day and an integer discount. The caller sets the three
 * properties before showing it, Load copies them into the controls, and the save button reads them
 * back and closes with DialogResult.OK only when the start day is not after the end day.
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
    public partial class HTFrmTRSign03 : HTBaseWinShow01
    {
        private DateTime _dtStartDay = DateTime.Now;
        private DateTime _dtEndDay = DateTime.Now;
        private int _nDiscount = 100;

        public HTFrmTRSign03()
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

        public DateTime HTEndDay
        {
            set { _dtEndDay = value; }
            get { return _dtEndDay; }
        }        

        /// <summary>
        /// Runs only at Load, so properties set after the form is shown never reach the controls.
        /// </summary>
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = _dtStartDay;
            this.htDateTimePickerEndDay.Value = _dtEndDay;
            this.htNumericUpDownDiscount.Value = _nDiscount;
        }

        private void OpenWin()
        {
        }

        private bool SaveData()
        {
            string strMsg = "";
            
            // .Date drops the time of day, so a start at 15:00 and an end at 09:00 on the same day
            // compare equal and pass the check.
            _dtStartDay = this.htDateTimePickerStartDay.Value.Date;
            _dtEndDay = this.htDateTimePickerEndDay.Value.Date;
            _nDiscount = Convert.ToInt32(this.htNumericUpDownDiscount.Value);

            // On failure the fields already hold the rejected values and the form stays open.
            if (_dtStartDay > _dtEndDay)
            {
               strMsg = "开始日期应不大于结束日期！";
                this.WriteMsg(strMsg,true);
                return false;
            }
            else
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
