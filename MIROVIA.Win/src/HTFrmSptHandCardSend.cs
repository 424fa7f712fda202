/*
 * Builds up a list of wristband keys to issue, keeps a running deposit total, and saves the issue
 * with payment. A bill can be attached first, from the record box or the browse dialog; both paths
 * end in SetBillRecord. Each Enter in the card box runs SendHandCard, which checks the card, adds
 * its lease deposit to the deposit box and appends a row to _listModel. DeleteData reverses one
 * row, and FillData rebinds the grid after every change. SaveData takes payment when the total is
 * above zero, passes the list to SVRHandCard and resets the form. _modelBillMaster, _listModel and
 * the deposit box are shared state and must change together.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// Front-desk form that lists scanned wristband keys, totals their deposits, takes payment and
    /// saves the issue, optionally against an open bill.
    /// </summary>
    public class HTFrmSptHandCardSend : HTBaseWin03
    {
        /// <summary>
        /// Null means no bill is chosen; set only by SetBillRecord and cleared by ResetData.
        /// </summary>
        private MIROVIA.Model.BSBillMasterInfo _modelBillMaster;

        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelDeposit;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabelBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTPanel htPanelT;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCard;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDel;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClear;


        /// <summary>
        /// Field initializers like this run before the constructor body, so every business object
        /// is ready by the time InitWin and OpenWin use it.
        /// </summary>
        MIROVIA.BLL.BLLBSBillMaster _BLLBillMaster = MIROVIA.BLL.BLLBSBillMaster.GetInstance();
        MIROVIA.BLL.BLLSptHandCard _BLLHandCard = MIROVIA.BLL.BLLSptHandCard.GetInstance();
        MIROVIA.BLL.BLLSptHandCardType _BLLHandCardType = MIROVIA.BLL.BLLSptHandCardType.GetInstance();
        /// <summary>
        /// Cards scanned but not yet saved; the grid is bound to this list.
        /// </summary>
        List<SptHandCardBillInfo> _listModel = new List<SptHandCardBillInfo>();
        MIROVIA.BLL.BLLSptHandCardBill _BLLHandCardBill = MIROVIA.BLL.BLLSptHandCardBill.GetInstance();
        /// <summary>
        /// Performs the save: SaveData hands it the pending rows, the total, the payment details
        /// and the remark, and gets back the record number used to print the receipt.
        /// </summary>
        SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();
        MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();

        MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// Used only after a successful save, to print the receipt for the record number
        /// SendHandCard returned.
        /// </summary>
        MIROVIA.Service.SVRRecordPrint _SVRRecordPrint = MIROVIA.Service.SVRRecordPrint.GetInstance();

        public HTFrmSptHandCardSend()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent because the controls are created
            // there.
            this.htButtonNormalBrow.Click += htButtonNormalBrow_Click;
            this.htTextBoxRecordNo.KeyDown += htTextBoxRecordNo_KeyDown;
            this.htTextBoxHandCard.KeyDown += htTextBoxHandCard_KeyDown;

            this.htButtonNormalClear.Click += htButtonNormalClear_Click;
            this.htButtonNormalDel.Click += htButtonNormalDel_Click;
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;


            // InitWin runs first so the designer's placeholder texts such as "xxxxxxx" on the bill
            // labels are blanked before the window is logged and shown.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // ResetData ends with FillData, so the grid is bound here and then bound again by
            // OpenWin.
            ResetData();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string s = "进入窗口 ★发手牌";
            // Adds an open-window entry to the log, passing an empty string as the third argument.
            _BLLLog.Add(s, MIROVIA.Model.HTLogType.打开窗口, "");


            // Binds the grid to the pending list, which InitWin has just emptied, so the columns
            // are built and titled before the first scan.
            FillData();

            // The record box gets focus first, but a bill is optional: cards can be scanned and
            // saved with no bill chosen.
            this.htTextBoxRecordNo.Focus();
        }



        /// <summary>
        /// 重置数据
        /// </summary>
        private void ResetData()
        {
            // Called by InitWin, SetBillRecord, the clear button and SaveData after a successful
            // save; it drops the bill, all pending cards, the total and the remark together.
            this.htTextBoxRecordNo.Text = "";
            this.htLabelBillRecordNo.Text = "";
            this.htLabelDeposit.Text = "0.00";
            this.htLabelRecordSign.Text = "";

            _modelBillMaster = null;
            _listModel.Clear();

            // Rebinds so the grid shows the emptied list.
            FillData();

            this.htTextBoxHandCard.Text = "";
            // The box always equals the sum of the lease deposits of the rows in _listModel, so it
            // returns to zero when the list is emptied.
            this.htNumericUpDownDeposit.Value = decimal.Zero;
            this.htTextBoxRemark.Text = "";

            this.htTextBoxRecordNo.Focus();
        }


        /// <summary>
        /// 设置账单记录
        /// </summary>
        private void SetBillRecord(MIROVIA.Model.BSBillMasterInfo model)
        {
            // ResetData clears _modelBillMaster and any scanned cards, so choosing a bill starts a
            // fresh list. The new bill must be assigned after the reset or it would be cleared.
            ResetData();

            _modelBillMaster = model;

            // These labels show the bill's own stored deposit, e.g. 120 shown as "120.00". This is
            // separate from the deposit box, which only sums the cards scanned on this form.
            this.htLabelBillRecordNo.Text = _modelBillMaster.RecordNo;
            this.htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
            this.htLabelRecordSign.Text = _modelBillMaster.RecordSign;

            // Focus moves to the card box so the next scan after choosing a bill is read as a
            // card.
            this.htTextBoxHandCard.Focus();
        }

        /// <summary>
        /// 查询账单记录
        /// </summary>
        private void QueryBillRecord()
        {
            // The text may be either a card's info or a bill record number; it is tried as a card
            // first, then as a record number.
            string recordNo = this.htTextBoxRecordNo.Text;
            // The box is cleared before the lookup, so the next scan starts empty even when this
            // one fails.
            this.htTextBoxRecordNo.Clear();


            MIROVIA.Model.BSBillMasterInfo model = null;

            try
            {
                //是否手牌
                MIROVIA.Model.SptHandCardInfo modelHandCard = _BLLHandCard.GetModelByCardInfo(recordNo);

                if (modelHandCard != null)
                {
                    if (!modelHandCard.IsUse)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }

                    // Finds the bill that the in-use card belongs to, looked up by the card's
                    // SysID.
                    model = _BLLBillMaster.GetModelByHandCard(modelHandCard.SysID);
                    if (model == null)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }
                }
                else
                {
                    // When no card matches, the text is taken as a bill record number.
                    model = _BLLBillMaster.GetModel(recordNo);

                    if (model == null)
                    {
                        WriteMsg("账单输入有误！", true);
                        return;
                    }
                }


                // Only a bill in the Initial (未结账) state can take cards.
                if (model.BillStatus != Convert.ToInt32(MIROVIA.Model.HTBillStatus.Initial))
                {
                    WriteMsg("账单状态有误！", true);
                    return;
                }

                // SetBillRecord resets the form, so choosing a bill after scanning cards discards
                // those cards and sets the total back to zero.
                SetBillRecord(model);
            }
            catch (Exception ex)
            {
                // Any lookup failure is shown as a message instead of leaving the handler.
                WriteMsg(ex.Message, true);
            }
        }

        /// <summary>
        /// 浏览账单记录
        /// </summary>
        private void BrowBillRecord()
        {
            // Fetches the bills for the browse dialog; the true argument is passed through as it
            // stands.
            List<BSBillMasterInfo> listModel = _BLLBillMaster.GetModelListNoCheckOut(true);

            HTFrmBrowBillMaster win = new HTFrmBrowBillMaster();
            // The dialog reads its rows from this list, so it must be set before ShowDialog.
            win._listModel = listModel;

            // Any result other than OK leaves the current bill, the pending list and the total as
            // they were.
            if (win.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A bill picked from this list goes straight to SetBillRecord without the state
                // check QueryBillRecord applies.
                MIROVIA.Model.BSBillMasterInfo model = win._model;

                SetBillRecord(model);
            }
        }



        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and the EndInit at the end of this method bracket the whole rebind and
            // column setup.
            this.htDataGridView1.BeginInit();
            // While this is true, binding creates a column for each public property of
            // SptHandCardBillInfo; the lookups by name below depend on those columns existing.
            this.htDataGridView1.AutoGenerateColumns = true;

            List<SptHandCardBillInfo> listModel = new List<SptHandCardBillInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardBillInfo>(listModel);

            // Binding a fresh BindingCollection on each call is what makes the grid show the
            // current contents of _listModel after any add, remove or clear.
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardBillInfo>(_listModel);


            // Switched off once the binding has produced the columns; the next call sets it to
            // true again before rebinding.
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


            // Single full-row selection keeps one row as the binding manager's current item, and
            // DeleteData removes that row.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;


            // A fixed start height; the EnableResizing mode set above still lets the user drag the
            // header taller.
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // SysID being visible marks a column set that has not been swept yet, so every column
            // is hidden only once and later calls skip the loop.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                { item.Visible = false; }
            }

            // Columns are looked up by SptHandCardBillInfo property name. A renamed property gives
            // a null column here and the next line throws.
            DataGridViewColumn dataGridViewColumn0 = htDataGridView1.Columns["CardTypeName"];
            // Each shown column gets a Chinese header, a fixed width and left alignment, and is
            // read-only, so grid edits cannot change a pending row.
            dataGridViewColumn0.HeaderText = "手牌类型";
            dataGridViewColumn0.Width = 100;
            dataGridViewColumn0.ReadOnly = true;
            dataGridViewColumn0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn0.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dataGridViewColumn1 = htDataGridView1.Columns["CardShowNo"];
            dataGridViewColumn1.HeaderText = "显示编号";
            dataGridViewColumn1.Width = 120;
            dataGridViewColumn1.ReadOnly = true;
            dataGridViewColumn1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dataGridViewColumn2 = htDataGridView1.Columns["CardNo"];
            dataGridViewColumn2.HeaderText = "手牌编号";
            dataGridViewColumn2.Width = 100;
            dataGridViewColumn2.ReadOnly = true;
            dataGridViewColumn2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dataGridViewColumn3 = htDataGridView1.Columns["StartTime"];
            dataGridViewColumn3.HeaderText = "发放时间";
            dataGridViewColumn3.Width = 140;
            dataGridViewColumn3.ReadOnly = true;
            // The issue time is shown in year-month-day order, down to the second.
            dataGridViewColumn3.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dataGridViewColumn4 = htDataGridView1.Columns["CreateBy"];
            dataGridViewColumn4.HeaderText = "创建人";
            dataGridViewColumn4.Width = 140;
            dataGridViewColumn4.ReadOnly = true;
            dataGridViewColumn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dataGridViewColumn9 = htDataGridView1.Columns["Remark"];
            dataGridViewColumn9.HeaderText = "备注";
            dataGridViewColumn9.Width = 300;
            dataGridViewColumn9.ReadOnly = true;
            dataGridViewColumn9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn9.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            // These six names are the only columns made visible again after the sweep above; every
            // other property column stays hidden.
            List<string> listColumnName = new List<string>();
            listColumnName.Add("CardTypeName");
            listColumnName.Add("CardShowNo");
            listColumnName.Add("CardNo");
            listColumnName.Add("StartTime");
            listColumnName.Add("CreateBy");
            listColumnName.Add("Remark");

            // Display indexes 0 to 5 follow the order of listColumnName.
            int index = 0;
            foreach (string item in listColumnName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, item, index++);
            }


            this.htDataGridView1.EndInit();
        }


        private void SendHandCard()
        {
            // Clears any earlier message so only the result of this scan is shown.
            WriteMsg("", false);
            // The text is cleared before the checks, so every scan, accepted or not, leaves the
            // box ready for the next one.
            string cardInfo = this.htTextBoxHandCard.Text.Trim();
            this.htTextBoxHandCard.Text = "";

            string err = "";
            // The trimmed text is matched by card info, the same lookup QueryBillRecord uses for
            // its card path.
            MIROVIA.Model.SptHandCardInfo modelHandCard = _BLLHandCard.GetModelByCardInfo(cardInfo);
            // The checks run in this order: the card is known, its status is 发放, and it is not
            // already in use.
            if (modelHandCard == null)
            {
                err = "非本系统手牌！";
                WriteMsg(err, true);
                return;
            }

            // A card must be in the issued (发放) status to be listed; any other status is rejected
            // before the in-use check.
            if (modelHandCard.CardStatus != Convert.ToInt32(MIROVIA.Model.HTHandCardStatus.发放))
            {
                err = "手牌不正常！";
                WriteMsg(err, true);
                return;
            }

            // IsUse comes from the stored card, and the pending list is searched as well, so a
            // card scanned twice before saving is listed once and its deposit counted once.
            if (modelHandCard.IsUse || _listModel.Exists(p => p.HandCard == modelHandCard.SysID))
            {
                err = "手牌已发放！";
                WriteMsg(err, true);
                return;
            }


            string recordNo = "";
            if (_modelBillMaster != null)
            {
                recordNo = _modelBillMaster.RecordNo;
            }

            //不考虑账单记录里是否有存在该手牌


            //计算押金
            decimal depositValue = _BLLHandCardType.GetModel(modelHandCard.CardType).LeaseDeposit;

            // The deposit box holds a running total of every scanned card's lease deposit, e.g.
            // cards of 50.00 and 30.00 give 80.00. Its Maximum is 1000000, so a sum above that
            // makes the Value setter throw, and nothing here catches it.
            this.htNumericUpDownDeposit.Value = this.htNumericUpDownDeposit.Value + depositValue;



            //添加到列表中
            MIROVIA.Model.SptHandCardBillInfo model = new MIROVIA.Model.SptHandCardBillInfo();

            // Each pending row gets its own new SysID; rows live only in _listModel until the
            // save.
            model.SysID = Guid.NewGuid();
            // Each DateTime.Now call is read separately, so the timestamps on one row can differ
            // by a few ticks.
            model.RowUDTime = DateTime.Now;
            // New rows are marked enabled (启用), and BillStatus below is set to waiting (等待).
            model.RowStatus = Convert.ToInt32(MIROVIA.Model.HTRowStatus.启用);

            //手牌信息
            model.CardType = modelHandCard.CardType;
            model.CardTypeName = modelHandCard.CardTypeName;
            // HandCard holds the card's SysID; this is the value the Exists check above compares
            // against to block a second scan of the same card.
            model.HandCard = modelHandCard.SysID;
            model.CardNo = modelHandCard.CardNo;
            model.CardShowNo = modelHandCard.CardShowNo;

            //账单信息
            model.BillStatus = Convert.ToInt32(MIROVIA.Model.HTHandCardBillStatus.等待);
            // StartTime is what the grid's 发放时间 column shows, formatted to the second.
            model.StartTime = DateTime.Now;

            // Guid.Parse throws FormatException if the global part or shop id is not a GUID.
            model.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
            // The computer, IP and operator names are copied from global login info at scan time,
            // not at save time.
            model.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
            model.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
            model.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            // Each row takes the remark text as it stands when the card is scanned. The save also
            // passes the remark box separately.
            model.Remark = this.htTextBoxRemark.Text;



            // Added only after every check and the deposit update have passed, so a rejected scan
            // changes neither the list nor the total.
            _listModel.Add(model);

            FillData();
        }


        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);

            // Guards against a call before the grid has been bound.
            if (this.htDataGridView1.DataSource == null) { return; }

            // The binding manager for the grid's data source tracks the selected row, so Count and
            // Current here match what the user sees.
            BindingManagerBase cm = this.BindingContext[this.htDataGridView1.DataSource];

            // With no rows there is no current item to remove.
            if (cm.Count == 0) { return; }

            // Removes the row the binding manager marks as current and takes its lease deposit
            // off the deposit box.
            MIROVIA.Model.SptHandCardBillInfo model = (MIROVIA.Model.SptHandCardBillInfo)cm.Current;
            // The deposit is looked up again from the card type, then taken off the total, never
            // going below the box's Minimum. For example, 80.00 minus 50.00 gives 30.00, and 20.00
            // minus 50.00 stops at the Minimum.
            decimal depositValue = _BLLHandCardType.GetModel(model.CardType).LeaseDeposit;
            this.htNumericUpDownDeposit.Value = Math.Max(this.htNumericUpDownDeposit.Minimum, this.htNumericUpDownDeposit.Value - depositValue);
            // Removes the same object the grid showed, matched by reference, and FillData then
            // rebinds.
            _listModel.Remove(model);

            FillData();
        }


        private void SaveData()
        {
            // SaveData runs the steps in this order: check the list, take payment when needed,
            // save, reset, report, print.
            string err = "";

            // Read the total before anything else, because ResetData after a successful save sets
            // the box back to zero and the success message still needs the amount.
            decimal depositValue = this.htNumericUpDownDeposit.Value;
            // An empty list is reported as a plain message, not an error, and nothing is saved.
            if (_listModel.Count == 0)
            {
                err = "没有租赁，不需付款！";
                WriteMsg(err, false);
                return;
            }

            // With no bill chosen, the cards are saved under an empty record number.
            string recordNo = "";
            if (_modelBillMaster != null)
            {
                recordNo = _modelBillMaster.RecordNo;
            }

            // When the total is zero, this object is passed to the save with its default values
            // and no payment dialog is shown.
            SavePayInfo paymentInfo = new SavePayInfo();

            //付款
            if (depositValue > decimal.Zero)
            {
                // The payment dialog is opened with the total as its cost; cancelling it returns
                // early and keeps the list and the total.
                MIROVIA.Win.HTFrmPay htFrmPay = new HTFrmPay();
                htFrmPay.HTCostValue = depositValue;

                if (htFrmPay.ShowDialog() != DialogResult.OK) { return; }

                // The payment lines, the amount received and the cost, discount, present and zero
                // amounts are taken from the dialog after it returns OK.
                paymentInfo.ListPay = htFrmPay.HTListPay;
                paymentInfo.RealValue = htFrmPay.HTRealValue;
                paymentInfo.CostValue = htFrmPay.HTCostValue;
                // Run, service and low-pos values are always zero for a card issue.
                paymentInfo.RunValue = 0;
                paymentInfo.DiscountValue = htFrmPay.HTDiscountValue;
                paymentInfo.PresentValue = htFrmPay.HTPresentValue;
                paymentInfo.ServiceValue = 0;
                paymentInfo.LowPosValue = 0;
                paymentInfo.ZeroValue = htFrmPay.HTZeroValue;

                paymentInfo.PayCash = htFrmPay.HTPayCash;
                paymentInfo.PayCharge = htFrmPay.HTPayCharge;
            }


            // Filled with the record number returned by the save, and then used to print the
            // receipt.
            string recordNoSpt = "";
            try
            {
                // A failure here is shown and the form keeps its state.
                recordNoSpt = _SVRHandCard.SendHandCard(recordNo, _listModel, depositValue, paymentInfo, this.htTextBoxRemark.Text);
            }
            catch (Exception ex)
            {
                err = ex.Message;
                WriteMsg(err, true);
                return;
            }

            // Reset only after SendHandCard returns, so a failed save or a cancelled payment keeps
            // the scanned list for another try.
            ResetData();
            err = "保存成功，付款金额:" + depositValue.ToString("0.00");
            // After the message, the receipt is printed with the bill record-print type and the
            // returned record number.
            WriteMsg(err, false);

            //打印小票
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(MIROVIA.Model.HTRecordPrint.Bill).ToString(), recordNoSpt, false);

        }


        //按钮删除
        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            // The delete button removes the highlighted row and takes its deposit off the total.
            DeleteData();
        }

        //按钮保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The save button runs the full check, payment, save and print sequence in SaveData.
            SaveData();
        }

        //文本框查询账单
        private void htTextBoxRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup, so text typed or scanned into the box waits until
            // Enter arrives.
            if (e.KeyCode == Keys.Enter)
            {
                QueryBillRecord();
            }
        }

        //按钮查询账单
        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowBillRecord();
        }

        //发放手牌
        private void htTextBoxHandCard_KeyDown(object sender, KeyEventArgs e)
        {
            // As with the record box, each Enter submits one card and the box is emptied for the
            // next.
            if (e.KeyCode == Keys.Enter)
            {
                SendHandCard();
            }
        }

        //清空
        private void htButtonNormalClear_Click(object sender, EventArgs e)
        {
            // The clear button discards the pending list and the chosen bill without saving
            // anything.
            ResetData();
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true and the container was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's cleanup always runs, whatever the disposing flag is.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelT = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHandCard = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClear = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.htPanelSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1046, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanelT);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(1046, 592);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalClear);
            this.htPanelEmp.Controls.Add(this.htButtonNormalBrow);
            this.htPanelEmp.Controls.Add(this.htLabelRecordSign);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htLabelDeposit);
            this.htPanelEmp.Controls.Add(this.htLabel10);
            this.htPanelEmp.Controls.Add(this.htLabelBillRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(0, 0);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(333, 592);
            this.htPanelEmp.TabIndex = 3;
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrow.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.正中;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(273, 107);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 209;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelRecordSign.Location = new System.Drawing.Point(21, 381);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(295, 146);
            this.htLabelRecordSign.TabIndex = 206;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel4.Location = new System.Drawing.Point(41, 347);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(59, 20);
            this.htLabel4.TabIndex = 205;
            this.htLabel4.Text = "标识:";
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabelDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelDeposit.Location = new System.Drawing.Point(106, 285);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(58, 24);
            this.htLabelDeposit.TabIndex = 204;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(41, 287);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 203;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 233);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(210, 26);
            this.htLabelBillRecordNo.TabIndex = 202;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 236);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 201;
            this.htLabel11.Text = "单据号:";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 108);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 200;
            this.htLabel5.Text = "指定账单";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(25, 143);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(277, 30);
            this.htTextBoxRecordNo.TabIndex = 199;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(332, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 592);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = System.Drawing.Color.Transparent;
            this.htPanelT.Controls.Add(this.htDataGridView1);
            this.htPanelT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new System.Drawing.Point(333, 0);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new System.Drawing.Size(713, 265);
            this.htPanelT.TabIndex = 4;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(713, 265);
            this.htDataGridView1.TabIndex = 14;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htPanelSum);
            this.htPanel1.Controls.Add(this.htTextBoxHandCard);
            this.htPanel1.Controls.Add(this.htLabel7);
            this.htPanel1.Controls.Add(this.htButtonNormalDel);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(333, 265);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(713, 327);
            this.htPanel1.TabIndex = 5;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htTextBoxRemark);
            this.htPanelSum.Controls.Add(this.htLabel13);
            this.htPanelSum.Controls.Add(this.htButtonNormalSave);
            this.htPanelSum.Controls.Add(this.htNumericUpDownDeposit);
            this.htPanelSum.Controls.Add(this.htLabel12);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 108);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(713, 219);
            this.htPanelSum.TabIndex = 245;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(142, 108);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(507, 81);
            this.htTextBoxRemark.TabIndex = 245;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(87, 108);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(49, 20);
            this.htLabel13.TabIndex = 246;
            this.htLabel13.Text = "备注";
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.Purple;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.Purple;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.正中;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(457, 31);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(192, 43);
            this.htButtonNormalSave.TabIndex = 233;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(142, 31);
            this.htNumericUpDownDeposit.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownDeposit.Name = "htNumericUpDownDeposit";
            this.htNumericUpDownDeposit.Size = new System.Drawing.Size(227, 41);
            this.htNumericUpDownDeposit.TabIndex = 230;
            this.htNumericUpDownDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel12.Location = new System.Drawing.Point(55, 35);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(81, 33);
            this.htLabel12.TabIndex = 231;
            this.htLabel12.Text = "押金";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(713, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htTextBoxHandCard
            // 
            this.htTextBoxHandCard.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxHandCard.Location = new System.Drawing.Point(185, 33);
            this.htTextBoxHandCard.Name = "htTextBoxHandCard";
            this.htTextBoxHandCard.Size = new System.Drawing.Size(270, 44);
            this.htTextBoxHandCard.TabIndex = 237;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel7.Location = new System.Drawing.Point(65, 39);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(114, 33);
            this.htLabel7.TabIndex = 240;
            this.htLabel7.Text = "发手牌";
            // 
            // htButtonNormalDel
            // 
            this.htButtonNormalDel.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalDel.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDel.HTAlphaMouse = 140;
            this.htButtonNormalDel.HTAlphaNormal = 180;
            this.htButtonNormalDel.HTAlphaSelect = 48;
            this.htButtonNormalDel.HTAlphaSelectMouse = 80;
            this.htButtonNormalDel.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDel.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDel.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDel.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDel.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDel.HTImage = null;
            this.htButtonNormalDel.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDel.HTShowFrame = true;
            this.htButtonNormalDel.HTShowImage = true;
            this.htButtonNormalDel.HTShowSelect = false;
            this.htButtonNormalDel.HTShowText = true;
            this.htButtonNormalDel.HTSysID = "";
            this.htButtonNormalDel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.正中;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(517, 33);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(132, 43);
            this.htButtonNormalDel.TabIndex = 232;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalClear
            // 
            this.htButtonNormalClear.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClear.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalClear.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClear.HTAlphaMouse = 140;
            this.htButtonNormalClear.HTAlphaNormal = 180;
            this.htButtonNormalClear.HTAlphaSelect = 48;
            this.htButtonNormalClear.HTAlphaSelectMouse = 80;
            this.htButtonNormalClear.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClear.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClear.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClear.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClear.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClear.HTImage = null;
            this.htButtonNormalClear.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClear.HTShowFrame = true;
            this.htButtonNormalClear.HTShowImage = true;
            this.htButtonNormalClear.HTShowSelect = false;
            this.htButtonNormalClear.HTShowText = true;
            this.htButtonNormalClear.HTSysID = "";
            this.htButtonNormalClear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.正中;
            this.htButtonNormalClear.HTTextDiffImage = 5;
            this.htButtonNormalClear.Location = new System.Drawing.Point(25, 29);
            this.htButtonNormalClear.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClear.Name = "htButtonNormalClear";
            this.htButtonNormalClear.Size = new System.Drawing.Size(277, 44);
            this.htButtonNormalClear.TabIndex = 233;
            this.htButtonNormalClear.Text = "清      单";
            // 
            // HTFrmSptHandCardSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardSend";
            this.Size = new System.Drawing.Size(1046, 630);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
