/*
 * Dialog that returns an employee's card and refunds the card type's deposit. On load, InitWin
 * fills the labels from _modelEmpCard and the card type's OutDeposit. On OK, SaveData reads the
 * deposit back from its label and settles the refund, either through an HTFrmRefund dialog or
 * through a preset cash or bank pay mode. It then records the return via SVREmp.Emp_TuiKa and
 * prints a receipt when the deposit is positive. The caller must set _modelEmpCard before the form
 * loads.
 */
using System;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗体：退卡
    /// </summary>
    public class HTFrmHREmpCard01 : HTBaseWinShow01
    {
        /// <summary>
        /// Card being returned; InitWin and SaveData dereference it without a null check.
        /// </summary>
        public HREmpCardInfo _modelEmpCard = null;

        BLLHRCardType _BLLCardType = BLLHRCardType.GetInstance();
        SVREmp _SVREmp = SVREmp.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmHREmpCard01()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            htLabelEmpInfo.Text = _modelEmpCard.EmpNoName;

            htLabelCardInfo.Text = _modelEmpCard.CardShowNo + "[" + _modelEmpCard.CardNo + "]";
            htLabelCardType.Text = _modelEmpCard.CardTypeName;
            HRCardTypeInfo modelCardType = _BLLCardType.GetModel(_modelEmpCard.CardType);
            // Formatted with two decimals because SaveData parses this label text back as the
            // refund amount, e.g. OutDeposit 20 shows "20.00" and is saved as 20.00.
            htLabelCardDeposit.Text = modelCardType.OutDeposit.ToString("0.00");

            htTextBoxRemark.Text = "";

            // Cash is preselected so a preset pay mode is chosen unless the user switches.
            htRadioButtonPayMoney.Checked = true;

            this.SetFrmImageTitle("退卡", null);
            this.Show();
            htTextBoxRemark.Focus();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public Boolean SaveData()
        {
            // Clears any message left from an earlier failed attempt.
            this.WriteMsg("", false);

            String errMsg = "";

            decimal decDeposit = Convert.ToDecimal(htLabelCardDeposit.Text);
            String strRemark = htTextBoxRemark.Text;

            String strPayModeSysID = "";

            String strCardRecordSysID = "";

            try
            {
                if (htRadioButtonPayOther.Checked)//如果选择其它方式退款
                {
                    HTFrmRefund f_HTFrmRefund = new HTFrmRefund();
                    f_HTFrmRefund.HTCostValue = decDeposit;
                    // Cancelling the refund dialog returns false without calling the service, so
                    // this form stays open.
                    if (f_HTFrmRefund.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    // Copies the payment split entered in the refund dialog; run, service and
                    // low-POS values are fixed at zero for a card return.
                    SavePayInfo modelSavePayInfo = new SavePayInfo();
                    modelSavePayInfo.ListPay = f_HTFrmRefund.HTListPay;
                    modelSavePayInfo.RealValue = f_HTFrmRefund.HTRealValue;
                    modelSavePayInfo.CostValue = f_HTFrmRefund.HTCostValue;
                    modelSavePayInfo.RunValue = 0;
                    modelSavePayInfo.DiscountValue = f_HTFrmRefund.HTDiscountValue;
                    modelSavePayInfo.PresentValue = f_HTFrmRefund.HTPresentValue;
                    modelSavePayInfo.ServiceValue = 0;
                    modelSavePayInfo.LowPosValue = 0;
                    modelSavePayInfo.ZeroValue = f_HTFrmRefund.HTZeroValue;
                    modelSavePayInfo.PayCash = f_HTFrmRefund.HTPayCash;
                    modelSavePayInfo.PayCharge = f_HTFrmRefund.HTPayCharge;

                    strCardRecordSysID = _SVREmp.Emp_TuiKa(_modelEmpCard, strRemark, decDeposit, modelSavePayInfo);
                }
                else//使用预设退款方式退款
                {
                    // If neither preset option is checked, strPayModeSysID stays empty and
                    // Guid.Parse throws, which the catch below reports.
                    if (htRadioButtonPayMoney.Checked)
                    {
                        strPayModeSysID = HTGlobalInfo.gsPayModeMoneySysID;
                    }
                    else if (htRadioButtonPayBank.Checked)
                    {
                        strPayModeSysID = HTGlobalInfo.gsPayModeBankCardSysID;
                    }

                    strCardRecordSysID = _SVREmp.Emp_TuiKa(_modelEmpCard, strRemark, decDeposit, new Guid?(Guid.Parse(strPayModeSysID)));
                }

          
            }

            catch (Exception f_Exception)
            {
                 // Any exception from the refund dialog or the service is shown on the form, and
                 // false keeps the dialog open for another try.
                 errMsg = f_Exception.Message;
                this.WriteMsg(errMsg, true);
                return false;
            }

            // Runs only after Emp_TuiKa succeeded; a zero deposit skips printing, and a print
            // failure is not caught here.
            if (decDeposit > 0L)
            {
                // The report kind is passed as the enum's integer in string form, with the record
                // id returned by Emp_TuiKa.
                _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.Emp_TuiKa).ToString(), strCardRecordSysID, false);
            }
            return true;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// “确定”按钮单击事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when the save succeeded; on failure it stays open with
            // the message shown.
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体的控件设置
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonPayBank = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonPayMoney = new MIROVIA.Controls.HTRadioButton();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelCardDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelCardInfo = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabelCardType = new MIROVIA.Controls.HTLabel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabelEmpInfo = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonPayOther = new MIROVIA.Controls.HTRadioButton();
            this.htPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(181, 338);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(473, 84);
            this.htTextBoxRemark.TabIndex = 16;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(119, 338);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 15;
            this.htLabel6.Text = "备注";
            // 
            // htRadioButtonPayBank
            // 
            this.htRadioButtonPayBank.AutoSize = true;
            this.htRadioButtonPayBank.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayBank.Location = new System.Drawing.Point(443, 263);
            this.htRadioButtonPayBank.Name = "htRadioButtonPayBank";
            this.htRadioButtonPayBank.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonPayBank.TabIndex = 48;
            this.htRadioButtonPayBank.TabStop = true;
            this.htRadioButtonPayBank.Text = "银行卡退款";
            this.htRadioButtonPayBank.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonPayMoney
            // 
            this.htRadioButtonPayMoney.AutoSize = true;
            this.htRadioButtonPayMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayMoney.Location = new System.Drawing.Point(320, 263);
            this.htRadioButtonPayMoney.Name = "htRadioButtonPayMoney";
            this.htRadioButtonPayMoney.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonPayMoney.TabIndex = 47;
            this.htRadioButtonPayMoney.TabStop = true;
            this.htRadioButtonPayMoney.Text = "现金退款";
            this.htRadioButtonPayMoney.UseVisualStyleBackColor = true;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(95, 265);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(69, 20);
            this.htLabel4.TabIndex = 46;
            this.htLabel4.Text = "工本费";
            // 
            // htLabelCardDeposit
            // 
            this.htLabelCardDeposit.AutoSize = true;
            this.htLabelCardDeposit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCardDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCardDeposit.Location = new System.Drawing.Point(177, 263);
            this.htLabelCardDeposit.Name = "htLabelCardDeposit";
            this.htLabelCardDeposit.Size = new System.Drawing.Size(82, 24);
            this.htLabelCardDeposit.TabIndex = 45;
            this.htLabelCardDeposit.Text = "工本费";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(377, 179);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 44;
            this.htLabel10.Text = "卡片种类";
            // 
            // htLabelCardInfo
            // 
            this.htLabelCardInfo.AutoSize = true;
            this.htLabelCardInfo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCardInfo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCardInfo.Location = new System.Drawing.Point(177, 175);
            this.htLabelCardInfo.Name = "htLabelCardInfo";
            this.htLabelCardInfo.Size = new System.Drawing.Size(73, 29);
            this.htLabelCardInfo.TabIndex = 50;
            this.htLabelCardInfo.Text = "卡片";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(115, 179);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 49;
            this.htLabel3.Text = "卡片";
            // 
            // htLabelCardType
            // 
            this.htLabelCardType.AutoSize = true;
            this.htLabelCardType.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCardType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCardType.Location = new System.Drawing.Point(479, 175);
            this.htLabelCardType.Name = "htLabelCardType";
            this.htLabelCardType.Size = new System.Drawing.Size(73, 29);
            this.htLabelCardType.TabIndex = 51;
            this.htLabelCardType.Text = "卡类";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabelEmpInfo);
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(772, 81);
            this.htPanel4.TabIndex = 52;
            // 
            // htLabelEmpInfo
            // 
            this.htLabelEmpInfo.AutoSize = true;
            this.htLabelEmpInfo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelEmpInfo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelEmpInfo.Location = new System.Drawing.Point(247, 27);
            this.htLabelEmpInfo.Name = "htLabelEmpInfo";
            this.htLabelEmpInfo.Size = new System.Drawing.Size(133, 29);
            this.htLabelEmpInfo.TabIndex = 54;
            this.htLabelEmpInfo.Text = "会员信息";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(113, 31);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 53;
            this.htLabel2.Text = "会员信息";
            // 
            // htRadioButtonPayOther
            // 
            this.htRadioButtonPayOther.AutoSize = true;
            this.htRadioButtonPayOther.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayOther.Location = new System.Drawing.Point(587, 263);
            this.htRadioButtonPayOther.Name = "htRadioButtonPayOther";
            this.htRadioButtonPayOther.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonPayOther.TabIndex = 203;
            this.htRadioButtonPayOther.TabStop = true;
            this.htRadioButtonPayOther.Text = "其它";
            this.htRadioButtonPayOther.UseVisualStyleBackColor = true;
            // 
            // HTFrmHREmpCard01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(776, 529);
            this.Controls.Add(this.htRadioButtonPayOther);
            this.Controls.Add(this.htPanel4);
            this.Controls.Add(this.htLabelCardType);
            this.Controls.Add(this.htLabelCardInfo);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htRadioButtonPayBank);
            this.Controls.Add(this.htRadioButtonPayMoney);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htLabelCardDeposit);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Name = "HTFrmHREmpCard01";
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htLabelCardDeposit, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htRadioButtonPayMoney, 0);
            this.Controls.SetChildIndex(this.htRadioButtonPayBank, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htLabelCardInfo, 0);
            this.Controls.SetChildIndex(this.htLabelCardType, 0);
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htRadioButtonPayOther, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Controls created and laid out in InitializeComponent.
        /// </summary>
        private Controls.HTTextBox htTextBoxRemark;
        private Controls.HTLabel htLabel6;
        private Controls.HTRadioButton htRadioButtonPayBank;
        private Controls.HTRadioButton htRadioButtonPayMoney;
        private Controls.HTLabel htLabel4;
        private Controls.HTLabel htLabelCardDeposit;
        private Controls.HTLabel htLabel10;
        private Controls.HTLabel htLabelCardInfo;
        private Controls.HTLabel htLabel3;
        private Controls.HTLabel htLabelCardType;
        private Controls.HTPanel htPanel4;
        private Controls.HTLabel htLabelEmpInfo;
        private Controls.HTLabel htLabel2;
        private Controls.HTRadioButton htRadioButtonPayOther;

    }
}
