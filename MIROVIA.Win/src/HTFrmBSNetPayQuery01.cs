/*
 * Asks for a merchant order number. On load the form sets its title and clears the text box.
 * Pressing Return stores the typed text for the caller to read through HTOrderCode, sets
 * DialogResult to OK and closes the form.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// 退款专用界面
    /// </summary>
    public partial class HTFrmBSNetPayQuery01 : HTBaseWinShow01
    {
        string _strOrderCode = "";

        public HTFrmBSNetPayQuery01()
        {
            InitializeComponent();

            this.Load += HTFrm_Load;
            htTextBoxOrderCode.KeyDown += htTextBoxOrderCode_KeyDown;
        }

        public string HTOrderCode
        {
            get { return _strOrderCode; }
            set { _strOrderCode = value; }
        }

        private void InitWin()
        {
            //初始化界面标题
            SetFrmImageTitle("请扫描商户单号", null);

            //重置输入框
            htTextBoxOrderCode.Text = "";

            //隐藏保存按钮
            HideSaveButton();
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htTextBoxOrderCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return ends input. Closing the form any other way leaves HTOrderCode unchanged,
            // either empty or whatever the caller set, and the result is not OK.
            if (e.KeyCode == Keys.Return)
            {
                _strOrderCode = htTextBoxOrderCode.Text;

                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
