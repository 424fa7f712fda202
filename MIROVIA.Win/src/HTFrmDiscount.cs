/*
 * Shows a dialog that takes an amount due from the caller and lets the user reduce it either by a
 * percentage (first radio button and spin box) or to a fixed amount (second pair). The result
 * appears in a read-only box. The Load handler runs InitWin, which reads HTCostMoney, so the
 * caller must set that property before the form is shown. Every radio or spin-box change
 * recomputes the result text for whichever mode is checked. Saving parses that text into
 * HTRealMoney and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls; 


namespace MIROVIA.Win
{
    /// <summary>
    /// 打折
    /// </summary>
    public partial class HTFrmDiscount : HTBaseWinShow01
    {
        #region 变量
        /// <summary>
        /// 应收金额
        /// </summary>
        private decimal _decCostMoney = 0;
        /// <summary>
        /// 打折后金额
        /// </summary>
        private decimal _decRealMoney = 0; 
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmDiscount()
        {
            //初始化控件
            InitializeComponent();
            //加载页面事件
            this.Load += new EventHandler(HTFrm_Load);
            //保存事件
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            //标志位更改事件
            htRadioButtonType1.CheckedChanged += new EventHandler(htRadioButtonType_CheckedChanged);
            //标志位更改事件
            htRadioButtonType2.CheckedChanged += new EventHandler(htRadioButtonType_CheckedChanged);
            //更改值事件
            htNumericUpDownType1.ValueChanged += new EventHandler(htNumericUpDownType_ValueChanged);
            //更改值事件
            htNumericUpDownType2.ValueChanged += new EventHandler(htNumericUpDownType_ValueChanged);
        }

        #region 外部调用属性
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal HTCostMoney
        {
            get { return _decCostMoney; }
            set { _decCostMoney = value; }
        }

        /// <summary>
        /// 打折后金额
        /// </summary>
        public decimal HTRealMoney
        {
            // Holds the parsed result only after SaveData runs. Until then it keeps whatever the
            // caller assigned, so read it after the dialog returns OK.
            get { return _decRealMoney; }
            set { _decRealMoney = value; }
        }
        #endregion

        #region 初始化界面数据
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("打折", null); 

            htTextBoxRealMoney.ReadOnly = true;
            htTextBoxRealMoney.BackColor = System.Drawing.Color.Tan;
            htTextBoxRealMoney.Text = "0.00"; 

            // Overwrites the placeholder so the result starts equal to the amount due, which
            // matches the 100 percent default before any handler runs.
            htTextBoxRealMoney.Text = _decCostMoney.ToString("0.00"); 
             
            htTextBoxCostMoney.ReadOnly = true;
            htTextBoxCostMoney.BackColor = System.Drawing.Color.Tan;
            htTextBoxCostMoney.Text = "0.00";  

            htTextBoxCostMoney.Text = _decCostMoney.ToString("0.00");

            // Setting Checked raises CheckedChanged, so the result box is recomputed in percentage
            // mode. With the designer's value of 100 this gives the full amount.
            htRadioButtonType1 .Checked = true;

            htNumericUpDownType1.Minimum = 0;
            htNumericUpDownType1.Maximum = 100;
            htNumericUpDownType1.Value = 100;

            htNumericUpDownType2.Minimum = 0;
            // Fixed mode is bounded by the amount due, so a fixed result cannot exceed it. Maximum
            // is set before Value so that the assignment stays inside the allowed range.
            htNumericUpDownType2.Maximum = _decCostMoney;
            htNumericUpDownType2.Value = _decCostMoney;

            htNumericUpDownType1.Focus();
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            // Moving focus off the spin boxes makes them commit any typed-in text. That raises
            // ValueChanged and refreshes the result box before it is parsed below.
            this.Focus();

            if (htRadioButtonType1.Checked)
            {
                htRadioButtonType1.Focus();
            }
            else
            {
                htRadioButtonType2.Focus();
            }

            //将打折后金额赋与外部调用属性
            _decRealMoney = Convert.ToDecimal(htTextBoxRealMoney.Text);

            return true;

        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 加载界面事件
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            } 
        }
       
        /// <summary>
        /// 标志位更改事件
        /// </summary>
        private void htRadioButtonType_CheckedChanged(object sender, EventArgs e)
        { 
            if (htRadioButtonType1.Checked)
            {
                // Percentage mode: the spin box holds 0 to 100, so an amount of 80 at 85 gives 80
                // * 85 / 100 = 68.00.
                htTextBoxRealMoney.Text = (_decCostMoney * htNumericUpDownType1.Value / 100).ToString("0.00");
            }
            else
            {
                // Fixed mode: the entered amount is the result itself, already capped at the
                // amount due.
                htTextBoxRealMoney.Text = htNumericUpDownType2.Value.ToString("0.00");
            }
        }
        /// <summary>
        /// 更改打折向事件
        /// </summary>
        private void htNumericUpDownType_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes when either spin box changes, even the one for the inactive mode, using
            // the same formulas as the radio handler.
            if (htRadioButtonType1.Checked)
            {
                htTextBoxRealMoney.Text = (_decCostMoney * htNumericUpDownType1.Value / 100).ToString("0.00");
            }
            else
            {
                htTextBoxRealMoney.Text = htNumericUpDownType2.Value.ToString("0.00");
            }
        }
        #endregion
    }
}
