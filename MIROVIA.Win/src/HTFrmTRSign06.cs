/*
 * Lets the user edit a start date, a month count and a discount. The caller sets HTStartDay,
 * HTMonthNum and HTDiscount before the form loads. Load copies them into the controls, and the
 * inherited save button copies the edited values back, sets DialogResult to OK and closes, so the
 * caller reads the properties afterwards.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;

using MIROVIA.Fun;
using MIROVIA.Global;
namespace MIROVIA.Win
{
    public partial class HTFrmTRSign06 : MIROVIA.Controls.HTBaseWinShow01
    {
        public HTFrmTRSign06()
        {
            InitializeComponent();

            // Wired here so InitWin runs at Load, after the caller has set the MIROVIA properties
            // on the new instance.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click +=new EventHandler(htButtonNormalSave_Click);
        }
        #region 类变量
        /// <summary>
        /// Defaults to the current time including time of day, but SaveData keeps only the date
        /// part.
        /// </summary>
        DateTime _dtStartDay = DateTime.Now;
        int _nMonthNum = 1;
        int _nDiscount = 100;
        #endregion

        #region 自定义属性
        public int HTDiscount
        {
            get { return _nDiscount; }
            set { _nDiscount = value; }
        }
        public DateTime HTStartDay
        {
            get { return _dtStartDay; }
            set { _dtStartDay = value; }
        }
        public int HTMonthNum
        {
            get { return _nMonthNum; }
            set { _nMonthNum = value; }
        }
        #endregion

        #region 自定义方法
        void InitWin()
        {
            //加载数据到接收对象

            htDateTimePickerStartDay.Value = _dtStartDay;
            // A value outside the control's range is rejected by the control; the month control's
            // Maximum is 10000.
            htNumericUpDownNum.Value = _nMonthNum;
            htNumericUpDownDiscount.Value = _nDiscount;
        }
        void OpenWin()
        {
        }
        bool SaveData()
        {
            //加载接收数据到数据对象
            _dtStartDay = htDateTimePickerStartDay.Value.Date;
            // Convert.ToInt32 rounds a fractional decimal to the nearest integer, with halves
            // going to the even one.
            _nMonthNum = Convert.ToInt32(htNumericUpDownNum.Value);
            _nDiscount = Convert.ToInt32(htNumericUpDownDiscount.Value);
            // Always true, so the save button always closes the form with OK.
            return true;
        }
        #endregion

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            
            if(SaveData())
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
