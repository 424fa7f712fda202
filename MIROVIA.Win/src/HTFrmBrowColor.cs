/*
 * Lets the caller view and edit one colour through four spinners for alpha, red, green and blue,
 * with a glass button as a live preview. The caller sets CurrColor and CanChgAlpha before the form
 * loads, and Load copies them into the spinners. Every spinner change rebuilds the colour and
 * repaints the preview, and clicking the preview opens the standard colour dialog for picking red,
 * green and blue. The inherited save button writes the spinner values back into CurrColor and
 * closes with DialogResult.OK; closing any other way leaves CurrColor as it was passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
using System.Data.SqlClient;

namespace MIROVIA.Win
{
    public partial class HTFrmBrowColor : HTBaseWinShow01
    {
        /// <summary>
        /// Read only by InitWin on Load, so setting it after the form has loaded does not enable or
        /// disable the alpha spinner.
        /// </summary>
        private bool _bCanChgAlpha = false; // 是否允许改变透明度
        /// <summary>
        /// Holds the input colour before Load and the result after an OK close; SaveData is the
        /// only place in the form that overwrites it.
        /// </summary>
        private Color _clrCurr = Color.Black;

        public HTFrmBrowColor()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // All four spinners share one handler, which rebuilds the whole colour from every
            // spinner rather than only the one that changed.
            this.htNumericUpDownColorA.ValueChanged += new EventHandler(htNumericUpDownColor_ValueChanged);
            this.htNumericUpDownColorR.ValueChanged += new EventHandler(htNumericUpDownColor_ValueChanged);
            this.htNumericUpDownColorG.ValueChanged += new EventHandler(htNumericUpDownColor_ValueChanged);
            this.htNumericUpDownColorB.ValueChanged += new EventHandler(htNumericUpDownColor_ValueChanged);

            this.htButtonGlassBrowColor.Click += new EventHandler(htButtonGlassBrowColor_Click);
        }

        /// <summary>
        /// 是否允许改变透明度
        /// </summary>
        public bool CanChgAlpha
        {
            get { return _bCanChgAlpha; }
            set { _bCanChgAlpha = value; }
        }

        /// <summary>
        /// 传入传出当前颜色的属性
        /// </summary>
        public Color CurrColor
        {
            get { return _clrCurr; }
            set { _clrCurr = value; }
        }

        /// <summary>
        /// 初始化窗口界面
        /// </summary>
        private void InitWin()
        {
            // With alpha locked, the disabled spinner still holds the incoming alpha, so SaveData
            // hands it back unchanged.
            htNumericUpDownColorA.Enabled = _bCanChgAlpha;

            // Each channel is 0–255 and the designer sets every spinner's Maximum to 255, so these
            // assignments stay in range; because the handlers are already attached, they can also
            // repaint the preview along the way.
            htNumericUpDownColorA.Value = _clrCurr.A;
            htNumericUpDownColorR.Value = _clrCurr.R;
            htNumericUpDownColorG.Value = _clrCurr.G;
            htNumericUpDownColorB.Value = _clrCurr.B;

            // Sets the preview colour directly rather than relying on the spinner handler.
            htButtonGlassBrowColor.HTColorNormal = _clrCurr;
            htButtonGlassBrowColor.HTColorMouse = _clrCurr;
            htButtonGlassBrowColor.Refresh();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            int r = Convert.ToInt32(htNumericUpDownColorR.Value);
            int g = Convert.ToInt32(htNumericUpDownColorG.Value);
            int b = Convert.ToInt32(htNumericUpDownColorB.Value);
            int a = Convert.ToInt32(htNumericUpDownColorA.Value);
            // Example: spinners R=255, G=128, B=0 and A=60 give orange with alpha 60.
            _clrCurr = Color.FromArgb(a, r, g, b);

            // Always true, so a save click always closes the form with OK.
            return true;
        }

        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void htNumericUpDownColor_ValueChanged(object sender, EventArgs e)
        {
            int r = Convert.ToInt32(htNumericUpDownColorR.Value);
            int g = Convert.ToInt32(htNumericUpDownColorG.Value);
            int b = Convert.ToInt32(htNumericUpDownColorB.Value);
            int a = Convert.ToInt32(htNumericUpDownColorA.Value);
            Color clr = Color.FromArgb(a, r, g, b);

            // Alpha is passed both as a separate button setting and inside the colour, for the
            // normal and mouse-over states alike.
            htButtonGlassBrowColor.HTAlphaNormal = clr.A;
            htButtonGlassBrowColor.HTColorNormal = clr;
            htButtonGlassBrowColor.HTAlphaMouse = clr.A;
            htButtonGlassBrowColor.HTColorMouse = clr;
            htButtonGlassBrowColor.Refresh();
        }

        public void htButtonGlassBrowColor_Click(object sender, EventArgs e)
        {
            int r = 0;
            int g = 0;
            int b = 0;
            int a = 0;
            r = Convert.ToInt32(htNumericUpDownColorR.Value);
            g = Convert.ToInt32(htNumericUpDownColorG.Value);
            b = Convert.ToInt32(htNumericUpDownColorB.Value);
            a = Convert.ToInt32(htNumericUpDownColorA.Value);

            ColorDialog frmClr = new ColorDialog();
            // The three-argument FromArgb makes the seed colour opaque, because the dialog works
            // only with red, green and blue.
            frmClr.Color = Color.FromArgb(r, g, b);
            if (frmClr.ShowDialog() == DialogResult.OK)
            {
                // Alpha a keeps the value read from the spinner: with A=128 and pure red picked,
                // the preview becomes FromArgb(128, 255, 0, 0).
                r = frmClr.Color.R;
                g = frmClr.Color.G;
                b = frmClr.Color.B;

                // Each assignment can fire the shared ValueChanged handler; the explicit repaint
                // below produces the same final colour.
                htNumericUpDownColorR.Value = r;
                htNumericUpDownColorG.Value = g;
                htNumericUpDownColorB.Value = b;

                Color clr = Color.FromArgb(a, r, g, b);
                htButtonGlassBrowColor.HTAlphaNormal = clr.A;
                htButtonGlassBrowColor.HTColorNormal = clr;
                htButtonGlassBrowColor.HTAlphaMouse = clr.A;
                htButtonGlassBrowColor.HTColorMouse = clr;
                htButtonGlassBrowColor.Refresh();
            }
            // Disposed whether the dialog was confirmed or cancelled.
            frmClr.Dispose();
        }
        #endregion
    }
}
