/*
 * Records an other-expense payout. The constructor wires the events, clears the inputs and fills
 * the left button panel with expense class names loaded from BLLBSOtherInOut. Clicking a class
 * button copies its text into the class box. The pay button runs PutMoney, which checks the class
 * and the amount and then opens HTFrmRefund to collect the payment breakdown. On OK it builds a
 * SavePayInfo, saves it through SVROtherInOut, clears the inputs and prints a record using the id
 * the save returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 其它支出收银界面 
    /// </summary>
    public partial class HTFrmBSOtherOut : HTBaseWin03
    {
        BLLBSOtherInOut _BLLOtherInOut = BLLBSOtherInOut.GetInstance();
        SVROtherInOut _SVROtherInOut = SVROtherInOut.GetInstance();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        public HTFrmBSOtherOut()
        {
            InitializeComponent();

            htButtonPanelInOutClass.ItemClick += htButtonPanelInOutClass_ItemClick;
            htButtonNormalPutMoney.Click += htButtonNormalPutMoney_Click;

            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            ResetData(false);
        }

        private void OpenWin()
        {
            string strLog = "进入窗口 ★其它支出";
            // OpenWin runs from the constructor, so this entry is logged once per form instance.
            _BLLLog.Add(strLog, HTLogType.进入窗, "");

            List<string> listClass = _BLLOtherInOut.GetInOutClassList((int)HTOtherInOutType.常规支出, (int)HTOtherInOutClass.其它支出);
            foreach (string str in listClass)
            {
                // The class name is passed as both arguments. The click handler reads only the
                // clicked item's Text back into the class box.
                htButtonPanelInOutClass.AddButton(str, str);
            }

            htNumericUpDownInMoney.Focus();
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        private void ResetData(bool bAll = false)
        {
            htTextBoxInOutClass.Text = "";

            // After a reset the amount is zero, so submitting again is rejected until a new amount
            // is entered.
            htNumericUpDownInMoney.Value = decimal.Zero;
            htTextBoxRemark.Text = "";
        }

        /// <summary>
        /// 选择支出类型
        /// </summary>
        private void htButtonPanelInOutClass_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            htTextBoxInOutClass.Text = e.ClickedItem.Text;
        }

        /// <summary>
        /// 支出
        /// </summary>
        private void PutMoney()
        {
            WriteMsg("");
            string strMsg = "";

            //输入项检查
            if (htTextBoxInOutClass.Text.Trim() == "")
            {
                strMsg = "请输入收支类型！";
                WriteMsg(strMsg, true);
                return;
            }

            // The designer sets the amount control to two decimals with a maximum of 100000. This
            // check rejects zero, so any accepted amount is at least 0.01.
            decimal dInMoney = htNumericUpDownInMoney.Value;
            if (dInMoney <= decimal.Zero)
            {
                strMsg = "支出金额需大于0！";
                WriteMsg(strMsg, true);
                return;
            }

            MIROVIA.Win.HTFrmRefund frmPay = new HTFrmRefund();
            // The expense amount is handed to the dialog as the cost to pay out. Its results fill
            // SavePayInfo below.
            frmPay.HTCostValue = dInMoney;

            if (frmPay.ShowDialog() == DialogResult.OK)
            {
                SavePayInfo payInfo = new SavePayInfo();
                payInfo.ListPay = frmPay.HTListPay;
                payInfo.RealValue = frmPay.HTRealValue;
                payInfo.CostValue = frmPay.HTCostValue;
                // RunValue, ServiceValue and LowPosValue are set to zero here. The other amounts
                // come from the dialog.
                payInfo.RunValue = decimal.Zero;
                payInfo.DiscountValue = frmPay.HTDiscountValue;
                payInfo.PresentValue = frmPay.HTPresentValue;
                payInfo.ServiceValue = decimal.Zero;
                payInfo.LowPosValue = decimal.Zero;
                payInfo.ZeroValue = frmPay.HTZeroValue;
                payInfo.PayCash = frmPay.HTPayCash;
                payInfo.PayCharge = frmPay.HTPayCharge;

                string strOutUID = "";

                try
                {
                    // If the save throws, the exception message is shown and the method returns
                    // before the reset and printing, so the inputs stay filled for a retry.
                    strOutUID = _SVROtherInOut.SaveOutMoney(htTextBoxInOutClass.Text, dInMoney, htTextBoxRemark.Text,
                       payInfo);
                }
                catch (Exception exc)
                {
                    strMsg = exc.Message;
                    WriteMsg(strMsg, true);
                    return;
                }

                ResetData(true);

                // The amount paid out is formatted to two decimals, e.g. 12.5 shows as 12.50.
                strMsg = "支出成功，退款金额:" + frmPay.HTRealValue.ToString("0.00");
                WriteMsg(strMsg);

                // The record type is passed as its integer value in string form, together with the
                // id returned by SaveOutMoney.
                _SVRRecordPrint.PrintRecord(((int)HTRecordPrint.出入库).ToString(), strOutUID, false);
            }
        }

        /// <summary>
        /// 支出
        /// </summary>
        private void htButtonNormalPutMoney_Click(object sender, EventArgs e)
        {
            PutMoney();
        }
    }
}
