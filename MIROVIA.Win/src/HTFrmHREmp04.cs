/*
 * Issues a card to one member. On load the form shows the member, clears the fields and preselects
 * the first entry of _listCardType. The "..." button can swap in another card type, whose
 * InDeposit fee appears in htLabelCardDeposit. Saving validates the input, checks the member's
 * existing normal cards against the system's multi-card settings, then builds an HREmpCardInfo and
 * hands it with the fee and payment to SVREmp.Emp_FaKa. _modelEmp and _listCardType must be set
 * before the form loads, because InitWin dereferences both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global; using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmp04 : MIROVIA.Controls.HTBaseWinShow01
    {
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private SVREmp _SVREmp = SVREmp.GetInstance();

        /// <summary>
        /// The member receiving the card; its SysID, number, name and type are copied into the new
        /// card record.
        /// </summary>
        public HREmpInfo _modelEmp;

        private SVRRecordPrint _SVRrecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Candidate card types: the first is preselected in InitWin and the whole list is handed
        /// to the browse dialog.
        /// </summary>
        public List<HRCardTypeInfo> _listCardType;
        /// <summary>
        /// Stays null until ChgCardType runs; SaveData refuses to save while it is null.
        /// </summary>
        private HRCardTypeInfo _currCardType;

        public HTFrmHREmp04()
        {
            InitializeComponent();

            this.Load += HTFrm_Load;
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
            this.htCheckBoxFollowEmp.CheckedChanged += htCheckBoxFollowEmp_CheckedChanged;
            this.htTextBoxCardNo.KeyDown += htTextBoxCardNo_KeyDown;
            this.htButtonNormalBrowCardType.Click += htButtonNormalBrowCardType_Click;
        }

        #region 常用方法

        /// <summary>
        /// Resets every input to its default, so each load starts a fresh issue.
        /// </summary>
        private void InitWin()
        {
            this.htLabelEmpInfo.Text = _modelEmp.EmpNoName;

            htTextBoxCardTypeName.Text = "";
            htLabelCardDeposit.Text = "0.00";

            htRadioButtonPayMoney.Checked = true;

            htTextBoxCardNo.Text = "";
            htTextBoxCardShowNo.Text = "";
            // The designer leaves the box unchecked, so checking it here raises CheckedChanged and
            // disables both date pickers.
            htCheckBoxFollowEmp.Checked = true;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Midnight plus one day minus one second gives 23:59:59 of today, e.g. 00:00:00
            // becomes 23:59:59 the same day.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRemark.Text = "";

            SetFrmImageTitle("发卡");
            this.Show();
            htTextBoxCardNo.Focus();

            // With an empty list no type is chosen, and saving stops at the card-type check.
            if (_listCardType.Count > 0)
            {
                ChgCardType(_listCardType[0]);
            }
        }

        /// <summary>
        /// On any result other than OK the current card type is kept.
        /// </summary>
        private void BrowCardType()
        {
            HTFrmBrowCardType frm = new HTFrmBrowCardType();
            frm._listModel = _listCardType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ChgCardType(frm._model);
            }
        }
        /// <summary>
        /// The fee label is the only place the fee is kept: SaveData parses this text back, e.g.
        /// InDeposit 15 shows "15.00" and is read as 15.00m.
        /// </summary>
        private void ChgCardType(HRCardTypeInfo model)
        {
            _currCardType = model;
            htTextBoxCardTypeName.Text = _currCardType.CardTypeName;
            htLabelCardDeposit.Text = _currCardType.InDeposit.ToString("0.00");
        }

        /// <summary>
        /// Returns false and writes a message on every rejected or failed step, and true only after
        /// Emp_FaKa returns.
        /// </summary>
        public bool SaveData()
        {
            WriteMsg("");

            string strErr = "";

            if (_currCardType == null)
            {
                strErr = "卡片种类不能为空！";
                WriteMsg(strErr); return false;
            }
            if (htTextBoxCardNo.Text.Trim() == "")
            {
                strErr = "卡号不能为空！";
                WriteMsg(strErr); return false;
            }
            // Only cards whose status is normal count toward the member's current cards.
            var tmpList = _BLLEmpCard.GetModelByEmp(_modelEmp.SysID).Where(a => a.CardStatus == (int)HTCardStatus.正常).ToList();
            // With at least one normal card, a disallowing setting blocks the issue, and a warning
            // setting asks OK/Cancel, where Cancel aborts.
            if (tmpList.Count >= 1)
            {
                if (!_BLLEmpCard.IsAllowEmpMoreCard())
                {
                    strErr = "系统不允许同时拥有二张正常卡片";
                    WriteMsg(strErr, true);
                    return false;
                }

                //允许有多张卡片时给予警告
                if ((_BLLEmpCard.IsWarnEmpMoreCard()))
                {
                    strErr = "会员已拥有[" + tmpList.Count.ToString() + "]张正常卡片，是否继续？";
                    if (MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }

            // The cost comes from the label text set by ChgCardType, not from _currCardType
            // directly.
            decimal costValue = Convert.ToDecimal(htLabelCardDeposit.Text);

            string strPayMode = "";

            //显示判断
            WriteMsg("");
            if (1 == 1)
            {
                HREmpCardInfo model = new HREmpCardInfo();
                //录入内容
                model.SysID = System.Guid.NewGuid();
                model.RowUDTime = DateTime.Now;
                model.RowStatus = (int)HTRowStatus.正常;

                model.Emp = _modelEmp.SysID;
                model.EmpNo = _modelEmp.EmpNo;
                model.EmpName = _modelEmp.EmpName;
                model.EmpType = _modelEmp.EmpType;

                model.EmpTypeName = _modelEmp.EmpTypeName;


                //基础档案
                model.CardType = _currCardType.SysID;
                model.CardTypeName = _currCardType.CardTypeName;


                model.CardNo = htTextBoxCardNo.Text;
                model.CardShowNo = htTextBoxCardShowNo.Text;
                model.CardStatus = (int)HTCardStatus.正常;
                model.CardStatusChgDay = DateTime.Now;

                model.IsFollowEmpDay = htCheckBoxFollowEmp.Checked;
                model.StartDay = htDateTimePickerStartDay.Value;
                model.EndDay = htDateTimePickerEndDay.Value;

                model.IsActive = true;

                //店铺信息
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                model.Computer = HTGlobalInfo.gsComputer;
                model.ComputerIP = HTGlobalInfo.gsComputerIP;
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                model.Remark = htTextBoxRemark.Text;

                string paySysID = "";

                string strSysID = "";
                try
                {
                    // "Other" opens the payment dialog for the fee; cancelling it returns false
                    // before anything is saved.
                    if (htRadioButtonPayOther.Checked)
                    {
                        HTFrmPay frmPay = new HTFrmPay();
                        frmPay.HTCostValue = costValue;
                        if (frmPay.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }

                        SavePayInfo savePay = new SavePayInfo();
                        savePay.ListPay = frmPay.HTListPay;
                        savePay.RealValue = frmPay.HTRealValue;
                        savePay.CostValue = frmPay.HTCostValue;
                        // Run, service and low-position values are not collected by the dialog, so
                        // they are fixed at zero.
                        savePay.RunValue = 0;
                        savePay.DiscountValue = frmPay.HTDiscountValue;
                        savePay.PresentValue = frmPay.HTPresentValue;
                        savePay.ServiceValue = 0;
                        savePay.LowPosValue = 0;
                        savePay.ZeroValue = frmPay.HTZeroValue;
                        savePay.PayCash = frmPay.HTPayCash;
                        savePay.PayCharge = frmPay.HTPayCharge;

                        strSysID = _SVREmp.Emp_FaKa(model, costValue, savePay);
                    }
                    else
                    {
                        // Cash and bank map to global pay-mode IDs; if neither were checked,
                        // paySysID stays empty and Guid.Parse("") throws into the catch below.
                        if (htRadioButtonPayMoney.Checked)
                        {
                            paySysID = HTGlobalInfo.gsPayModeMoneySysID;
                        }
                        else if (htRadioButtonPayBank.Checked)
                        {
                            paySysID = HTGlobalInfo.gsPayModeBankCardSysID;
                        }
                        strSysID = _SVREmp.Emp_FaKa(model, costValue, Guid.Parse(paySysID));
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from the payment dialog or Emp_FaKa is shown as an error
                    // message and the save is abandoned.
                    strErr = ex.Message; WriteMsg(strErr, true); return false;
                }

                //打印
                if (costValue > 0)
                {
                    _SVRrecordPrint.PrintRecord(((int)HTRecordPrint.工本费打证).ToString(), strSysID, false);
                }
                return true;
            }
        }

        #endregion

        #region 事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only on success; on failure it stays open with the message
            // shown.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// While the box is checked the dates cannot be edited, though their values are still
        /// copied into StartDay and EndDay.
        /// </summary>
        private void htCheckBoxFollowEmp_CheckedChanged(object sender, EventArgs e)
        {
            bool tmpbool = htCheckBoxFollowEmp.Checked;
            htDateTimePickerStartDay.Enabled = !tmpbool;
            htDateTimePickerEndDay.Enabled = !tmpbool;
        }

        private void htTextBoxCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the card number jumps to the display number field.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                htTextBoxCardShowNo.Focus();
            }
        }

        //浏览卡片种类
        private void htButtonNormalBrowCardType_Click(object sender, EventArgs e)
        {
            BrowCardType();
        }

        #endregion



    }
}
