/*
 * Sets up a batch venue booking: the caller supplies a list of venue time slots in _listItem, the
 * user builds a list of days and fills in contact and pricing fields, and saving creates one
 * booking record for every slot on every day. Loading the form runs InitWin, which resets the
 * inputs, creates an empty day list and binds both grids through FillData and FillDataBillDay. The
 * day buttons edit _listBillDay in place and then call FillDataBillDay again to rebind. Pressing
 * Enter in the contact boxes or picking an incoming call looks up a member and copies their
 * details into the contact fields. Save calls SaveData and closes with OK only when the booking
 * service accepts the records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
	/// <summary>
	/// 场馆批量预订
	/// </summary>
	public partial class HTFrmSptVenueBill202 :MIROVIA.Controls.HTBaseWinShow01
	{
		/// <summary>
		/// Slots to book, each holding venue and venue-type ids and names plus start and end times
		/// as minutes after midnight; it must be assigned before the form loads, because FillData
		/// binds it and SaveData loops over it.
		/// </summary>
		public List<HTVenueBillItem> _listItem;

		/// <summary>
		/// Days chosen for booking; InitWin replaces it with a new empty list on every load, and
		/// the day dialogs receive this same list object.
		/// </summary>
		private List<DateTime> _listBillDay = null;
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();

        public HTFrmSptVenueBill202()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            #region 注册windows窗体事件处理程序

            // Load runs InitWin, so the grids are bound only once the form is about to show and
            // _listItem has been set by the caller.
            this.Load += new System.EventHandler(this.HTFrm_Load);
            htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            htButtonNormalAddDay1.Click += htButtonNormalAddDay1_Click;
            htButtonNormalAddDay2.Click += htButtonNormalAddDay2_Click;
            htButtonNormalDelete.Click += htButtonNormalDelete_Click;
            htButtonNormalDeleteCurrDay.Click += htButtonNormalDeleteCurrDay_Click;
            htDataGridView1.CellFormatting += htDataGridView1_CellFormatting;
            htButtonNormalBrowPhone.Click += htButtonNormalBrowPhone_Click;
            htTextBoxLinker.KeyDown += htTextBoxLinker_KeyDown;
            htTextBoxLinkInfo.KeyDown += htTextBoxLinkInfo_KeyDown;
            htCheckBoxInputMoney.CheckedChanged += htCheckBoxInputMoney_CheckedChanged;
            #endregion
        }
        /// <summary>
        /// Resets every input and rebuilds both grids; it runs on each Load.
        /// </summary>
        private void InitWin()
        {
            //设置 frm 的默认属性
            SetFrmImageTitle("场馆批量预订", null);
            htTextBoxLinker.Text = "";
            htTextBoxLinkInfo.Text = "";
            htTextBoxLinkAddress.Text = "";
            htNumericUpDownMemberNum.Value = 2;
            htTextBoxBookPWD.Text = "";
            htRadioButtonBookTypeCommon.Checked = true;
            // Setting true and then false changes the value whatever it was before, so
            // CheckedChanged always fires here and leaves the discount box enabled and the
            // fixed-price box disabled.
            htCheckBoxInputMoney.Checked = true;
            htCheckBoxInputMoney.Checked = false;
            htNumericUpDownDiscount.Value = 100;
            htNumericUpDownBillMoney.Value = 0;
            htTextBoxRemark.Text = "";
            // This assignment comes after the one to the common-type button, so the fixed booking
            // type is the one checked when the form opens.
            htRadioButtonBookTypeFix.Checked = true;
            
            _listBillDay = new List<DateTime>();
            //填充数据
            FillData();
            FillDataBillDay();
        }
        /// <summary>
        /// Binds _listItem to the slot grid, shows only the type, venue, start and end columns, and
        /// puts them in that order.
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            //放置一个空列表，以免在后面设置显示列时通不过 20150319
            List<HTVenueBillItem> listTemp = new List<HTVenueBillItem>();
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(listTemp);
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(_listItem);

            // Columns must already have been generated by the bindings above; turning off
            // auto-generation here keeps the set of columns from changing on later rebinds.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //设置要显示的列
            if (htDataGridView1.Columns["HTVenueTypeSysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }
            DataGridViewColumn dgvcHTVenueTypeName= htDataGridView1.Columns["HTVenueTypeName"];
            dgvcHTVenueTypeName.HeaderText = "场地类型";
            dgvcHTVenueTypeName.Width = 120;
            dgvcHTVenueTypeName.ReadOnly = true;
            dgvcHTVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHTVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcHTVenueName = htDataGridView1.Columns["HTVenueName"];
            dgvcHTVenueName.HeaderText = "场馆名称";
            dgvcHTVenueName.Width = 100;
            dgvcHTVenueName.ReadOnly = true;
            dgvcHTVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHTVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcHTStartTime = htDataGridView1.Columns["HTStartTime"];
            dgvcHTStartTime.HeaderText = "开始时间";
            dgvcHTStartTime.Width = 100;
            dgvcHTStartTime.ReadOnly = true;
            // HTStartTime holds minutes, so this format string does not turn it into a time;
            // htDataGridView1_CellFormatting writes the HH:mm text itself.
            dgvcHTStartTime.DefaultCellStyle.Format = "HH:mm";
            dgvcHTStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcHTStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvcHTEndTime = htDataGridView1.Columns["HTEndTime"];
            dgvcHTEndTime.HeaderText = "结束时间";
            dgvcHTEndTime.Width = 100;
            dgvcHTEndTime.ReadOnly = true;
            dgvcHTEndTime.DefaultCellStyle.Format = "HH:mm";
            dgvcHTEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcHTEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //在最后面设置显示的顺序，以免其它列未设置，是按位置自动选择显示列的
            List<string> listCol = new List<string>();
            listCol.Add("HTVenueTypeName");
            listCol.Add("HTVenueName");
            listCol.Add("HTStartTime");
            listCol.Add("HTEndTime");
            int i = 0;
            // Gives the listed columns display positions 0, 1, 2 and 3 in list order.
            foreach (string strCol in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strCol, i++);
            }
            htDataGridView1.EndInit();
        }
        /// <summary>
        /// Rebinds the day grid to _listBillDay; every handler that changes the list calls it so
        /// the grid shows the new contents.
        /// </summary>
        private void FillDataBillDay()
        {
            htDataGridViewBillDay.BeginInit();

            //放置一个空列表，以免在后面设置显示列时通不过 20150319
            List<DateTime> listTemp = new List<DateTime>();
            htDataGridViewBillDay.DataSource = new BindingCollection<DateTime>(listTemp);
            htDataGridViewBillDay.DataSource = new BindingCollection<DateTime>(_listBillDay);
            htDataGridViewBillDay.AllowUserToAddRows = false;
            htDataGridViewBillDay.AllowUserToDeleteRows = false;
            htDataGridViewBillDay.AllowUserToOrderColumns = true;
            htDataGridViewBillDay.AllowUserToResizeColumns = true;
            htDataGridViewBillDay.AllowUserToResizeRows = false;
            htDataGridViewBillDay.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewBillDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewBillDay.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewBillDay.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewBillDay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewBillDay.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewBillDay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewBillDay.MultiSelect = false;
            htDataGridViewBillDay.ColumnHeadersHeight = 28;

            //设置要显示的列
            if (htDataGridViewBillDay.Columns["Date"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridViewBillDay.Columns)
                {
                    dgvc.Visible = false;
                }
            }
            DataGridViewColumn dgvcHTVenueName = htDataGridViewBillDay.Columns["Date"];
            dgvcHTVenueName.HeaderText = "日期";
            dgvcHTVenueName.Width = 100;
            dgvcHTVenueName.ReadOnly = true;
            dgvcHTVenueName.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvcHTVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcHTVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //在最后面设置显示的顺序，以免其它列未设置，是按位置自动选择显示列的
            List<string> listCol = new List<string>();
            listCol.Add("Date");
            int i = 0;
            foreach (string strCol in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewBillDay, strCol, i++);
            }
            htDataGridViewBillDay.EndInit();
        }
        /// <summary>
        /// Checks the contact fields, builds the booking records and passes them to the venue
        /// service; it returns false with a message when the check or the service call fails.
        /// </summary>
        public bool SaveData()
        {
            string strErr = "";
            //登记操作
            //--检测联系人信息
            if (htTextBoxLinker.Text.Trim() == "" && htTextBoxLinkInfo.Text.Trim() == "")
            {
                strErr = "必须输入联系人或联系方式！";
                WriteMsg(strErr, true);
                return false;
            }
            WriteMsg("", false);
            // Starts from the common booking type and switches to fixed or training if one of
            // those radio buttons is checked.
            int intBookType = Convert.ToInt32(HTVenueBookType.散客);
            if (htRadioButtonBookTypeFix.Checked)
            {
                intBookType = Convert.ToInt32(HTVenueBookType.固定);
            }
            else if (htRadioButtonBookTypeTrain.Checked)
            {
                intBookType = Convert.ToInt32(HTVenueBookType.培训);
            }
            List<SptVenueBookInfo> listModel = new List<SptVenueBookInfo>();
            SptVenueBookInfo modelSptVenueBook = null;
            // Builds the product of slots and days: 3 slots and 4 days give 12 records, and an
            // empty day list gives an empty list that is still sent to the service.
            foreach (HTVenueBillItem billItem in _listItem)
            {
                foreach (DateTime day in _listBillDay)
                {
                    modelSptVenueBook = new SptVenueBookInfo();
                    modelSptVenueBook.SysID = Guid.NewGuid();
                    modelSptVenueBook.RowUDTime = DateTime.Now;
                    modelSptVenueBook.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    // Guid.Parse runs outside the try block below, so an id string that is not a
                    // valid GUID throws out of SaveData instead of producing the false return.
                    modelSptVenueBook.Venue = Guid.Parse(billItem.HTVenueSysID);
                    modelSptVenueBook.VenueName = billItem.HTVenueName;
                    modelSptVenueBook.VenueType = Guid.Parse(billItem.HTVenueTypeSysID);
                    modelSptVenueBook.VenueTypeName = billItem.HTVenueTypeName;
                    // Each slot's minute offsets are added to the chosen day, so a slot with start
                    // 570 and end 630 on a day at midnight books 09:30 to 10:30 on that day.
                    modelSptVenueBook.StartTime = day.AddMinutes(billItem.HTStartTime);
                    modelSptVenueBook.EndTime = day.AddMinutes(billItem.HTEndTime);
                    modelSptVenueBook.Linker = htTextBoxLinker.Text;
                    modelSptVenueBook.LinkInfo = htTextBoxLinkInfo.Text;
                    modelSptVenueBook.LinkAddress = htTextBoxLinkAddress.Text;
                    modelSptVenueBook.BookPWD = htTextBoxBookPWD.Text;
                    modelSptVenueBook.MemberNum = Convert.ToInt32(htNumericUpDownMemberNum.Value);
                    modelSptVenueBook.BookType = intBookType;
                    // A checked box means the fixed price is used, so the discount flag is its
                    // inverse; the discount and the price are both stored either way.
                    modelSptVenueBook.BookIsDiscount = htCheckBoxInputMoney.Checked ? false : true;
                    modelSptVenueBook.BookDiscount = Convert.ToInt32(htNumericUpDownDiscount.Value);
                    modelSptVenueBook.BookMoney = htNumericUpDownBillMoney.Value;
                    modelSptVenueBook.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelSptVenueBook.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelSptVenueBook.Computer = HTGlobalInfo.gsComputer;
                    modelSptVenueBook.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelSptVenueBook.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelSptVenueBook.CreateDay = DateTime.Now;
                    modelSptVenueBook.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelSptVenueBook.ModifyDay = DateTime.Now;
                    modelSptVenueBook.Remark = htTextBoxRemark.Text;
                    listModel.Add(modelSptVenueBook);
                }
            }
            // The service gets the whole list in one call, along with a global flag taken from
            // HTGlobalInfo.
            try
            {
                _SVRVenue.BookVenue(listModel, HTGlobalInfo.gbIsVenueBookEvt);
            }
            catch (Exception error)
            {
                // Only the exception message reaches the user, and the form stays open because the
                // method returns false.
                strErr = error.Message;
                WriteMsg(strErr, false);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 浏览来电
        /// </summary>
        private void BrowPhoneCall()
        {
            //获取列表
            List<HRPhoneCallInfo> listModel = MIROVIA.BLL.BLLHRPhoneCall.GetInstance().GetModelList((int)HTPhoneCallStatus.未处理);
            // Shows the calls fetched with the unhandled status; after OK the chosen call's phone
            // fills the contact box and starts a member lookup by that phone.
            HTFrmBrowHRPhoneCall frmBrow = new HTFrmBrowHRPhoneCall();
            frmBrow._listModel = listModel;
            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                htTextBoxLinkInfo.Text = frmBrow._model.Phone;
                FindEmpByPhone(htTextBoxLinkInfo.Text);
            }
        }
        /// <summary>
        /// 查找会员并显示
        /// </summary>
        /// <param name="strEmpPhone"></param>
        private void FindEmpByPhone(string strEmpPhone)
        {
            HREmpInfo modelEmp = MIROVIA.BLL.BLLHREmp.GetInstance().GetModelByEmpLinkInfo(strEmpPhone);
            // When no member matches, the contact fields are left as they are; when one does,
            // name, address and remark are overwritten and the member's appointments are offered.
            if (modelEmp != null)
            {
                htTextBoxLinker.Text = modelEmp.EmpNoName;
                htTextBoxLinkAddress.Text = modelEmp.Address;
                htTextBoxRemark.Text = modelEmp.Remark;
                ShowEmpApp(modelEmp);
            }
        }
        /// <summary>
        /// 通过会员工号或会员卡查找会员
        /// </summary>
        /// <param name="strEmpNo"></param>
        private void FindEmpByEmpNo(string strEmpNo)
        {
            // Tries the text as a member identifier first and then as a card; the contact name
            // shows the member name with the card's display number in brackets when a card is
            // found.
            BLLHREmp hBLLREmp = BLLHREmp.GetInstance();
            BLLHREmpCard hBLLHREmpCard = BLLHREmpCard.GetInstance();
            HREmpCardInfo modelEmpCard = null;//会员卡
            HREmpInfo modelEmp = null;//会员基本信息
            //先查找是否输入的会员工号
            modelEmp = hBLLREmp.GetModelByEmpInfo(strEmpNo);
            if (modelEmp == null)
            {
                // No member and no card means nothing in the form changes.
                modelEmpCard = hBLLHREmpCard.GetModelByCardInfo(strEmpNo, false);
                if (modelEmpCard == null)
                {
                    return;
                }
                else
                {
                    // The member is loaded from the card's Emp value; if that returns null, the
                    // check below skips the update.
                    modelEmp = hBLLREmp.GetModel(modelEmpCard.Emp);
                }
            }
            else
            {
                List<HREmpCardInfo> listHREmpCard = hBLLHREmpCard.GetModelByEmp(modelEmp.SysID);
                if (listHREmpCard.Count > 0)
                {
                    // A member found directly may have several cards; only the first in the
                    // returned list is shown.
                    modelEmpCard = listHREmpCard[0];
                }
            }
            if (modelEmp != null)
            {
                string strEmpName = modelEmp.EmpName;
                if (modelEmpCard != null)
                {
                    strEmpName += "[" + modelEmpCard.CardShowNo + "]";
                }
                htTextBoxLinker.Text = strEmpName;
                htTextBoxLinkInfo.Text = modelEmp.LinkInfo;
                htTextBoxLinkAddress.Text = modelEmp.Address;
                ShowEmpApp(modelEmp);
            }
        }
        /// <summary>
        /// 显示会员的预约
        /// </summary>
        private void ShowEmpApp(HREmpInfo model)
        {
            // SysID is nullable, and .Value throws InvalidOperationException when it has no value;
            // the appointments window opens only when at least one appointment exists.
            List<HREmpAppInfo> listEmpApp = MIROVIA.BLL.BLLHREmpApp.GetInstance().GetModelListByEmp(model.SysID.Value);
            if (listEmpApp.Count > 0)
            {
                HTFrmShowEmpApp frmBrow = new HTFrmShowEmpApp();
                frmBrow._listModel = listEmpApp;
                frmBrow.ShowDialog();
            }    
        }
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save; on failure it stays open with
            // the message shown.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Turns the stored minute counts into clock text for display: today's midnight plus the
        /// minutes, formatted HH:mm, so 570 becomes 09:30 and 1500 rolls past midnight and shows
        /// 01:00.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column names are compared in upper case, so the match does not depend on the
                // case of DataPropertyName.
                string strField = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                // The cast assumes the grid is still bound to the BindingCollection set in
                // FillData; any exception in this handler is swallowed and the cell keeps its
                // default formatting.
                HTVenueBillItem model = (HTVenueBillItem)((BindingCollection<HTVenueBillItem>)htDataGridView1.DataSource)[e.RowIndex];
                DateTime dTemp = new DateTime();
                if (strField == "HTStartTime".ToUpper())
                {
                    dTemp = DateTime.Now;
                    dTemp = dTemp.Date;
                    dTemp = dTemp.AddMinutes(model.HTStartTime);
                    e.Value = dTemp.ToString("HH:mm");
                }
                else if (strField == "HTEndTime".ToUpper())
                {
                    dTemp = DateTime.Now;
                    dTemp = dTemp.Date;
                    dTemp = dTemp.AddMinutes(model.HTEndTime);
                    e.Value = dTemp.ToString("HH:mm");
                }
            }
            catch
            {
            }
        }

        private void htButtonNormalBrowPhone_Click(object sender, EventArgs e)
        {
            BrowPhoneCall();
        }

        private void htTextBoxLinkInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a lookup; other keys pass through unchanged.
            if (e.KeyCode != Keys.Enter)
                return;
            string strKeyInfo = htTextBoxLinkInfo.Text.Trim();
            // The phone path uses the trimmed text and fills the contact name from the member's
            // EmpNoName.
            FindEmpByPhone(strKeyInfo);
        }
        private void htTextBoxLinker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            string strKeyInfo = htTextBoxLinker.Text.Trim();
            // The linker box is searched as a member identifier or card text, which then
            // overwrites the linker, contact and address fields.
            FindEmpByEmpNo(strKeyInfo);
        }

        /// <summary>
        /// Exactly one of the two pricing inputs is enabled: the fixed price when the box is
        /// checked, the discount otherwise.
        /// </summary>
        private void htCheckBoxInputMoney_CheckedChanged(object sender, EventArgs e)
        {
            bool blIsInputMoney=htCheckBoxInputMoney.Checked;
            htNumericUpDownDiscount.Enabled = !blIsInputMoney;
            htNumericUpDownBillMoney.Enabled = blIsInputMoney;
        }

        void htButtonNormalDeleteCurrDay_Click(object sender, EventArgs e)
        {
            WriteMsg("", false);
            if (htDataGridViewBillDay.DataSource == null)
                return;
            // The binding manager's Current is the item at the grid's current row, here the
            // DateTime to remove.
            BindingManagerBase bmr = this.BindingContext[htDataGridViewBillDay.DataSource];
            if (bmr.Count == 0)
                return;
            DateTime dt = (DateTime)bmr.Current;
            // List.Remove deletes only the first equal DateTime, so a day added twice leaves one
            // copy behind.
            _listBillDay.Remove(dt);
            FillDataBillDay();
        }

        void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            // Clears every chosen day; the slot list is left as it is.
            _listBillDay.Clear();
            FillDataBillDay();
        }

        void htButtonNormalAddDay2_Click(object sender, EventArgs e)
        {
            HTFrmSelectDateBatch frmSelectDateBatch = new HTFrmSelectDateBatch();
            // The dialog is given this form's list object itself, not a copy, so any change it
            // makes lands directly in _listBillDay; the grid is rebound only when the dialog
            // returns OK.
            frmSelectDateBatch._listDay = _listBillDay;
            if (frmSelectDateBatch.ShowDialog() == DialogResult.OK)
            {
                FillDataBillDay();
            }
        }

        void htButtonNormalAddDay1_Click(object sender, EventArgs e)
        {
            HTFrmSelectDate frmSelectDate = new HTFrmSelectDate();
            // Works like the conditional-add button, but with the calendar date dialog; it shares
            // the same list and rebinds only on OK.
            frmSelectDate._listDay = _listBillDay;
            if (frmSelectDate.ShowDialog() == DialogResult.OK)
            {
                FillDataBillDay();
            }
        }

    }
}
