/*
 * Asks for a hand card and looks it up by the text entered. The card is accepted only if it
 * exists, has status 正常 and is not in use. Both the save button and pressing Return in the text
 * box run the same check. On success the card is stored in ModelHandCard and the form closes with
 * DialogResult.OK; otherwise an error message is shown and the form stays open.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// 扫码
    /// </summary>
    public partial class HTFrmScanHandCard : HTBaseWinShow01
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmScanHandCard()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htTextBoxHandCard.KeyDown += new KeyEventHandler(HtTextBoxHandCard_KeyDown);
        }

        #region 属性
        /// <summary>
        /// 手牌
        /// </summary>
        public SptHandCardInfo ModelHandCard { get; set; }
        #endregion

        #region 方法
        private void InitWin()
        {
            SetFrmImageTitle("刷手牌", null);
            htTextBoxHandCard.Focus();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            string strCardInfo = htTextBoxHandCard.Text;
            string strErr = "";
            SptHandCardInfo handcard = BLLSptHandCard.GetInstance().GetModelByCardInfo(strCardInfo);
            if (handcard == null)
            {
                strErr = "手牌不存在！";
                WriteMsg(strErr, true);
                return false;
            }

            // The checks run in the order existence, status, use, and the first one that fails is
            // the one reported. Status is compared against the integer value of
            // HTHandCardStatus.正常.
            if (handcard.CardStatus != Convert.ToInt32(HTHandCardStatus.正常))
            {
                strErr = "手牌不正常！";
                WriteMsg(strErr, true);
                return false;
            }

            if (handcard.IsUse)
            {
                strErr = "手牌已使用！";
                WriteMsg(strErr, true);
                return false;
            }

            ModelHandCard = handcard;
            return true;
        }
        #endregion

        #region 事件
        /// <summary>
        /// Load事件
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
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void HtTextBoxHandCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers the check, so input that ends with Return confirms without
            // clicking save; other keys go to the text box as usual.
            if (e.KeyCode != Keys.Return) return;

            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
