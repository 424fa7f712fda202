/*
 * Lets the user turn a cost amount into a discounted amount, either as a percentage of the cost or
 * as a fixed amount entered directly. The caller sets HTCostValue before showing the form, and on
 * Load InitWin uses it for both read-only displays and as the upper limit of the amount box. Each
 * radio or up-down change recomputes the result text, and saving parses that text into HTRealValue
 * and closes with OK.
 */
using System;
using System.Windows.Forms;
namespace MIROVIA.Win
{
    /// <summary>
    /// 免单优惠
    /// </summary>
    public partial class HTFrmPresent : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Set by the caller through HTCostValue and read by InitWin and both recompute handlers;
        /// nothing inside the form changes it.
        /// </summary>
        private decimal _decCostValue;
        /// <summary>
        /// Filled only by SaveData from the displayed result text; the caller reads it through
        /// HTRealValue after an OK result.
        /// </summary>
        private decimal _decRealValue;

        public HTFrmPresent()
        {
            InitializeComponent();
            Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htRadioButtonType1.CheckedChanged += htRadioButtonType_CheckedChanged;
            htRadioButtonType2.CheckedChanged += htRadioButtonType_CheckedChanged;
            htNumericUpDownType1.ValueChanged += htNumericUpDownType_ValueChanged;
            htNumericUpDownType2.ValueChanged += htNumericUpDownType_ValueChanged;

        }

        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal HTCostValue
        {
            get { return _decCostValue; }
            set { _decCostValue = value; }
        }

        /// <summary>
        /// 实际金额
        /// </summary>
        public decimal HTRealValue
        {
            get { return _decRealValue; }
            set { _decRealValue = value; }
        }

        #region 标准页面方法
        //初始化界面
        private void InitWin()
        {
            SetFrmImageTitle("免单优惠");

            htTextBoxRealMoney.ReadOnly = true;
            htTextBoxRealMoney.BackColor = System.Drawing.Color.Tan;
            htTextBoxRealMoney.Text = "0.00";
            htTextBoxRealMoney.Text = _decCostValue.ToString("0.00");


            htTextBoxCostMoney.ReadOnly = true;
            htTextBoxCostMoney.BackColor = System.Drawing.Color.Tan;
            htTextBoxCostMoney.Text = "0.00";
            htTextBoxCostMoney.Text = _decCostValue.ToString("0.00");

            // Checking the percentage option can raise CheckedChanged, which fills the result box
            // from the current percentage value.
            htRadioButtonType1.Checked = true;
            htNumericUpDownType1.Minimum = 0;
            htNumericUpDownType1.Maximum = 100;
            htNumericUpDownType1.Value = 100;

            htNumericUpDownType2.Minimum = 0;
            // Keeps the fixed amount between zero and the cost, so the entered amount cannot
            // exceed it.
            htNumericUpDownType2.Maximum = _decCostValue;
            htNumericUpDownType2.Value = _decCostValue;


            htNumericUpDownType1.Focus();
        }
        
        //保存数据
        public bool SaveData()
        {
            // Moving focus off the up-down controls lets a typed but uncommitted value be applied
            // first, so the result text is current before it is parsed.
            this.Focus();
            if (htRadioButtonType1.Checked)
            {
                htRadioButtonType1.Focus();
            }
            else
            {
                htRadioButtonType2.Focus();
            }
           
            _decRealValue = Convert.ToDecimal(htTextBoxRealMoney.Text);
            return true;
        }
        #endregion

        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        //保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        //优惠方式变化
        private void htRadioButtonType_CheckedChanged(object sender, EventArgs e)
        {
             if (htRadioButtonType1.Checked )
            {
                // Percentage mode is cost times percent over 100; for example, a cost of 200 at 85
                // gives 170.00.
                htTextBoxRealMoney.Text = (_decCostValue*htNumericUpDownType1.Value/100).ToString("0.00");
            }
            else
             {
                 htTextBoxRealMoney.Text = htNumericUpDownType2.Value.ToString("0.00");
            }
        }
        /// <summary>
        /// Runs the same calculation as the radio handler, so the result follows both up-down
        /// boxes; in fixed mode the amount is shown unchanged as the result.
        /// </summary>
        private void htNumericUpDownType_ValueChanged(object sender, EventArgs e)
        {
            if (htRadioButtonType1.Checked)
            {
                htTextBoxRealMoney.Text = (_decCostValue * htNumericUpDownType1.Value / 100).ToString("0.00");
            }
            else
            {
                htTextBoxRealMoney.Text = htNumericUpDownType2.Value.ToString("0.00");
            }
        }

        #endregion


    }
}
