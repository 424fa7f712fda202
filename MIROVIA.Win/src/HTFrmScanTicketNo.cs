/*
 * Asks for a ticket number, typed or scanned into one text box, and accepts it only if the ticket
 * lookup finds an active, unused and unexpired record. Pressing Enter in the box and clicking the
 * save button both run SaveData, and on success they close the form with OK so the caller can read
 * TicketNo.
 */
using System;
using System.Windows.Forms;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// 扫描票号
    /// </summary>
    public partial class HTFrmScanTicketNo : MIROVIA.Controls.HTBaseWinShow01
    {
        public HTFrmScanTicketNo()
        {
            InitializeComponent();
            Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htTextBoxTicketNo.KeyDown += HtTextBoxTicketNo_KeyDown;
        }

        private void HtTextBoxTicketNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (SaveData())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// 票号
        /// </summary>
        public string TicketNo { get; set; }
 

        /// <summary>
        /// 初始化控件外观
        /// </summary>
        void InitWin()
        {
            SetFrmImageTitle("扫描票号");
            // Puts input focus in the ticket box so a number can be entered without clicking
            // first.
            this.ActiveControl = this.htTextBoxTicketNo;
        }


        #region 页面方法

        //保存数据
        public bool SaveData()
        {
            string strTicketNo = htTextBoxTicketNo.Text;
            string strMsg = "";
            MIROVIA.Model.TKTicketVoucherDetailInfo Model = MIROVIA.BLL.BLLTKTicketVoucherDetail.GetInstance().GetModelByTicketNo(strTicketNo);
            // Each check below shows its message through WriteMsg and returns false, which leaves
            // the form open so another number can be tried.
            if (Model == null)
            {
                strMsg = "票号不存在！";
                WriteMsg(strMsg, true);
                return false;
            }
            if (!Model.IsActive)
            {
                strMsg = "票号已失效！";
                WriteMsg(strMsg, true);
                return false;
            }
            if (Model.IsUse)
            {
                strMsg = "票号已使用！";
                WriteMsg(strMsg, true);
                return false;
            }
            // Compares dates only: a ticket whose EndDay is today still passes, one that ended
            // yesterday fails, and one with no EndDay never expires here.
            if (Model.EndDay.HasValue && Model.EndDay.Value.Date < DateTime.Now.Date)
            {
                strMsg = "票号已过期！";
                WriteMsg(strMsg, true);
                return false;
            }
           
            // Stores the number from the found record rather than the raw text in the box.
            this.TicketNo = Model.TicketNo;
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
        #endregion
    }

}
