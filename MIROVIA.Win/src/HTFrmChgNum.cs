/*
 * Runs a quantity-entry dialog. The caller sets the title, decimal, limit, step and starting-value
 * properties, and Load copies them into the number box through InitWin. The minus, plus and digit
 * buttons change the box's Value. Typing into the box also changes it. The save button or the
 * Return key stores Value back into HTCurrValue and closes the form with DialogResult.OK, so the
 * caller reads HTCurrValue only after that result.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 标准录入界面
    /// </summary>
    public partial class HTFrmChgNum : HTBaseWinShow01
    {
        /// <summary>
        /// 标准录入界面
        /// </summary>
        public HTFrmChgNum()
        {
            InitializeComponent();

            // The caption, limits, step and starting value reach the controls only in Load. Set
            // the MIROVIA properties before showing the form, because later changes never reach
            // the controls.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonGlassLeft.Click += new EventHandler(htButtonGlassLeft_Click);
            htButtonGlassRight.Click += new EventHandler(htButtonGlassRight_Click);
            htButtonGlassNum1.Click += new EventHandler(htButtonGlassNum1_Click);
            htButtonGlassNum2.Click += new EventHandler(htButtonGlassNum2_Click);
            htButtonGlassNum3.Click += new EventHandler(htButtonGlassNum3_Click);
            htButtonGlassNum4.Click += new EventHandler(htButtonGlassNum4_Click);
            htButtonGlassNum5.Click += new EventHandler(htButtonGlassNum5_Click);
            htButtonGlassNum6.Click += new EventHandler(htButtonGlassNum6_Click);
            htButtonGlassNum7.Click += new EventHandler(htButtonGlassNum7_Click);
            htButtonGlassNum8.Click += new EventHandler(htButtonGlassNum8_Click);
            htButtonGlassNum9.Click += new EventHandler(htButtonGlassNum9_Click);

            // Return in the number box takes the same save-and-close path as the save button.
            htNumericUpDown1.KeyDown += new KeyEventHandler(htNumericUpDown1_KeyDown);
        }


        /// <summary>
        /// 显示文本
        /// </summary>
        public string ShowTitle
        {
            set { _strShowTitle = value; }
            get { return _strShowTitle; }
        }

        /// <summary>
        /// Text for htLabelTitle, copied once in InitWin.
        /// </summary>
        String _strShowTitle = "";

        /// <summary>
        /// 是否小数
        /// </summary>
        public bool HTIsDecimal
        {
            set { _bIsDecimal = value; }
            get { return _bIsDecimal; }
        }

        /// <summary>
        /// Only when this is true does HTDecimalNum take effect; with false and HTDecimalNum 2 the
        /// box shows 0 decimal places.
        /// </summary>
        private bool _bIsDecimal = false;

        /// <summary>
        /// 小数位数
        /// </summary>
        public int HTDecimalNum
        {
            set { _decDecimalNum = value; }
            get { return _decDecimalNum; }
        }

        private int _decDecimalNum = 0;

        /// <summary>
        /// 最大值
        /// </summary>
        public decimal HTMaxValue
        {
            set { _decMaxValue = value; }
            get { return _decMaxValue; }
        }
        /// <summary>
        /// With the defaults, the accepted range is 1 to 100000.
        /// </summary>
        private decimal _decMaxValue = 100000;

        /// <summary>
        /// 最小值
        /// </summary>
        public decimal HTMinValue
        {
            set { _decMinValue = value; }
            get { return _decMinValue; }
        }
        private decimal _decMinValue = 1;

        /// <summary>
        /// 步进数
        /// </summary>
        public decimal HTIncremen
        {
            set { _decIncremen = value; }
            get { return _decIncremen; }
        }
        /// <summary>
        /// Step used by the plus and minus buttons, and multiplier for the digit buttons in SetNum.
        /// </summary>
        private decimal _decIncremen = 1;

        /// <summary>
        /// 当前数字
        /// </summary>
        public decimal HTCurrValue
        {
            set { _decCurrValue = value; }
            get { return _decCurrValue; }
        }
        /// <summary>
        /// Holds the starting value on the way in and the saved value on the way out.
        /// </summary>
        private decimal _decCurrValue = 1;

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            // The form caption is fixed here, independent of ShowTitle.
            SetFrmImageTitle("更改数量", null);

            htLabelTitle.Text = ShowTitle;
            htNumericUpDown1.DecimalPlaces = _bIsDecimal ? _decDecimalNum : 0;
            // Maximum and Minimum are assigned before Value, so the starting value is checked
            // against the caller's range rather than the designer's.
            htNumericUpDown1.Maximum = _decMaxValue;
            htNumericUpDown1.Minimum = _decMinValue;
            htNumericUpDown1.Increment = _decIncremen;

            htNumericUpDown1.Value = _decCurrValue;

            // Focus goes to the box so typing and the Return key act on it at once.
            htNumericUpDown1.Focus();
        }

        /// <summary>
        /// 设置数字
        /// </summary>
        /// <param name="nValue"></param>
        private void SetNum(int nValue)
        {
            try
            {
                // The digit replaces the value as a multiple of the step rather than being
                // appended: with Increment 0.5, button 3 sets 1.5; with Increment 1, button 7 sets
                // 7. If the assignment throws, for example for a product outside the limits, the
                // empty catch leaves the previous value in place.
                htNumericUpDown1.Value = htNumericUpDown1.Increment * nValue;

                htNumericUpDown1.Focus();
            }
            catch
            {
            }
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            // Moving focus off the box and back before reading Value is meant to commit any text
            // typed into it.
            this.Focus();
            htNumericUpDown1.Focus();

            HTCurrValue = htNumericUpDown1.Value;

            // Always true, so both callers always close the form with OK.
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        #region 按钮区



        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // DialogResult is set before Close so ShowDialog returns OK to the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonGlassLeft_Click(object sender, EventArgs e)
        {
            try
            {
                // At the minimum, such as value 1 with step 1, the subtraction targets 0; if that
                // assignment throws, the catch keeps the value unchanged. The plus button handles
                // the maximum the same way.
                htNumericUpDown1.Value -= htNumericUpDown1.Increment;

                htNumericUpDown1.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonGlassRight_Click(object sender, EventArgs e)
        {
            try
            {
                htNumericUpDown1.Value += htNumericUpDown1.Increment;

                // Focus returns to the box after the click so Return still saves.
                htNumericUpDown1.Focus();
            }
            catch
            {
            }
        }

        private void htButtonGlassNum1_Click(object sender, EventArgs e)
        {
            SetNum(1);
        }

        private void htButtonGlassNum2_Click(object sender, EventArgs e)
        {
            SetNum(2);
        }

        private void htButtonGlassNum3_Click(object sender, EventArgs e)
        {
            SetNum(3);
        }

        private void htButtonGlassNum4_Click(object sender, EventArgs e)
        {
            SetNum(4);
        }

        private void htButtonGlassNum5_Click(object sender, EventArgs e)
        {
            SetNum(5);
        }

        private void htButtonGlassNum6_Click(object sender, EventArgs e)
        {
            SetNum(6);
        }

        private void htButtonGlassNum7_Click(object sender, EventArgs e)
        {
            SetNum(7);
        }

        private void htButtonGlassNum8_Click(object sender, EventArgs e)
        {
            SetNum(8);
        }

        private void htButtonGlassNum9_Click(object sender, EventArgs e)
        {
            SetNum(9);
        }

        
        #endregion

        #region 事件处理区

        private void htNumericUpDown1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same value, so either key name matches here.
            if (e.KeyCode == Keys.Return)
            {
                if (SaveData())
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        #endregion
    }
}
