/*
 * Ticket-purchase screen: on load it sets the background and help text, then fetches the ticket on
 * sale and shows its name and price. Pressing pay first asks the card machine at the configured
 * address whether it is ready, and only then opens a modal payment form that is handed the same
 * ticket object.
 */
using System;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmBuyTicket : HTFrmBaseHelp
    {
        private BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        private TKTicketInfo _modelTicket;

        public HTFrmBuyTicket()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonGlassPay.Click += new EventHandler(HtButtonGlassPay_Click);
        }

        #region 自定义函数
        private void InitWin()
        {
            LoadBGImage();
            LoadHelpText(this.Name);
        }

        private void OpenWin()
        {
            // If no ticket comes back, the message is shown, the labels keep their designer values
            // and the method stops.
            _modelTicket = _BLLTicket.GetParamWithCacheDevSellTicket();
            if (_modelTicket == null)
            {
                WriteMsg("游泳票不存在！", false);
                return;
            }

            this.htLabelTicketName.Text = _modelTicket.TicketName;
            // Two decimals, e.g. 40 shows as "40.00".
            this.htLabelPrice.Text = _modelTicket.SellPrice.ToString("0.00");
            
        }

        private void Pay()
        {
            // Clears any earlier message before the checks run.
            WriteMsg("", false);

            //====================================
            //检查发卡机状态
            //====================================
            string msg = "";
            BLLAppTouch blltouch = BLLAppTouch.GetInstance();
            String machineIP = blltouch.GetParamWithCacheDevCardMachineIP();
            msg = CardMachine.IsMachineReady(machineIP);
            // Any reply other than exactly "OK" is shown as the error text and stops the purchase.
            if (msg != "OK")
            {
                WriteMsg(msg, true);
                return;
            }

            HTFrmBuyTicketPay frmPay = new HTFrmBuyTicketPay();
            frmPay._modelTicket = _modelTicket;
            // ShowDialog blocks until the payment form closes, after which it is disposed.
            frmPay.ShowDialog();
            frmPay.Dispose();
        }
        #endregion

        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        private void HtButtonGlassPay_Click(object sender, EventArgs e)
        {
            Pay();
        }

        #endregion
    }
}
