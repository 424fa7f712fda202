/*
 * Charges a member's account for a batch of venue bookings. The caller fills _BillDay,
 * _VenueBillEmpNum and _listItem before the form loads; Load then runs InitWin, which shows the
 * items in the grid and the proposed charge. The operator types member or card info and presses
 * Enter, so ChgEmp or ChgCard finds the member, checks their status and loads their apps as
 * buttons; clicking an app sets _currEmpApp, and ChgApp sets up the charge box to suit it. Save
 * runs SaveData, which checks the selected app and the password, builds one SptVenueBillInfo per
 * item, sends the batch to SVRVenue and prints the returned text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueBill281 : MIROVIA.Controls.HTBaseWinShow01
    {
        //Init
        public DateTime _BillDay = DateTime.Now;
        /// <summary>
        /// Units charged per item: shown in htNumericUpDownEmpNum and written as BillValue on every
        /// non-期限 bill row.
        /// </summary>
        public decimal _VenueBillEmpNum = 1;
        /// <summary>
        /// Items to charge, bound to the grid. It must be assigned before the form loads, because
        /// InitWin reads its Count.
        /// </summary>
        public List<HTVenueBillItem> _listItem;
        /// <summary>
        /// Apps of the current member, one button per entry in htButtonPanelApp. Cleared on every
        /// new lookup and replaced by ChgEmp.
        /// </summary>
        private List<HREmpAppInfo> _listEmpApp = new List<HREmpAppInfo>();
        //Common
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();
        /// <summary>
        /// Lookup state shared by the handlers. SaveData needs _currEmpApp set and CheckEmpPWD
        /// needs _currEmp; ChgEmp and ChgCard reset these fields before each lookup.
        /// </summary>
        private HREmpInfo _currEmp;
        private HREmpCardInfo _currEmpCard;
        private HREmpAppInfo _currEmpApp;

        public HTFrmSptVenueBill281()
        {
            // Handlers are attached after InitializeComponent so that every control they reference
            // already exists.
            InitializeComponent();
            this.Load += new System.EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            this.htDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.htDataGridView1_CellFormatting);
            this.htTextBoxEmpInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htTextBoxEmpInfo_KeyDown);
            this.htTextBoxCardInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htTextBoxCardInfo_KeyDown);
            this.htButtonNormalClearEmp.Click += new System.EventHandler(this.htButtonNormalClearEmp_Click);
            this.htButtonNormalClearCard.Click += new System.EventHandler(this.htButtonNormalClearCard_Click);
            this.htButtonNormalSaveEmpRemark.Click += new System.EventHandler(this.htButtonNormalSaveEmpRemark_Click);
            this.htButtonPanelApp.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(this.htButtonPanelApp_ItemClick);
        }

        private void InitWin()
        {
            this.SetFrmImageTitle("扣项目",null);

            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxEmpRemark.Text = "";
            htTextBoxEmpPWD.Text = "";
            // Both boxes are zeroed first, then given their real values. The charge is item count
            // times units, e.g. 3 items at 2 units gives 6. NumericUpDown throws if a value falls
            // outside 0..100000, the designer range.
            htNumericUpDownOutValue.Value = 0;
            htNumericUpDownEmpNum.Value = 0;
            htNumericUpDownEmpNum.Value = _VenueBillEmpNum;
            htNumericUpDownOutValue.Value = _listItem.Count * _VenueBillEmpNum;
            htLabelBillDay.Text = _BillDay.ToString("yyyy-MM-dd");
            this.FillData();
        }

        private void FillData()
        {
            //清空
            htDataGridView1.BeginInit();
            List<HTVenueBillItem> listM = new List<HTVenueBillItem>();
            // AutoGenerateColumns is still at its default of true when the list is bound, so the
            // grid builds one column per HTVenueBillItem property, named after it. The
            // Columns["..."] lookups below depend on those names.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<HTVenueBillItem>(listM);
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<HTVenueBillItem>(_listItem);

            //DataGridView
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//字体增加上下左右间距
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            if (htDataGridView1.Columns["HTVenueTypeSysID"].Visible == true)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            #region 设置列
            DataGridViewColumn dgvc;

            dgvc = htDataGridView1.Columns["HTVenueTypeName"];
            dgvc.HeaderText = "场地类型";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvc = htDataGridView1.Columns["HTVenueName"];
            dgvc.HeaderText = "场馆名称";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // HTStartTime holds minutes from midnight, not a DateTime, so the "HH:mm" format does
            // not convert it. htDataGridView1_CellFormatting builds the shown text instead.
            dgvc = htDataGridView1.Columns["HTStartTime"];
            dgvc.HeaderText = "开始时间";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "HH:mm";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc = htDataGridView1.Columns["HTEndTime"];
            dgvc.HeaderText = "结束时间";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "HH:mm";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // These names are moved to display positions 0 to 3 in this order, so the four
            // configured columns come first.
            List<string> listKeymax = new List<string>();
            listKeymax.Add("HTVenueTypeName");
            listKeymax.Add("HTVenueName");
            listKeymax.Add("HTStartTime");
            listKeymax.Add("HTEndTime");

            int intMaxIndex = 0;
            foreach (string str in listKeymax)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, intMaxIndex++);
            }
            #endregion

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 改变选择应用的事件
        /// </summary>
        private void htButtonPanelApp_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Button SysIDs are the app SysIDs as strings, set in FillDataApp. Both sides are
            // upper-cased before comparing, and a click with no matching app is ignored.
            string strCurrAppSysID = e.ClickedItem.HTSysID;

            HREmpAppInfo app = _listEmpApp.FirstOrDefault(a => a.SysID.ToString().ToUpper() == strCurrAppSysID.ToUpper());
            if (app == null) { return; }

            _currEmpApp = app;
            this.ChgApp();
        }

        public void FillDataApp()
        {
            //清空
            htButtonPanelApp.ClearButton();

            string strBtnName = "";
            int intAppType = 0;
            foreach (HREmpAppInfo item in _listEmpApp)
            {
                // Each button shows three lines. Line one is the app name; line two is the value,
                // with two decimals for 余额 (e.g. 12.5 becomes "12.50"), whole units for 计次, and
                // blank otherwise; line three is the end day. EndDay.Value throws if an app has no
                // EndDay.
                intAppType = item.AppType;
                strBtnName = item.AppName + "\r\n";
                if (intAppType == Convert.ToInt32(HTAppType.余额))
                {
                    strBtnName += item.CurrValue.ToString("0.00") + "\r\n";
                }
                else if (intAppType == Convert.ToInt32(HTAppType.计次))
                {
                    strBtnName += item.CurrValue.ToString("0") + "\r\n";
                }
                else
                {
                    strBtnName += "\r\n";
                }

                strBtnName += item.EndDay.Value.ToString("yyyy-MM-dd");
                this.AddApp(item.SysID.ToString(), strBtnName);
            }

            // When the member has any apps, the first button is selected.
            if (_listEmpApp.Count > 0)
            {
                htButtonPanelApp.SelectButton(0);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void AddApp(string strSysID,string strAppName)
        {
            htButtonPanelApp.AddButton(strSysID, strAppName);
        }

        private void ChgEmp()
        {
            // Message, remark, password and app list are cleared before the lookup, so a failed
            // lookup leaves nothing from the previous member on screen.
            base.WriteMsg("", false);
            htTextBoxEmpRemark.Text = "";
            htTextBoxEmpPWD.Text = "";

            //会员应用
            _listEmpApp.Clear();
            this.FillDataApp();

            _currEmp = null;
            _currEmpApp = null;

            string strRead = htTextBoxEmpInfo.Text.Trim();
            // The lookup uses the trimmed text of the member box. When no member matches, an error
            // shows and _currEmp stays null.
            _currEmp = _BLLEmp.GetModelByEmpInfo(strRead);
            if (_currEmp == null)
            {
                base.WriteMsg("数据错误", true);
                return;
            }

            this.ChgEmp(_currEmp);
        }

        /// <summary>
        /// Works on _currEmp, which both callers set just before calling, rather than on the
        /// parameter.
        /// </summary>
        private void ChgEmp(HREmpInfo modelEmp)
        {
            string strMsg = "";
            try
            {
                // CheckEmpStatus rejects a member by throwing. Its message is shown and the method
                // stops, so the app list stays empty and nothing can be charged.
                _BLLEmp.CheckEmpStatus(_currEmp);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                base.WriteMsg(strMsg, true);
                return;
            }

            // On success the member box is overwritten with display text (number/name and type),
            // and the stored remark is loaded for editing.
            htTextBoxEmpInfo.Text = _currEmp.EmpNoName + " -" + _currEmp.EmpTypeName;
            htTextBoxEmpRemark.Text = _currEmp.Remark;

            //会员应用
            _listEmpApp = _BLLEmpApp.GetModelListByEmp(_currEmp.SysID);
            this.FillDataApp();
            if (_listEmpApp.Count > 0)
            {
                htButtonPanelApp.SelectButton(0);
            }
        }

        private void ChgCard()
        {
            // Same reset as ChgEmp, plus the card. The member box is emptied because the member
            // will come from the card.
            base.WriteMsg("", false);
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpRemark.Text = "";

            //会员应用
            _listEmpApp.Clear();
            this.FillDataApp();

            _currEmp = null;
            _currEmpCard = null;
            _currEmpApp = null;

            string strMsg = "";
            string strWrite = htTextBoxCardInfo.Text.Trim();
            _currEmpCard = _BLLEmpCard.GetModelByCardInfo(strWrite, false);
            if (_currEmpCard == null)
            {
                base.WriteMsg("数据错误", true);
                return;
            }

            //判断此卡有无异常
            try
            {
                // CheckCardStatus rejects a card by throwing, handled like CheckEmpStatus in
                // ChgEmp.
                _BLLEmpCard.CheckCardStatus(_currEmpCard);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                base.WriteMsg(strMsg, true);
                return;
            }

            htTextBoxCardInfo.Text = _currEmpCard.CardShowNo + " -" + _currEmpCard.CardTypeName;
            // The card's owner is loaded by the card's Emp id. If no member is found the method
            // returns without a message, because the message was already cleared above.
            _currEmp = _BLLEmp.GetModel(_currEmpCard.Emp);
            if (_currEmp == null)
            {
                return;
            }

            this.ChgEmp(_currEmp);
        }

        private void ChgApp()
        {
            htLabelCurrSysApp.Text = _currEmpApp.AppName;
            // 余额 allows a charge with two decimals and 计次 a whole-number count, while 期限 locks the
            // box. Any other app type leaves the box as it was.
            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.余额))
            {
                htNumericUpDownOutValue.Enabled = true;
                htNumericUpDownOutValue.DecimalPlaces = 2;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.计次))
            {
                htNumericUpDownOutValue.Enabled = true;
                htNumericUpDownOutValue.DecimalPlaces = 0;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.期限))
            {
                htNumericUpDownOutValue.Enabled = false;
            }
        }

        private bool CheckEmpPWD()
        {
            if (_currEmp == null) { return false; }
            // An operator holding the "HTFrmHREmp_IgnorePWD" function skips the password check.
            if (_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_IgnorePWD") == true)
            {
                return true;
            }

            string strPwd = htTextBoxEmpPWD.Text;
            string strMsg = "";
            // The typed password is checked against the member's stored POS password. A wrong
            // entry shows a message and blocks the save.
            bool isSuccess = _BLLEmp.CheckPosPWD(_currEmp.SysID, strPwd);
            if (isSuccess == false)
            {
                strMsg = "消费密码错误，请重新输入！";
                base.WriteMsg(strMsg, true);
                return false;
            }

            return true;
        }

        private void SaveEmpRemark()
        {
            // Nothing is saved while no member is loaded. Errors from SaveRemark are shown instead
            // of "保存成功！".
            if (_currEmp == null) { return; }

            string strMsg = "";
            string strRemark = htTextBoxEmpRemark.Text;
            try
            {
                _BLLEmp.SaveRemark(_currEmp.SysID, strRemark);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                base.WriteMsg(strMsg, true);
                return;
            }
            strMsg = "保存成功！";
            base.WriteMsg(strMsg, false);
        }

        public bool SaveData()
        {
            string strMsg = "";
            // Checks run in order: an app is selected, enough balance, not expired, then the
            // password. The password is only checked once the cheaper checks pass.
            if (_currEmpApp == null)
            {
                strMsg = "请选择会员应用!";
                base.WriteMsg(strMsg, true);
                return false;
            }
            if (_currEmpApp.AppType != Convert.ToInt32(HTAppType.期限))
            {
                // For 余额 and 计次 the app's CurrValue must cover the charge box, e.g. CurrValue 5
                // with a charge of 6 is refused. The box is used only for this check and is not
                // written to the bill rows.
                if (_currEmpApp.CurrValue < htNumericUpDownOutValue.Value)
                {
                    strMsg = "余额不足，请先充值!";
                    base.WriteMsg(strMsg, true);
                    return false;
                }
            }
            // Both sides compare as dates. If EndDay is null the lifted comparison is false, so
            // the check passes.
            if (_currEmpApp.EndDay < DateTime.Now.Date)
            {
                strMsg = "已过期，不可消费!";
                base.WriteMsg(strMsg, true);
                return false;
            }

            if (this.CheckEmpPWD() == false)
            {
                return false;
            }

            base.WriteMsg("", false);

            List<SptVenueBillInfo> list = new List<SptVenueBillInfo>();
            SptVenueBillInfo info = null;
            foreach (HTVenueBillItem item in _listItem)
            {
                info = new SptVenueBillInfo();
                // An item that already has a bill record keeps its existing bill SysID, so the
                // service can match it; other items get a new Guid.
                if (item.HTBillRecordNo != "")
                {
                    info.SysID = new Guid(item.HTVenueBillSysID);
                }
                else
                {
                    info.SysID = Guid.NewGuid();
                }
                info.RowUDTime = DateTime.Now;
                info.RowStatus = Convert.ToInt32(HTRowStatus.正常);

                info.Venue = new Guid(item.HTVenueSysID);
                info.VenueName = item.HTVenueName;
                info.VenueType = new Guid(item.HTVenueTypeSysID);
                info.VenueTypeName = item.HTVenueTypeName;

                // Times are _BillDay plus the item's minutes, e.g. 570 minutes gives 09:30.
                // _BillDay defaults to DateTime.Now, so it must be a midnight date for the times
                // to be right.
                info.StartTime = _BillDay.AddMinutes(item.HTStartTime);
                info.EndTime = _BillDay.AddMinutes(item.HTEndTime);

                // The contact comes from the bill record if there is one, otherwise from the
                // booking, otherwise it is the fixed text "现开场".
                if (item.HTBillRecordNo != "")
                {
                    info.Linker = item.HTBillLinker;
                    info.LinkInfo = item.HTBillLinkInfo;
                }
                else if (item.HTBookRecordNo != "")
                {
                    info.Linker = item.HTBookLinker;
                    info.LinkInfo = item.HTBookLinkInfo;
                }
                else
                {
                    info.Linker = "现开场";
                }

                info.Emp = _currEmp.SysID;
                info.EmpNo = _currEmp.EmpNo;
                info.EmpName = _currEmp.EmpName;

                info.SysApp = _currEmpApp.SysApp;
                info.AppName = _currEmpApp.AppName;
                info.AppType = _currEmpApp.AppType;
                // 期限 apps are not charged: BillValue and CashMoney are 0 and a fixed remark is
                // added.
                if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.期限))
                {
                    info.BillValue = 0;
                    info.CashMoney = 0;
                    info.Remark = "期限卡，不扣次";
                }
                else
                {
                    // Each row charges _VenueBillEmpNum units. CashMoney is the matching share of
                    // the app's cash, e.g. CashMoney 300, CurrValue 10 and 1 unit gives 30. The
                    // value goes through PelraRiaCalc.GetDecimal with 2, and the guard skips the
                    // division when CurrValue is 0.
                    info.BillValue = _VenueBillEmpNum;
                    if (_currEmpApp.CurrValue > 0)
                    {
                        info.CashMoney = PelraRiaCalc.GetDecimal(_currEmpApp.CashMoney * _VenueBillEmpNum / _currEmpApp.CurrValue, 2);
                    }
                }
                info.BookIsDiscount = item.HTBookIsDiscount;
                info.BookDiscount = item.HTBookDiscount;
                info.BookMoney = item.HTBookMoney;

                info.BookRecordNo = item.HTBookRecordNo;
                info.BillRecordNo = item.HTBillRecordNo;

                // Part and shop GUIDs are parsed from the global strings. A malformed string
                // throws here, outside the try below.
                info.Part = new Guid(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                info.Shop = new Guid(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                info.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                info.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;

                info.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                info.CreateDay = DateTime.Now;
                info.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                info.ModifyDay = DateTime.Now;
                list.Add(info);
            }

            string strPrint = "";
            try
            {
                // The first row alone decides between PosEmpNew and PosEmp for the whole batch. An
                // empty _listItem makes list[0] throw inside the try, so its message is shown and
                // the save fails.
                if (list[0].BillRecordNo == "")
                {
                    strPrint = _SVRVenue.PosEmpNew(list);
                }
                else
                {
                    strPrint = _SVRVenue.PosEmp(list);
                }
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                base.WriteMsg(strMsg, false);
                return false;
            }

            // The text returned by the service is passed to the bill print.
            SVRRecordPrint.GetInstance().PrintRecord(Convert.ToInt32(HTRecordPrint.Bill).ToString(), strPrint, false);
            return true;
        }

        #region -- 页面事件及操作,顺序：HTFrm_Load --
        //加载窗体
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save. A failed save keeps it open
            // with the message showing.
            if (this.SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 格式换某列
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //根据值更改指定列显示文本(需要数据为数值格式),转换之前的列名（int型）
            try
            {
                // Start and end columns are turned from minutes into clock text by adding the
                // minutes to today's date, e.g. 1050 becomes "17:30". Any exception, such as a bad
                // cast or row index, is swallowed and the cell keeps its raw value.
                string strColumnName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                HTVenueBillItem item = ((MIROVIA.Controls.BindingCollection<HTVenueBillItem>)htDataGridView1.DataSource)[e.RowIndex];

                if (strColumnName == "HTStartTime".ToUpper())
                {
                    e.Value = DateTime.Now.Date.AddMinutes(item.HTStartTime).ToString("HH:mm");
                }
                else if (strColumnName == "HTEndTime".ToUpper())
                {
                    e.Value = DateTime.Now.Date.AddMinutes(item.HTEndTime).ToString("HH:mm");
                }
            }
            catch { }
        }

        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the member box starts a lookup by member info.
            if (e.KeyCode == Keys.Enter)
            {
                this.ChgEmp();
            }
        }
        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the card box starts a lookup by card.
            if (e.KeyCode == Keys.Enter)
            {
                this.ChgCard();
            }
        }

        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            this.SaveEmpRemark();
        }
        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Only the text is cleared and focused. The loaded member and app stay selected until
            // the next lookup.
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }
        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Same as the member clear button: the loaded card, member and app stay selected until
            // the next lookup.
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }
        #endregion
    }
}
