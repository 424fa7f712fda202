/*
 * Modal dialog for entering a quantity, unit price and amount for one item. The caller sets
 * ItemName, Value, Price and Money before showing it, and Load copies them into the three numeric
 * boxes. Editing quantity or price recomputes the amount as their product, and editing the amount
 * recomputes the price as amount divided by quantity. Enter moves focus from quantity to price to
 * amount. Enter on the amount, or the save button, runs SaveData, which reads back and rounds the
 * values and closes with OK only when the quantity is above zero; the caller then reads the
 * properties.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmInputNumPrice : HTBaseWinShow01
    {
        /// <summary>
        /// Backing fields for the properties. After a successful SaveData they hold the box values
        /// rounded to 4, 4 and 2 places.
        /// </summary>
        private string _strItemName = "";
        private decimal _decValue = 0.0000M;
        private decimal _decPrice = 0.0000M;
        private decimal _decMoney = 0.00M;

        public HTFrmInputNumPrice()
        {
            InitializeComponent();

            //注册事件
            this.Load += new System.EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
            // The three handlers update one another. Because NumericUpDown raises ValueChanged
            // only when the value actually changes, a recomputed value equal to the old one ends
            // the chain.
            this.htNumericUpDownValue.ValueChanged += new System.EventHandler(this.htNumericUpDownValue_ValueChanged);
            this.htNumericUpDownPrice.ValueChanged += new System.EventHandler(this.htNumericUpDownPrice_ValueChanged);
            this.htNumericUpDownMoney.ValueChanged += new System.EventHandler(this.htNumericUpDownMoney_ValueChanged);

            // Enter in each box moves focus to the next box, and Enter in the last box saves.
            this.htNumericUpDownValue.KeyDown += new KeyEventHandler(htNumericUpDownValue_KeyDown);
            this.htNumericUpDownPrice.KeyDown += new KeyEventHandler(htNumericUpDownPrice_KeyDown);
            this.htNumericUpDownMoney.KeyDown += new KeyEventHandler(htNumericUpDownMoney_KeyDown);
        }

        //*****************************************************************************属性
        /// <summary>
        /// 商品
        /// </summary>
        public string ItemName
        {
            get
            {
                return _strItemName;
            }
            set
            {
                _strItemName = value;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Value
        {
            // After an OK result, this holds the quantity rounded to 4 places by SaveData and
            // always greater than 0.
            get
            {
                return _decValue;
            }
            set
            {
                _decValue = value;
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get
            {
                return _decPrice;
            }
            set
            {
                _decPrice = value;
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money
        {
            // After an OK result, this holds the amount rounded to 2 places.
            get
            {
                return _decMoney;
            }
            set
            {
                _decMoney = value;
            }
        }

        //*****************************************************************************自定义函数
        //{FSectionKey:p0BJNDhK89}
        #region  窗口初始化数据和菜单等

        /// <summary>
        /// 窗口初始化数据和菜单等
        /// </summary>
        private void InitWin()
        {
            //设置窗口主题图标
            SetFrmImageTitle("输入数量价格", null);

            this.htLabelItem.Text = _strItemName;

            // Each value must fit the box range (0 to the designer Maximum of 1,000,000), or
            // NumericUpDown throws. Every assignment fires a ValueChanged handler, so the order
            // matters. Example: Value 3, then Price 50 sets Money to 150; then Money 149 makes
            // Price 149/3, so the passed Money wins.
            this.htNumericUpDownValue.Value = _decValue;
            this.htNumericUpDownPrice.Value = _decPrice;
            this.htNumericUpDownMoney.Value = _decMoney;

            // Starts input on the quantity with its text selected, so typing replaces it.
            this.htNumericUpDownValue.Focus();
            this.htNumericUpDownValue.Select(0, 100);//选择所有文本
        }

        #endregion{FSectionKey:p0BJNDhK89}

        //{FSectionKey:p0BVLVwOra}
        public bool SaveData()
        {
            // Moving focus lets a box whose text is still being edited commit that text to Value
            // before the values are read below.
            this.Focus();//失去焦点
            this.htNumericUpDownMoney.Focus();

            _decMoney = this.htNumericUpDownMoney.Value;
            _decValue = this.htNumericUpDownValue.Value;
            _decPrice = this.htNumericUpDownPrice.Value;

            // AwayFromZero sends midpoints up in size. For example, quantity 1.23455 becomes
            // 1.2346 and amount 10.005 becomes 10.01.
            _decValue = Math.Round(_decValue, 4, MidpointRounding.AwayFromZero);
            _decPrice = Math.Round(_decPrice, 4, MidpointRounding.AwayFromZero);
            _decMoney = Math.Round(_decMoney, 2, MidpointRounding.AwayFromZero);

            // Only the quantity is checked, so a price or amount of 0 is accepted. On failure the
            // message is shown and the dialog stays open.
            if (_decValue <= 0.00M)
            {
                string strMsg = "数量必须大于0！";
                WriteMsg(strMsg, true);
                return false;
            }
            return true;
        }
        //{/FSectionKey}

        //*****************************************************************************IDOMagager
        //{FSectionKey:MFnAczdY9O}//{/FSectionKey}

        //*****************************************************************************页面事件
        //{FSectionKey:X3TTSiJ49B}
        #region 窗口上的控件事件处理

        //窗口加载时
        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }

        //{/FSectionKey}
        
        //{FSectionKey:Xsih3YFZKK}
        //按【保存】吋
        private void htButtonNormalSave_Click(object sender, System.EventArgs e)
        {
            //{FSectionKey:w9WhRwGw5Z}
            if (this.SaveData())
            {
                // OK is set only after SaveData has stored and validated the values.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            //{/In6pA7gRjN}
        }
        
        //{FSectionKey:xv5GXlcpNK}
        //htNumericUpDownPrice_ValueChanged
        private void htNumericUpDownPrice_ValueChanged(object sender, EventArgs e)
        {
            // The product is stored unrounded and is capped at the Money box Maximum of
            // 1,000,000. For example, 2000 × 600 = 1,200,000 is out of range, and NumericUpDown
            // would reject that with an exception.
            decimal decValue = this.htNumericUpDownValue.Value;
            decimal decPrice = this.htNumericUpDownPrice.Value;
            this.htNumericUpDownMoney.Value = Math.Min(decValue * decPrice, this.htNumericUpDownMoney.Maximum);
        }

        //{/FSectionKey}        
        //{FSectionKey:CckKaePLDo}
        //htNumericUpDownValue_ValueChanged
        private void htNumericUpDownValue_ValueChanged(object sender, EventArgs e)
        {
            decimal decValue = this.htNumericUpDownValue.Value;
            decimal decPrice = this.htNumericUpDownPrice.Value;
            // Example: quantity 4 and price 2.5 set Money to 10. Money's handler then computes
            // 10/4 = 2.5, which is unchanged, so no further event fires.
            this.htNumericUpDownMoney.Value = Math.Min(decValue * decPrice, this.htNumericUpDownMoney.Maximum);
        }
        //{/FSectionKey}
        
        //{FSectionKey:jCiqjvp3Lc}
        //htNumericUpDownMoney_ValueChanged
        private void htNumericUpDownMoney_ValueChanged(object sender, EventArgs e)
        {
            decimal decValue = this.htNumericUpDownValue.Value;
            decimal decMoney = this.htNumericUpDownMoney.Value;
            // A quantity of 0 would make the division throw DivideByZeroException, so the price is
            // left as it is.
            if (decValue == 0.00M)
            {
                return;
            }
            // Example: amount 149 and quantity 3 give a price of 49.666… at full decimal
            // precision. An amount of 500 with quantity 0.0001 gives 5,000,000, which is capped to
            // the 1,000,000 maximum.
            this.htNumericUpDownPrice.Value = Math.Min(decMoney / decValue, this.htNumericUpDownPrice.Maximum);
        }
        //{/FSectionKey}

        //{FSectionKey:PQsm5q6DrL}
        //数量回车
        private void htNumericUpDownValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter on the quantity moves to the price with its text selected.
                this.htNumericUpDownPrice.Focus();
                this.htNumericUpDownPrice.Select(0, 100);//选择所有文本
            }
        }
        //{/FSectionKey}        
        //{FSectionKey:ixTLpEjmnT}
        //单价回车
        private void htNumericUpDownPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter on the price moves to the amount with its text selected.
                this.htNumericUpDownMoney.Focus();
                this.htNumericUpDownMoney.Select(0, 100);//选择所有文本
            }
        }
        //{/FSectionKey}
        
        //{FSectionKey:p0BdUBknos}
        //金额回车
        private void htNumericUpDownMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter on the amount does the same as the save button.
                if (this.SaveData())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
        //{/FSectionKey}

        #endregion{/FSectionKey}
    }
}
