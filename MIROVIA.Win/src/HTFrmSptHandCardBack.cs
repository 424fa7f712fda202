/*
 * Lets an operator pick an open bill and then mark the hand cards rented on it as returned or
 * lost. The bill comes either from text in htTextBoxRecordNo, tried first as a hand card and then
 * as a bill number, or from a browse dialog. Both paths end in SetBillRecord, which resets the
 * view, stores the bill in _modelBillMaster, reloads that bill's rental records into _listModel
 * and rebinds the grid through FillData. The single-row and all-row actions stamp the end time,
 * price the rental through _SVRHandCard, commit with BackHandCard and restore the record's fields
 * if that call throws. Each action rebinds the grid afterwards so edited rows show their new
 * status.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 店内手牌返还
    /// </summary>
    public class HTFrmSptHandCardBack : HTBaseWin03
    {
        //实例数据
        //-实体类
        private BSBillMasterInfo _modelBillMaster;
        /// <summary>
        /// Rental records of the loaded bill and the list the grid wraps in FillData; ResetData
        /// empties this instance in place, while SetBillRecord replaces it with a freshly fetched
        /// list.
        /// </summary>
        private List<SptHandCardBillInfo> _listModel = new List<SptHandCardBillInfo>();

        //-逻辑类
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();

        private BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();

        /// <summary>
        /// Used twice per card: once to price the rental and once to commit the changed record.
        /// </summary>
        private SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        public HTFrmSptHandCardBack()
        {
            // Controls must exist before the handlers below are attached to them.
            InitializeComponent();

            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);

            this.htTextBoxRecordNo.KeyDown += new KeyEventHandler(htTextBoxRecordNo_KeyDown);

            this.htButtonNormalBackAll.Click += new EventHandler(htButtonNormalBackAll_Click);
            this.htButtonNormalBack.Click += new EventHandler(htButtonNormalBack_Click);
            this.htButtonNormalLose.Click += new EventHandler(htButtonNormalLose_Click);
            this.htButtonNormalLoseAll.Click += new EventHandler(htButtonNormalLoseAll_Click);

            // InitWin resets to an empty state, then OpenWin logs the entry and binds the grid, so
            // FillData runs once in each step.
            this.InitWin();
            this.OpenWin();
        }

        //初始化窗口
        private void InitWin()
        {
            this.ResetData();
        }
        //打开窗口
        private void OpenWin()
        {
            string strLog = "进入窗口 ★店内手牌返还";
            // One log entry is written each time this form is constructed.
            _BLLLog.Add(strLog, HTLogType.维护业务, "");

            this.FillData();

            // Focus goes to the input box so a card or bill number can be typed or scanned at
            // once.
            this.htTextBoxRecordNo.Focus();
        }

        //重置数据
        private void ResetData()
        {
            this.htTextBoxRecordNo.Text = "";

            this.htLabelBillRecordNo.Text = "";
            // The deposit label shows "0.00" rather than blank while no bill is loaded, matching
            // the format SetBillRecord uses.
            this.htLabelDeposit.Text = "0.00";
            this.htLabelRecordSign.Text = "";

            this._modelBillMaster = null;
            // Clear empties the same list the grid may still be bound to, and FillData then
            // rebinds so the grid shows no rows.
            this._listModel.Clear();

            this.FillData();

            this.htTextBoxRecordNo.Focus();
        }

        //设置账单
        private void SetBillRecord(BSBillMasterInfo model)
        {
            // Resetting first drops labels and records left from an earlier bill before the new
            // one is shown; the model is read straight away, so callers pass a loaded bill.
            this.ResetData();

            this._modelBillMaster = model;

            this.htLabelBillRecordNo.Text = this._modelBillMaster.RecordNo;
            this.htLabelDeposit.Text = this._modelBillMaster.DepositValue.ToString("0.00");
            this.htLabelRecordSign.Text = this._modelBillMaster.RecordSign;

            // Records are fetched by the bill's RecordNo and become the new _listModel, which
            // FillData then binds.
            this._listModel = this._BLLHandCardBill.GetModelListByRecordNo(this._modelBillMaster.RecordNo);

            this.FillData();
        }

        //查询账单
        private void QueryBillRecord()
        {
            string strRecordNo = this.htTextBoxRecordNo.Text;
            // The box is emptied before the lookup, so it is ready for the next entry even when
            // the lookup fails.
            this.htTextBoxRecordNo.Clear();

            BSBillMasterInfo modelBillMaster = null;
            try
            {
                // The text is tried as a hand card first; only when no card matches is it looked
                // up as a bill number. A card that exists but has IsUse false stops here with
                // "手牌未使用！" and never falls back to the bill-number lookup.
                SptHandCardInfo modelCard = this._BLLHandCard.GetModelByCardInfo(strRecordNo);
                if (modelCard != null)
                {
                    if (!modelCard.IsUse)
                    {
                        this.WriteMsg("手牌未使用！", true);
                        return;
                    }

                    // A card in use leads to its bill through the card's SysID; a card flagged in
                    // use with no bill behind it gets the same "未使用" message.
                    modelBillMaster = this._BLLBillMaster.GetModelByHandCard(modelCard.SysID);
                    if (modelBillMaster == null)
                    {
                        this.WriteMsg("手牌未使用！", true);
                        return;
                    }
                }
                else
                {
                    modelBillMaster = this._BLLBillMaster.GetModel(strRecordNo);
                    if (modelBillMaster == null)
                    {
                        this.WriteMsg("账单输入有误！", true);
                        return;
                    }
                }

                // Only a bill in Initial (未结账) may be loaded, whether it was found by tag or by number.
                if (modelBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.Initial))
                {
                    this.WriteMsg("账单状态有误！", true);
                    return;
                }

                this.SetBillRecord(modelBillMaster);
            }
            catch (Exception ex)
            {
                // Any exception from the lookups is shown as a message; the loaded bill only
                // changes once SetBillRecord is reached.
                this.WriteMsg(ex.Message, true);
            }
        }

        //浏览账单
        private void BrowBillRecord()
        {
            // The dialog is filled from GetModelListNoCheckOut; this path does not repeat the
            // Initial-status check that QueryBillRecord applies.
            List<BSBillMasterInfo> listModel = this._BLLBillMaster.GetModelListNoCheckOut(true);

            HTFrmBrowBillMaster frm = new HTFrmBrowBillMaster();
            frm._listModel = listModel;
            // Only an OK result loads the chosen bill; cancelling leaves the current bill and grid
            // as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BSBillMasterInfo modelBillMaster = frm._model;
                this.SetBillRecord(modelBillMaster);
            }
        }

        //填充数据
        private void FillData()
        {
            // BeginInit and EndInit bracket all the rebinding and column changes below.
            this.htDataGridView1.BeginInit();

            //加载数据源
            List<SptHandCardBillInfo> bindingList = new List<SptHandCardBillInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardBillInfo>(bindingList);
            // Each call wraps the current _listModel in a new BindingCollection, so rows reflect
            // the list's contents at the time of the call.
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardBillInfo>(this._listModel);

            //自动生成列
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            //自定义列属性
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Single full-row selection makes the binding manager's current item the one row that
            // BackData acts on.
            this.htDataGridView1.MultiSelect = false;

            this.htDataGridView1.ColumnHeadersHeight = 28;

            //设置列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn s in this.htDataGridView1.Columns)
                {
                    s.Visible = false;
                }
            }

            DataGridViewColumn cTemp;

            // Each named column gets a header, width, read-only flag and alignment; status is
            // centred and the other columns are left-aligned.
            cTemp = this.htDataGridView1.Columns["BillStatusName"];
            cTemp.HeaderText = "状态";
            cTemp.Width = 80;
            cTemp.ReadOnly = true;
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            cTemp = this.htDataGridView1.Columns["CardTypeName"];
            cTemp.HeaderText = "手牌类型";
            cTemp.Width = 100;
            cTemp.ReadOnly = true;
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            cTemp = this.htDataGridView1.Columns["CardShowNo"];
            cTemp.HeaderText = "显示编号";
            cTemp.Width = 120;
            cTemp.ReadOnly = true;
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            cTemp = this.htDataGridView1.Columns["CardNo"];
            cTemp.HeaderText = "手牌编号";
            cTemp.Width = 100;
            cTemp.ReadOnly = true;
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            cTemp = this.htDataGridView1.Columns["StartTime"];
            cTemp.HeaderText = "发放时间";
            cTemp.Width = 140;
            cTemp.ReadOnly = true;
            // StartTime and EndTime are nullable (BackData reads them with .Value), and this
            // format applies only to cells that hold a date.
            cTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            cTemp = this.htDataGridView1.Columns["EndTime"];
            cTemp.HeaderText = "回收时间";
            cTemp.Width = 140;
            cTemp.ReadOnly = true;
            cTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // BillValue holds the price BackData writes when a card is returned or lost, shown to
            // two decimals.
            cTemp = this.htDataGridView1.Columns["BillValue"];
            cTemp.HeaderText = "金额";
            cTemp.Width = 140;
            cTemp.ReadOnly = true;
            cTemp.DefaultCellStyle.Format = "0.00";
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            cTemp = this.htDataGridView1.Columns["CreateBy"];
            cTemp.HeaderText = "创建人";
            cTemp.Width = 140;
            cTemp.ReadOnly = true;
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            cTemp = this.htDataGridView1.Columns["Remark"];
            cTemp.HeaderText = "备注";
            cTemp.Width = 300;
            cTemp.ReadOnly = true;
            cTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cTemp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //设置列位置
            List<string> listCols = new List<string>();
            listCols.Add("BillStatusName");
            listCols.Add("CardTypeName");
            listCols.Add("CardShowNo");
            listCols.Add("CardNo");
            listCols.Add("StartTime");
            listCols.Add("EndTime");
            listCols.Add("BillValue");
            listCols.Add("CreateBy");
            listCols.Add("Remark");
            // The post-increment gives BillStatusName display index 0, CardTypeName 1 and so on,
            // up to Remark at 8.
            int k = 0;
            foreach (string s in listCols)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, s, k++);
            }

            this.htDataGridView1.EndInit();
        }

        //返还数据
        private void BackData(bool bLose = false)
        {
            // An earlier error message is cleared before this action runs.
            this.WriteMsg("", false);

            // With no binding or no rows there is no current record, so nothing is done.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase manager = this.BindingContext[this.htDataGridView1.DataSource];
            if (manager.Count == 0)
            {
                return;
            }

            string strInfo = "";
            // The current item of the grid's binding manager is the selected row; the cast relies
            // on FillData binding SptHandCardBillInfo objects.
            SptHandCardBillInfo modelBill = (SptHandCardBillInfo)manager.Current;
            // Only records still in 租用状态 may change; a record already returned or lost gives
            // "手牌已处理！" and is left alone.
            if (modelBill.BillStatus != Convert.ToInt32(HTHandCardBillStatus.租用状态))
            {
                strInfo = "手牌已处理！";
                this.WriteMsg(strInfo, true);
                return;
            }

            // Failures are reported inside the overload, so FillData runs whether or not the
            // commit succeeded.
            this.BackData(modelBill, bLose);

            this.FillData();
        }

        private void BackDataAll(bool bLose)
        {
            // Works from _listModel rather than the grid and skips records not in 租用状态. A failing
            // card is reported but does not stop the loop, so the message left showing is from the
            // last card that failed. This path does not clear the message first.
            foreach (SptHandCardBillInfo s in this._listModel)
            {
                if (s.BillStatus != Convert.ToInt32(HTHandCardBillStatus.租用状态))
                {
                    continue;
                }

                this.BackData(s, bLose);
            }

            this.FillData();
        }
        /// <summary>
        /// model is the same object held in _listModel, so changes made here appear in the grid
        /// after the caller rebinds.
        /// </summary>
        private void BackData(SptHandCardBillInfo model, bool bLose = false)
        {
            string strInfo = "";

            // The six fields changed below are saved first so they can be put back if BackHandCard
            // throws.
            var oldBillStatus = model.BillStatus;
            var oldEndTime = model.EndTime;
            var oldBillValue = model.BillValue;
            var oldCashMoney = model.CashMoney;
            var oldModifyBy = model.ModifyBy;
            var oldModifyDay = model.ModifyDay;

            // Lost and returned cards differ only in the status written; both are priced and
            // committed the same way.
            if (bLose)
            {
                model.BillStatus = Convert.ToInt32(HTHandCardBillStatus.已丢失);
            }
            else
            {
                model.BillStatus = Convert.ToInt32(HTHandCardBillStatus.已返还);
            }
            model.EndTime = DateTime.Now;
            // The price comes from the card type and the span from StartTime to the EndTime just
            // set, and the same amount goes into both BillValue and CashMoney.
            decimal dPrice = this._SVRHandCard.CalcHandCardLeasePrice(model.CardType, model.StartTime.Value, model.EndTime.Value);
            model.BillValue = dPrice;
            model.CashMoney = dPrice;
            // The modifier is taken from the globally logged-in operator name.
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            try
            {
                this._SVRHandCard.BackHandCard(model, "");
            }
            catch (Exception ex)
            {
                // Restoring every saved field puts the record back to what it was before this
                // attempt. For example, BillStatus returns to 租用状态 and EndTime to its prior value,
                // so the row can be tried again.
                model.BillStatus = oldBillStatus;
                model.EndTime = oldEndTime;
                model.BillValue = oldBillValue;
                model.CashMoney = oldCashMoney;
                model.ModifyBy = oldModifyBy;
                model.ModifyDay = oldModifyDay;

                strInfo = ex.Message;
                this.WriteMsg(strInfo, true);
            }
        }

        //定位行
        private void PointCurrLeaseGoods(SLLeaseGoodsInfo info)
        {
            // Moves the grid's current position to the index of info within the collection bound
            // as the grid's data source.
            MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo> table2 = (MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo>)this.htDataGridView1.DataSource;
            BindingManagerBase manager = this.BindingContext[this.htDataGridView1.DataSource];
            manager.Position = table2.IndexOf(info);
        }

        //全部丢失按钮单击事件
        private void htButtonNormalLoseAll_Click(object sender, EventArgs e)
        {
            // Lose-all and back-all both go through BackDataAll, with bLose true and false
            // respectively.
            this.BackDataAll(true);
        }

        //丢失按钮单击事件
        private void htButtonNormalLose_Click(object sender, EventArgs e)
        {
            // The single-row variants act only on the selected row; the default bLose of false
            // means "returned".
            this.BackData(true);
        }

        //返还按钮单击事件
        private void htButtonNormalBack_Click(object sender, EventArgs e)
        {
            this.BackData();
        }

        //全部返还按钮单击事件
        private void htButtonNormalBackAll_Click(object sender, EventArgs e)
        {
            this.BackDataAll(false);
        }

        //账单编号输入框KeyDown事件
        private void htTextBoxRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup; other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                this.QueryBillRecord();
            }
        }

        //浏览按钮单击事件
        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            this.BrowBillRecord();
        }

        //释放资源
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing managed resources, then
            // lets the base form finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成代码

        /// <summary>
        /// These controls are created and laid out by InitializeComponent and must exist before the
        /// constructor wires events.
        /// </summary>
        private IContainer components;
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
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalLose;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBack;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBackAll;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalLoseAll;

        /// <summary>
        /// Adds the grid and both side panels to htPanelMain and sizes htPanelTop, both of which
        /// come from HTBaseWin03.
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
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htButtonNormalLose = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBack = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBackAll = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalLoseAll = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1150, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelSum);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(1150, 592);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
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
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(273, 40);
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
            this.htLabelRecordSign.Location = new System.Drawing.Point(21, 314);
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
            this.htLabel4.Location = new System.Drawing.Point(41, 280);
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
            this.htLabelDeposit.Location = new System.Drawing.Point(106, 218);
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
            this.htLabel10.Location = new System.Drawing.Point(41, 220);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 203;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 166);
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
            this.htLabel11.Location = new System.Drawing.Point(21, 169);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 201;
            this.htLabel11.Text = "单据号:";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 41);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 200;
            this.htLabel5.Text = "指定账单";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(25, 76);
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
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htButtonNormalLoseAll);
            this.htPanelSum.Controls.Add(this.htButtonNormalBackAll);
            this.htPanelSum.Controls.Add(this.htButtonNormalLose);
            this.htPanelSum.Controls.Add(this.htButtonNormalBack);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(333, 499);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(817, 93);
            this.htPanelSum.TabIndex = 13;
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(817, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(333, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(817, 499);
            this.htDataGridView1.TabIndex = 15;
            // 
            // htButtonNormalLose
            // 
            this.htButtonNormalLose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalLose.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalLose.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalLose.HTAlphaMouse = 140;
            this.htButtonNormalLose.HTAlphaNormal = 180;
            this.htButtonNormalLose.HTAlphaSelect = 48;
            this.htButtonNormalLose.HTAlphaSelectMouse = 80;
            this.htButtonNormalLose.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalLose.HTColorMouse = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLose.HTColorNormal = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalLose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalLose.HTImage = null;
            this.htButtonNormalLose.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalLose.HTShowFrame = true;
            this.htButtonNormalLose.HTShowImage = true;
            this.htButtonNormalLose.HTShowSelect = false;
            this.htButtonNormalLose.HTShowText = true;
            this.htButtonNormalLose.HTSysID = "";
            this.htButtonNormalLose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalLose.HTTextDiffImage = 5;
            this.htButtonNormalLose.Location = new System.Drawing.Point(416, 22);
            this.htButtonNormalLose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLose.Name = "htButtonNormalLose";
            this.htButtonNormalLose.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalLose.TabIndex = 22;
            this.htButtonNormalLose.Text = "丢  失";
            // 
            // htButtonNormalBack
            // 
            this.htButtonNormalBack.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBack.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBack.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBack.HTAlphaMouse = 140;
            this.htButtonNormalBack.HTAlphaNormal = 180;
            this.htButtonNormalBack.HTAlphaSelect = 48;
            this.htButtonNormalBack.HTAlphaSelectMouse = 80;
            this.htButtonNormalBack.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBack.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBack.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBack.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBack.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBack.HTImage = null;
            this.htButtonNormalBack.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBack.HTShowFrame = true;
            this.htButtonNormalBack.HTShowImage = true;
            this.htButtonNormalBack.HTShowSelect = false;
            this.htButtonNormalBack.HTShowText = true;
            this.htButtonNormalBack.HTSysID = "";
            this.htButtonNormalBack.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBack.HTTextDiffImage = 5;
            this.htButtonNormalBack.Location = new System.Drawing.Point(258, 22);
            this.htButtonNormalBack.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBack.Name = "htButtonNormalBack";
            this.htButtonNormalBack.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalBack.TabIndex = 21;
            this.htButtonNormalBack.Text = "返  还";
            // 
            // htButtonNormalBackAll
            // 
            this.htButtonNormalBackAll.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBackAll.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBackAll.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTAlphaMouse = 140;
            this.htButtonNormalBackAll.HTAlphaNormal = 180;
            this.htButtonNormalBackAll.HTAlphaSelect = 48;
            this.htButtonNormalBackAll.HTAlphaSelectMouse = 80;
            this.htButtonNormalBackAll.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBackAll.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBackAll.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBackAll.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTImage = null;
            this.htButtonNormalBackAll.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBackAll.HTShowFrame = true;
            this.htButtonNormalBackAll.HTShowImage = true;
            this.htButtonNormalBackAll.HTShowSelect = false;
            this.htButtonNormalBackAll.HTShowText = true;
            this.htButtonNormalBackAll.HTSysID = "";
            this.htButtonNormalBackAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBackAll.HTTextDiffImage = 5;
            this.htButtonNormalBackAll.Location = new System.Drawing.Point(75, 22);
            this.htButtonNormalBackAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBackAll.Name = "htButtonNormalBackAll";
            this.htButtonNormalBackAll.Size = new System.Drawing.Size(170, 43);
            this.htButtonNormalBackAll.TabIndex = 23;
            this.htButtonNormalBackAll.Text = "全部返还";
            // 
            // htButtonNormalLoseAll
            // 
            this.htButtonNormalLoseAll.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalLoseAll.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalLoseAll.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalLoseAll.HTAlphaMouse = 140;
            this.htButtonNormalLoseAll.HTAlphaNormal = 180;
            this.htButtonNormalLoseAll.HTAlphaSelect = 48;
            this.htButtonNormalLoseAll.HTAlphaSelectMouse = 80;
            this.htButtonNormalLoseAll.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalLoseAll.HTColorMouse = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLoseAll.HTColorNormal = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLoseAll.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalLoseAll.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalLoseAll.HTImage = null;
            this.htButtonNormalLoseAll.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalLoseAll.HTShowFrame = true;
            this.htButtonNormalLoseAll.HTShowImage = true;
            this.htButtonNormalLoseAll.HTShowSelect = false;
            this.htButtonNormalLoseAll.HTShowText = true;
            this.htButtonNormalLoseAll.HTSysID = "";
            this.htButtonNormalLoseAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalLoseAll.HTTextDiffImage = 5;
            this.htButtonNormalLoseAll.Location = new System.Drawing.Point(537, 22);
            this.htButtonNormalLoseAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLoseAll.Name = "htButtonNormalLoseAll";
            this.htButtonNormalLoseAll.Size = new System.Drawing.Size(170, 43);
            this.htButtonNormalLoseAll.TabIndex = 24;
            this.htButtonNormalLoseAll.Text = "全部丢失";
            // 
            // HTFrmSptHandCardBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardBack";
            this.Size = new System.Drawing.Size(1150, 630);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
