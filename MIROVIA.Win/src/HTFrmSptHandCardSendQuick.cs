/*
 * Issues a hand card quickly: the operator enters a card number and presses Enter, ChgHandCard
 * looks the card up, rejects unknown, abnormal or already issued cards and fills in type, show
 * number and deposit, and SaveData builds a bill, passes it with deposit and pay mode to the hand
 * card service, lists it in the grid, clears the inputs and prints. The flag from
 * IsHandCardQuickBillClick decides both whether the Send button is visible and whether Enter saves
 * at once or waits for a click. _modelHandCard is the state the two steps share: only a card that
 * passes every check is kept in it, ResetData clears it, and SaveData does nothing while it is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptHandCardSendQuick : HTBaseWin03
    {
        /// <summary>
        /// 手牌模型
        /// </summary>
        private SptHandCardInfo _modelHandCard;

        /// <summary>
        /// 手牌信息列表
        /// </summary>
        List<SptHandCardBillInfo> _listModel = new List<SptHandCardBillInfo>();

        /// <summary>
        /// 手牌业务逻辑
        /// </summary>
        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();

        /// <summary>
        /// 手牌类型业务逻辑
        /// </summary>
        BLLSptHandCardType _BLLHandCardType = BLLSptHandCardType.GetInstance();

        /// <summary>
        /// 手牌业务单业务逻辑
        /// </summary>
        BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();

        /// <summary>
        /// 手牌服务
        /// </summary>
        SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();

        /// <summary>
        /// 日志类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 操作服务
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 打印记录服务
        /// </summary>
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        public HTFrmSptHandCardSendQuick()
        {
            // Runs first because every control used by the handlers and by InitWin and OpenWin is
            // created here.
            InitializeComponent();
            this.htTextBoxHandCard.KeyDown += new KeyEventHandler(htTextBoxHandCard_KeyDown);
            this.htButtonNormalSend.Click += new EventHandler(htButtonNormalSend_Click);

            // InitWin resets the inputs and sets the button's visibility before OpenWin logs
            // entry, binds the empty grid and puts focus on the card box.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //初始化变量
            ResetData();

            //初始化界面控件
            this.htButtonNormalSend.Visible = _BLLHandCardBill.IsHandCardQuickBillClick();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //记录日志
            string strMsg = "进入窗口 ★快速发手牌";
            _BLLLog.Add(strMsg, HTLogType.快速发手牌, "");

            //加载基础数据
            FillData();

            //焦点设置
            this.htTextBoxHandCard.Focus();
        }

        /// <summary>
        /// 重设数据
        /// </summary>
        private void ResetData()
        {
            this.htTextBoxHandCard.Text = "";
            this.htTextBoxHandCardType.Text = "";
            this.htTextBoxHandCardShowNo.Text = "";
            // Zero lies inside the designer range of 0 to 1,000,000, so this assignment cannot
            // throw.
            this.htNumericUpDownDeposit.Value = 0;
            this.htRadioButtonPayMoney.Checked = true;
            this.htTextBoxRemark.Text = "";
            // With the card cleared, SaveData returns early until ChgHandCard accepts another
            // card.
            _modelHandCard = null;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FillData()
        {
            //创建数据表格列
            this.htDataGridView1.BeginInit();
            // Binding an empty list with auto-generation on makes the grid create one column per
            // SptHandCardBillInfo property, which the named lookups below depend on.
            this.htDataGridView1.AutoGenerateColumns = true;
            List<SptHandCardBillInfo> listUserInfoModel = new List<SptHandCardBillInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<SptHandCardBillInfo>(listUserInfoModel);

            // Rebinding to a new wrapper around _listModel on each call is how bills added by
            // SaveData reach the grid.
            this.htDataGridView1.DataSource = new BindingCollection<SptHandCardBillInfo>(_listModel);

            // Auto-generation is turned off again once the columns exist, so the settings applied
            // below stay on those columns.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            //隐藏所有列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            //列标题显示设置
            //手牌类型
            DataGridViewColumn col_CardTypeName = this.htDataGridView1.Columns["CardTypeName"];
            col_CardTypeName.HeaderText = "手牌类型";
            col_CardTypeName.Width = 100;
            col_CardTypeName.ReadOnly = true;
            col_CardTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CardTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CardTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //显示编号
            DataGridViewColumn col_CardShowNo = this.htDataGridView1.Columns["CardShowNo"];
            col_CardShowNo.HeaderText = "显示编号";
            col_CardShowNo.Width = 120;
            col_CardShowNo.ReadOnly = true;
            col_CardShowNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CardShowNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CardShowNo.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //手牌编号
            DataGridViewColumn col_CardNo = this.htDataGridView1.Columns["CardNo"];
            col_CardNo.HeaderText = "手牌编号";
            col_CardNo.Width = 100;
            col_CardNo.ReadOnly = true;
            col_CardNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CardNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CardNo.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //发放时间
            DataGridViewColumn col_StartTime = this.htDataGridView1.Columns["StartTime"];
            col_StartTime.HeaderText = "发放时间";
            col_StartTime.Width = 140;
            col_StartTime.ReadOnly = true;
            // A start time is shown with four-digit year and 24-hour clock, for example 2024-03-05
            // 14:07:09.
            col_StartTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col_StartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_StartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_StartTime.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //操作人
            DataGridViewColumn col_CreateBy = this.htDataGridView1.Columns["CreateBy"];
            col_CreateBy.HeaderText = "创建人";
            col_CreateBy.Width = 140;
            col_CreateBy.ReadOnly = true;
            col_CreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //备注
            DataGridViewColumn col_Remark = this.htDataGridView1.Columns["Remark"];
            col_Remark.HeaderText = "备注";
            col_Remark.Width = 300;
            col_Remark.ReadOnly = true;
            col_Remark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_Remark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_Remark.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The list order sets the display order: each name gets the current index and index
            // then grows by one, so CardTypeName goes to position 0 and Remark to position 5.
            List<string> listColNames = new List<string>();
            listColNames.Add("CardTypeName");
            listColNames.Add("CardShowNo");
            listColNames.Add("CardNo");
            listColNames.Add("StartTime");
            listColNames.Add("CreateBy");
            listColNames.Add("Remark");

            int index = 0;
            foreach (string s in listColNames)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, s, index++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 改变手牌
        /// </summary>
        private void ChgHandCard()
        {
            // Clears any earlier message before a new lookup writes its own.
            WriteMsg("", false);

            // The text is read before ResetData, which empties the card box.
            string handCard = this.htTextBoxHandCard.Text.Trim();
            ResetData();

            string strMsg = "";

            // A null result means the entered text matches no card; _modelHandCard is then already
            // null, so no bill can follow.
            _modelHandCard = _BLLHandCard.GetModelByCardInfo(handCard);
            if (_modelHandCard == null)
            {
                strMsg = "非本系统手牌！";
                WriteMsg(strMsg, true);
                return;
            }

            // Each rejection sets _modelHandCard back to null, because in Enter mode SaveData runs
            // right after this method and must find no card.
            if (_modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.正常))
            {
                _modelHandCard = null;
                strMsg = "手牌不正常！";
                WriteMsg(strMsg, true);
                return;
            }

            // A card already in use cannot be issued twice; an issued card fails here on the next
            // scan.
            if (_modelHandCard.IsUse == true)
            {
                _modelHandCard = null;
                strMsg = "手牌已发放！";
                WriteMsg(strMsg, true);
                return;
            }

            // These fields are filled before the deposit check, so a card rejected below still
            // shows its type and show number while the deposit stays at 0.
            this.htTextBoxHandCardType.Text = _modelHandCard.CardTypeName;
            this.htTextBoxHandCardShowNo.Text = _modelHandCard.CardShowNo;

            SptHandCardTypeInfo modelHandCardType = _BLLHandCardType.GetModel(_modelHandCard.CardType);
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
            // here 0 to 1,000,000 from the designer, so a type deposit outside that is rejected
            // here before it is assigned.
            if (modelHandCardType == null
                || modelHandCardType.LeaseDeposit < this.htNumericUpDownDeposit.Minimum
                || modelHandCardType.LeaseDeposit > this.htNumericUpDownDeposit.Maximum)
            {
                _modelHandCard = null;
                strMsg = "手牌类型押金无效！";
                WriteMsg(strMsg, true);
                return;
            }
            // The deposit comes from the card's type, for example a LeaseDeposit of 50 shows as
            // 50.00; in click mode the operator can still change it before saving.
            this.htNumericUpDownDeposit.Value = modelHandCardType.LeaseDeposit;
            // Cash is preselected for every accepted card.
            this.htRadioButtonPayMoney.Checked = true;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            WriteMsg("", false);
            // Nothing is saved unless ChgHandCard accepted a card and no reset has happened since.
            if (_modelHandCard == null)
            {
                return;
            }

            string strMsg = "";

            // The value is read from the control, so an operator edit in click mode overrides the
            // type's deposit.
            decimal sumDeposit = this.htNumericUpDownDeposit.Value;

            //支付方式
            string payMode = "";
            // Only two pay choices exist: cash when its radio button is checked, otherwise bank
            // card.
            if (this.htRadioButtonPayMoney.Checked)
            {
                payMode = HTGlobalInfo.gsPayModeMoneySysID;
            }
            else
            {
                payMode = HTGlobalInfo.gsPayModeBankCardSysID;
            }

            //发手牌信息
            SptHandCardBillInfo modelCardBill = new SptHandCardBillInfo();
            // Each bill gets a fresh Guid; the timestamps below come from separate DateTime.Now
            // calls and can differ slightly.
            modelCardBill.SysID = Guid.NewGuid();
            modelCardBill.RowUDTime = DateTime.Now;
            modelCardBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);

            modelCardBill.CardType = _modelHandCard.CardType;
            modelCardBill.CardTypeName = _modelHandCard.CardTypeName;
            modelCardBill.HandCard = _modelHandCard.SysID; ;
            modelCardBill.CardNo = _modelHandCard.CardNo;
            modelCardBill.CardShowNo = _modelHandCard.CardShowNo;
            modelCardBill.BillStatus = Convert.ToInt32(HTHandCardBillStatus.未结算);
            modelCardBill.StartTime = DateTime.Now;
            modelCardBill.Part = new Guid(HTGlobalInfo.gsPartSysID);
            modelCardBill.Shop = new Guid(HTGlobalInfo.gsShopSysID);
            modelCardBill.Computer = HTGlobalInfo.gsComputer;
            modelCardBill.ComputerIP = HTGlobalInfo.gsComputerIP;
            modelCardBill.CreateBy = HTGlobalInfo.gsOprtNoName;
            modelCardBill.CreateDay = DateTime.Now;
            modelCardBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelCardBill.ModifyDay = DateTime.Now;
            modelCardBill.Remark = this.htTextBoxRemark.Text;

            string recordPrintSysID = "";
            // Any exception from issuing, including a pay mode id that new Guid cannot parse, is
            // shown as a message and the method returns with the card still loaded, so the
            // operator can retry.
            try
            {
                //发手牌
                recordPrintSysID = _SVRHandCard.QuickSendHandCard(modelCardBill, sumDeposit, new Guid(payMode));
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            strMsg = "发放成功，手牌:" + _modelHandCard.CardShowNo;
            WriteMsg(strMsg, false);

            // Only bills issued from this form instance are kept in the list, and FillData rebinds
            // so the new row appears.
            _listModel.Add(modelCardBill);
            FillData();

            // The inputs are cleared after the success message, which stays on screen; the print
            // below uses the record id returned by the service, not the cleared form state.
            ResetData();

            //打印
            this._SVRRecordPrint.PrintRecord(((int)HTRecordPrint.Bill).ToString(), recordPrintSysID, false);
        }

        /// <summary>
        /// 发手牌
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSend_Click(object sender, EventArgs e)
        {
            // Saves whatever card the last Enter accepted; with no accepted card SaveData returns
            // without a message.
            SaveData();
        }

        /// <summary>
        /// 手牌编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htTextBoxHandCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup; other keys just edit the text.
            if (e.KeyCode == Keys.Return)
            {
                ChgHandCard();
                // False is the mode in which the Send button is hidden, so saving happens here
                // straight after the lookup, and a rejected card makes SaveData return early.
                if (_BLLHandCardBill.IsHandCardQuickBillClick() == false)
                {
                    SaveData();
                }
            }
        }
    }
}
