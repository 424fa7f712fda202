/*
 * Lets an operator return unused lessons from a member's course sign-up and refund part of its
 * cash value. A member is found by typed member info or by card (ChgCard hands off to ChgEmp),
 * then their sign-ups are loaded into _listTrainSign and shown as buttons by FillDataTrainSign.
 * Clicking a button sets _currTrainSign, and ChgTrainSign fills the detail boxes and the two
 * spinners. Changing the lesson count recomputes the remainder and the refund through ChgOutValue.
 * The pay button opens the refund dialog, saves the bill through SVRTrain and prints it. These
 * steps share the selected member, card and sign-up fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using System.Transactions;

namespace MIROVIA.Win
{
    public partial class HTFrmTRSignBack : HTBaseWin03
    {
        #region 构造 和 变量
        /// <summary>
        /// Sign-ups of the current member, sorted newest first by FillDataTrainSign; _currTrainSign
        /// always refers to an item found in this list.
        /// </summary>
        List<TRTrainSignInfo> _listTrainSign = new List<TRTrainSignInfo>();

        HREmpCardInfo _currEmpCard = null;
        HREmpInfo _currEmp = null;

        BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();

        BLLTRTrainSign _BLLTrainSign = BLLTRTrainSign.GetInstance();
        SVRTrain _SVRTrain = SVRTrain.GetInstance();

        /// <summary>
        /// Sign-up chosen from the button panel; SetAfter, SetCostInfo and OutMoney all return
        /// early while it is null.
        /// </summary>
        TRTrainSignInfo _currTrainSign = null;

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmTRSignBack()
        {
            InitializeComponent();

            // Handlers are attached before InitWin, so the spinner reset inside ResetData already
            // reaches ChgOutValue, which returns early because nothing is selected yet.
            htButtonPanelSign.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelSign_ItemClick);

            htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);

            htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);

            htButtonNormalSaveEmpRemark.Click += new EventHandler(htButtonNormalSaveEmpRemark_Click);

            htNumericUpDownOutValue.ValueChanged += new EventHandler(htNumericUpDownOutValue_ValueChanged);
            htButtonNormalPay.Click += new EventHandler(htButtonNormalPay_Click);

            InitWin();
            OpenWin();
        }
        #endregion

        #region 窗口初始化 和 打开
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            ResetData(false);
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string sLog = "进入窗口 ★学员退课";
            _BLLLog.Add(sLog, HTLogType.窗体及其他按钮操作记录, "");

            // Operators without the HTFrmTRSignBack_Save function can browse members and sign-ups
            // but cannot press the refund button.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRSignBack_Save"))
            {
                htButtonNormalPay.Enabled = false;
            }
        }
        #endregion

        #region 结算画面
        #region 数据初始化
        /// <summary>
        /// 画面数据初始化
        /// </summary>
        /// <param name="bAll">是否全部初始化</param>
        private void ResetData(bool bAll = false)
        {
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxEmpRemark.Text = "";
            htLabelCourseName.Text = "";
            htTextBoxValueTrainNum.Text = "";
            htTextBoxRegNum.Text = "";
            htTextBoxRegNumPatch.Text = "";
            htTextBoxCashMoney.Text = "";
            htTextBoxRemark.Text = "";
            // Setting this spinner raises ValueChanged. If a sign-up is still selected,
            // SetCostInfo recomputes the refund as 0 before the refund spinner is zeroed on the
            // next lines.
            htNumericUpDownOutValue.Value = 0;
            htTextBoxEmpPWD.Text = "";
            htTextBoxValueAfter.Text = "";
            htNumericUpDownPayMoney.Value = 0;

            // A full reset also drops the loaded sign-ups, their buttons and all three selections;
            // a partial reset only blanks the inputs.
            if (bAll)
            {
                _listTrainSign.Clear();
                htButtonPanelSign.ClearButton();

                _currEmp = null;
                _currEmpCard = null;
                _currTrainSign = null;
            }
        }
        #endregion

        #region 数据填充
        public void FillDataTrainSign()
        {
            //排序
            _listTrainSign = _listTrainSign.OrderByDescending(a => a.StartDay).ToList();

            //清空按钮列表
            htButtonPanelSign.ClearButton();

            string sName = "";
            string sSysID = "";

            decimal dOverValue = decimal.Zero;
            decimal dRegValue = decimal.Zero;

            htButtonPanelSign.ClearButton();
            foreach (TRTrainSignInfo modelItem in this._listTrainSign)
            {
                // A sign-up is listed only if its lessons not yet returned exceed the lessons
                // attended. For example, TrainNum 10, BackNum 2 and RegNum 3 give 8 > 3, so it is
                // shown as "3.00/8.00". With RegNum 8 it would be skipped.
                dOverValue = modelItem.TrainNum - modelItem.BackNum;
                dRegValue = modelItem.RegNum;
                if (dOverValue <= dRegValue) { continue; }

                //课程系统编码
                sSysID = modelItem.SysID.ToString();

                //报名单课程名称
                sName = modelItem.CourseName;
                //有效期
                sName = sName + "\r\n" + modelItem.StartDay.Value.ToString("yyyy-MM-dd");
                // StartDay and EndDay are read through .Value, so every listed sign-up must carry
                // both dates.
                sName = sName + "\r\n" + modelItem.EndDay.Value.ToString("yyyy-MM-dd");
                //已上课数和可用课数
                sName = sName + "\r\n" + dRegValue.ToString("0.00") + "/" + dOverValue.ToString("0.00");

                //课程系统编码,课程名称
                htButtonPanelSign.AddButton(sSysID, sName);
            }
        }
        #endregion

        #region 操作
        /// <summary>
        /// 选择报名单
        /// </summary>
        private void htButtonPanelSign_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Buttons were created with SysID.ToString() as their key, so the same string form is
            // compared here; when no item matches, the selection becomes null and ChgTrainSign
            // does nothing.
            this._currTrainSign = this._listTrainSign.FirstOrDefault(a => a.SysID.ToString() == e.ClickedItem.HTSysID);

            ChgTrainSign();
        }
        /// <summary>
        /// 用输入信息 改变会员
        /// </summary>
        private void ChgEmp()
        {
            WriteMsg("", false);

            // The input is read before ResetData, because ResetData blanks this text box.
            string sEmpInfo = this.htTextBoxEmpInfo.Text.Trim();

            this.ResetData(false);
            this._currEmp = null;
            this._currTrainSign = null;

            string sMsgTip = "";

            HREmpInfo modelEmp = this._BLLEmp.GetModelByEmpInfo(sEmpInfo);
            try
            {
                // CheckEmpStatus reports a missing or unusable member by throwing. Its message is
                // shown and _currEmp stays null.
                _BLLEmp.CheckEmpStatus(modelEmp);
            }
            catch (Exception exError)
            {
                sMsgTip = exError.Message;
                this.WriteMsg(sMsgTip, true);
                return;
            }
            this._currEmp = modelEmp;

            htTextBoxEmpInfo.Text = modelEmp.EmpNoName;
            htTextBoxEmpRemark.Text = modelEmp.Remark;
            
            //取得所有记录
            _listTrainSign = _BLLTrainSign.GetModelListByEmp(modelEmp.SysID.Value, false);
            this.FillDataTrainSign();

        }
        /// <summary>
        /// 用输入的卡信息 改变会员
        /// </summary>
        private void ChgCard()
        {
            this.WriteMsg("", false);

            // The card text is read before ResetData, because ResetData blanks this box too.
            string sCardInfo = this.htTextBoxCardInfo.Text.Trim();

            this.ResetData(false);
            this._currEmpCard = null;
            this._currEmp = null;
            this._currTrainSign = null;

            string sMsgTip = "";

            HREmpCardInfo modelEmpCard = _BLLEmpCard.GetModelByCardInfo(sCardInfo, false);
            try
            {
                _BLLEmpCard.CheckCardStatus(modelEmpCard);
            }
            catch (Exception exError)
            {
                sMsgTip = exError.Message;
                this.WriteMsg(sMsgTip, true);
                return;
            }
            this._currEmpCard = modelEmpCard;

            htTextBoxCardInfo.Text = modelEmpCard.CardShowNo;
            // The member number is written into the member box because ChgEmp takes its lookup key
            // from there.
            htTextBoxEmpInfo.Text = modelEmpCard.EmpNo;

            ChgEmp();

        }
        /// <summary>
        /// 改变报名单
        /// </summary>
        private void ChgTrainSign()
        {
            if (this._currTrainSign == null) { return; }

            htTextBoxValueTrainNum.Enabled = false;
            htTextBoxRegNum.Enabled = false;
            htTextBoxRegNumPatch.Enabled = false;
            htTextBoxBackNum.Enabled = false;

            htTextBoxCashMoney.Enabled = false;
            htTextBoxValueAfter.Enabled = false;

            htLabelCourseName.Text = _currTrainSign.CourseName;
            htTextBoxValueTrainNum.Text = _currTrainSign.TrainNum.ToString(" 0.00");
            htTextBoxRegNum.Text = _currTrainSign.RegNum.ToString(" 0.00");
            htTextBoxRegNumPatch.Text = _currTrainSign.PatchRegNum.ToString(" 0.00");
            htTextBoxBackNum.Text = _currTrainSign.BackNum.ToString(" 0.00");

            htTextBoxCashMoney.Text = _currTrainSign.CashMoney.ToString(" 0.00");
            // Each spinner is dropped to its Minimum before its Maximum changes, then raised to
            // the new top. The refund spinner is set up first, so that the ValueChanged-driven
            // SetCostInfo, triggered by the count spinner below, writes a value within the new
            // refund range.
            htNumericUpDownPayMoney.Value = htNumericUpDownPayMoney.Minimum;
            htNumericUpDownPayMoney.Maximum = _currTrainSign.CashMoney;
            htNumericUpDownPayMoney.Value = _currTrainSign.CashMoney;

            // Lessons still returnable are TrainNum - RegNum - BackNum. For example, 10 - 3 - 2 =
            // 5, so the count spinner is capped at 5 and starts at 5, which means a full return.
            decimal dLeft = _currTrainSign.TrainNum - _currTrainSign.RegNum - _currTrainSign.BackNum;
            htNumericUpDownOutValue.Value = htNumericUpDownOutValue.Minimum;
            htNumericUpDownOutValue.Maximum = dLeft;
            htNumericUpDownOutValue.Value = dLeft;
            htNumericUpDownOutValue.DecimalPlaces = 0;

            //退课后余额
            SetAfter();

            //退课费用;
            SetCostInfo();
        }

        /// <summary>
        /// 退课后余额
        /// </summary>
        private void SetAfter()
        {
            if (this._currTrainSign == null) { return; }

            decimal dLeft = _currTrainSign.TrainNum - _currTrainSign.RegNum - _currTrainSign.BackNum;
            decimal dOut = htNumericUpDownOutValue.Value;
            // Remainder after this return. With 5 left and 2 returned, the box shows " 3"; the
            // format keeps no decimals.
            htTextBoxValueAfter.Text = (dLeft - dOut).ToString(" 0");
        }

        /// <summary>
        /// 退课费用
        /// </summary>
        private void SetCostInfo()
        {
            if (this._currTrainSign == null) { return; }

            decimal dOut = htNumericUpDownOutValue.Value;

            decimal dLeftAll = _currTrainSign.TrainNum - _currTrainSign.RegNum - _currTrainSign.BackNum;
            decimal dPay = this._currTrainSign.CashMoney;
            // The refund is proportional to the share of remaining lessons returned. With 5 left,
            // 2 returned and CashMoney 500, it is 2 / 5 * 500 = 200. When nothing is left, the
            // full CashMoney is kept as the amount.
            if (dLeftAll > 0)
            {
                dPay = dOut / dLeftAll * dPay;
            }

            htNumericUpDownPayMoney.Value = dPay;
        }

        /// <summary>
        /// 退课次数改变
        /// </summary>
        private void ChgOutValue()
        {
            SetAfter();

            SetCostInfo();
        }

        /// <summary>
        /// 保存会员备注
        /// </summary>
        private void SaveEmpRemark()
        {
            if (this._currEmp == null) { return; }

            // Only the remark is changed on the member record before it is written back through
            // _BLLEmp.Update.
            this._currEmp.Remark = htTextBoxEmpRemark.Text.Trim();
            _BLLEmp.Update(this._currEmp);

            string strMsg = "保存成功！";
            this.WriteMsg(strMsg, false);
        }

        /// <summary>
        /// 退课退款
        /// </summary>
        private void OutMoney()
        {
            this.WriteMsg("", false);

            // Focus passes across both spinners before their values are read, so that text typed
            // into them is taken in first. Leaving the count spinner can raise ValueChanged and
            // recompute the refund amount.
            htNumericUpDownOutValue.Focus();
            htNumericUpDownPayMoney.Focus();

            // Without both a member and a sign-up selected, the refund silently does nothing.
            if (this._currEmp == null) { return; }
            if (this._currTrainSign == null) { return; }

            string sMsgTip = "";

            decimal dCostValue = this.htNumericUpDownPayMoney.Value;//退款金额
            //------------退费

                HTFrmRefund frm = new HTFrmRefund();
                frm.HTShowEmp = false;
                // The refund amount from the spinner becomes the dialog's starting cost. The
                // dialog returns the split into payment methods, the real, discount, present and
                // zero values, and the cash and charge amounts that are copied into the bill
                // below.
                frm.HTCostValue = dCostValue;

                if (frm.ShowDialog() == DialogResult.OK)
                {

                    BillTrainSignBackInfo modelBill = new BillTrainSignBackInfo();
                    modelBill.Sign = _currTrainSign;
                    // The number of lessons returned comes straight from the count spinner, which
                    // ChgTrainSign capped at the remaining lessons.
                    modelBill.BackNum = htNumericUpDownOutValue.Value;
                    modelBill.Remark = this.htTextBoxRemark.Text;

                    modelBill.PayInfo.ListPay = frm.HTListPay;

                    modelBill.PayInfo.RealValue = frm.HTRealValue;
                    modelBill.PayInfo.CostValue = frm.HTCostValue;
                    modelBill.PayInfo.RunValue = 0;
                    modelBill.PayInfo.DiscountValue = frm.HTDiscountValue;
                    modelBill.PayInfo.PresentValue = frm.HTPresentValue;
                    modelBill.PayInfo.ServiceValue = 0;
                    modelBill.PayInfo.LowPosValue = 0;
                    modelBill.PayInfo.ZeroValue = frm.HTZeroValue;

                    modelBill.PayInfo.PayCash = frm.HTPayCash;
                    modelBill.PayInfo.PayCharge = frm.HTPayCharge;

                    string sBillNo = "";
                    try
                    {
                        sBillNo = _SVRTrain.SaveTrainSignBack(modelBill);
                    }
                    catch (Exception exError)
                    {
                        sMsgTip = exError.Message;
                        this.WriteMsg(sMsgTip, true);
                        // If the save fails, the message is shown and the screen keeps its data,
                        // so the operator can retry.
                        return;
                    }

                    //重置画面类
                    ResetData(true);
                    // The message shows the real value confirmed in the dialog, which can differ
                    // from the spinner amount.
                    sMsgTip = "退课成功，退款金额:" + frm.HTRealValue.ToString("0.00");
                    this.WriteMsg(sMsgTip, false);

                    // The bill number returned by the save selects the record that is printed.
                    _SVRRecordPrint.PrintRecord(((int)HTRecordPrint.训练报名单退课).ToString(), sBillNo, false);
                }
        }

        /// <summary>
        /// 键盘按下
        /// </summary>
        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgEmp();
            }
        }
        /// <summary>
        /// 键盘按下
        /// </summary>
        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgCard();
            }
        }
        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Only the member selection and its text are cleared. The card, the sign-up buttons
            // and the chosen sign-up remain.
            _currEmp = null;

            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }
        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Only the card selection and its text are cleared; the member and the sign-ups loaded
            // through it remain.
            _currEmpCard = null;

            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }

        /// <summary>
        /// 保存会员备注
        /// </summary>
        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        /// <summary>
        /// 退课次数改变
        /// </summary>
        private void htNumericUpDownOutValue_ValueChanged(object sender, EventArgs e)
        {
            // Fires for typed or spun changes and also for the programmatic assignments in
            // ChgTrainSign and ResetData.
            ChgOutValue();
        }
        /// <summary>
        /// 退课
        /// </summary>
        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            OutMoney();
        }
        #endregion
        #endregion
    }
}
