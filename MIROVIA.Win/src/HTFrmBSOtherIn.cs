/*
 * Records an "other income" entry: the operator picks or types an income category, enters an
 * amount and a remark, confirms payment in a payment dialog, and the entry is saved and a record
 * printed. The constructor wires the two click handlers, then InitWin clears the inputs, then
 * OpenWin writes an open-window log entry and fills the category button panel. PutMoney validates
 * the inputs, collects payment details from HTFrmPay, saves them through SVROtherInOut and resets
 * the form only once the save has returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmBSOtherIn : HTBaseWin03
    {
        #region 变量

        private BLLBSOtherInOut _BLLOtherInOut = BLLBSOtherInOut.GetInstance();
        private SVROtherInOut _SVROtherInOut = SVROtherInOut.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        #endregion

        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBSOtherIn()
        {
            //1.初始化界面
            InitializeComponent();
            //2.创建事件
            this.htButtonPanelInOutClass.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(htButtonPanelInOutClass_ItemClick);
            this.htButtonNormalPutMoney.Click += new EventHandler(htButtonNormalPutMoney_Click);
            //3.初始化
            this.InitWin();
            //4.打开
            this.OpenWin();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            // Starts the window with an empty category, a zero amount and an empty remark.
            ResetData(false);
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void OpenWin()
        {
            string sMsg = "进入窗口 ★其它收入";
            _BLLLog.Add(sMsg, HTLogType.H000027_OpenWin, string.Empty);
            // Fetches the income category names; each one becomes a button whose text and key are
            // the same string, so a click hands that name to the category box.
            List<string> dictList = this._BLLOtherInOut.GetInOutClassList(Convert.ToInt32(HTOtherInOutType.InoutTypeIn), 20);
            foreach (string valReason in dictList)
            {
                this.htButtonPanelInOutClass.AddButton(valReason, valReason);
            }
            htNumericUpDownInMoney.Focus();
        }

        private void ResetData(bool bAll = false)
        {
            this.htTextBoxInOutClass.Text = "";
            this.htNumericUpDownInMoney.Value = 0;
            this.htTextBoxRemark.Text = "";
        }

        #endregion

        #region Control事件

        /// <summary>
        /// 选中类别
        /// </summary>
        void htButtonPanelInOutClass_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // Clicking a category copies its text into the category box; the box can also be typed
            // into directly.
            this.htTextBoxInOutClass.Text = e.ClickedItem.Text;
        }

        /// <summary>
        /// 执行收入
        /// </summary>
        private void PutMoney()
        {
            // Clears any earlier message so only the result of this attempt is shown.
            this.WriteMsg("");
            string sMsg = "";
            // A category of only spaces is rejected as well, because of the Trim.
            if (htTextBoxInOutClass.Text.Trim() == "")
            {
                sMsg = "请输入收支类型！";
                this.WriteMsg(sMsg, true);
                return;
            }
            decimal iInMoney = htNumericUpDownInMoney.Value;
            // An amount of 0.00 stops here, before the payment dialog opens.
            if (iInMoney <= 0)
            {
                sMsg = "收入金额需大于0！";
                this.WriteMsg(sMsg, true);
                return;
            }
            HTFrmPay frm = new HTFrmPay();
            frm.HTCostValue = iInMoney;
            // Only OK continues; cancelling the dialog leaves the inputs as they were and saves
            // nothing.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SavePayInfo payInfo = new SavePayInfo();
                payInfo.ListPay = frm.HTListPay;
                payInfo.RealValue = frm.HTRealValue;
                payInfo.CostValue = frm.HTCostValue;
                // Run, service and low-pos values are fixed at 0; the other amounts come from the
                // payment dialog.
                payInfo.RunValue = 0;
                payInfo.DiscountValue = frm.HTDiscountValue;
                payInfo.PresentValue = frm.HTPresentValue;
                payInfo.ServiceValue = 0;
                payInfo.LowPosValue = 0;
                payInfo.ZeroValue = frm.HTZeroValue;
                payInfo.PayCash = frm.HTPayCash;
                payInfo.PayCharge = frm.HTPayCharge;
                string sRecordID = "";
                try
                {
                    // If the save throws, its message is shown and the method returns, so the
                    // inputs are kept and nothing is printed.
                    sRecordID = this._SVROtherInOut.SaveInMoney(htTextBoxInOutClass.Text, iInMoney, htTextBoxRemark.Text, payInfo);
                }
                catch (Exception ex)
                {
                    sMsg = ex.Message;
                    this.WriteMsg(sMsg, true);
                    return;
                }
                this.ResetData(true);
                sMsg = "收入成功，付款金额:" + frm.HTRealValue.ToString("0.00");
                this.WriteMsg(sMsg, false);
                // Prints the saved record, selected by the returned record ID, with the RPHT1101
                // print type.
                this._SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.RPHT1101).ToString(), sRecordID, false);
            }
        }

        /// <summary>
        /// 按钮 - 收入
        /// </summary>
        void htButtonNormalPutMoney_Click(object sender, EventArgs e)
        {
            PutMoney();
        }

        #endregion
    }
}
