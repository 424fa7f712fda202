/*
 * Asks the user for a reason text and returns it in _ReasonText. The caller sets _ReasonType
 * before showing the form, and Load uses it to build the title from the matching HTReasonType
 * description. Saving copies the text box exactly as typed, accepts any text including none, and
 * closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Win;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmSelectReason : HTBaseWinShow02
    {
        /// <summary>
        /// HTReasonType value whose description forms the title. It is read only during Load.
        /// </summary>
        public int _ReasonType;
        public string _ReasonText = "";

        public HTFrmSelectReason()
        {
            InitializeComponent();
            Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择" + Model.FunEnum.GetEnumFieldDescription(typeof(HTReasonType), _ReasonType), null);
        }

        private void OpenWin()
        {

        }

        private bool SaveData()
        {
            // No validation is done here, so SaveData always succeeds.
            _ReasonText = htTextBoxReason.Text;
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }
    }
}
