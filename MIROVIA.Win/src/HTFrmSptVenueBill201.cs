/*
 * A dialog that books one or more venue time slots for a single day. It expects _BillDay and
 * _listItem to be assigned from outside before Load, because they are never set here. On Load,
 * InitWin resets the input boxes and FillData binds _listItem to the grid. Pressing Enter in the
 * contact or phone box, or choosing an entry in the phone-call list, looks up a member, fills the
 * contact boxes and then shows that member's appointments. Saving builds one SptVenueBookInfo per
 * item, all sharing the form's contact and pricing values, and sends the whole list to
 * _SVRVenue.BookVenue. The dialog closes with OK only if that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueBill201 : HTBaseWinShow01
    {
        /// <summary>
        /// The date shown in the heading and the base value that SaveData adds each item's minute
        /// offsets to.
        /// </summary>
        public DateTime _BillDay = DateTime.Now;
        /// <summary>
        /// Service instance that SaveData uses to submit the bookings.
        /// </summary>
        SVRVenue _SVRVenue = SVRVenue.GetInstance();
        /// <summary>
        /// Slots to book, bound to the grid by FillData and turned into booking records by
        /// SaveData. HTStartTime and HTEndTime are minute counts, not times of day.
        /// </summary>
        public List<HTVenueBillItem> _listItem;

        /// <summary>
        /// Only wires handlers here. The inputs are filled later by InitWin, from the Load event,
        /// so _BillDay and _listItem can still be assigned after construction.
        /// </summary>
        public HTFrmSptVenueBill201()
        {
            InitializeComponent();

            //窗体事件
            this.Load += new EventHandler(HTFrm_Load);

            //按钮事件
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // Turns the minute counts in the two time columns into HH:mm text.
            htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);
            htButtonNormalBrowPhone.Click += new EventHandler(htButtonNormalBrowPhone_Click);

            //控件事件
            htTextBoxLinker.KeyDown += new KeyEventHandler(htTextBoxLinker_KeyDown);
            htTextBoxLinkInfo.KeyDown += new KeyEventHandler(htTextBoxLinkInfo_KeyDown);
            // Keeps the discount and fixed-price inputs mutually exclusive.
            htCheckBoxInputMoney.CheckedChanged += new EventHandler(htCheckBoxInputMoney_CheckedChanged);
        }
        //初始化窗体信息
        private void InitWin()
        {
            SetFrmImageTitle("场馆预订", null);
            htTextBoxLinker.Text = "";
            htTextBoxLinkInfo.Text = "";
            htTextBoxLinkAddress.Text = "";
            htNumericUpDownMemberNum.Value = 2;
            htTextBoxBookPWD.Text = "";

            htRadioButtonBookTypeCommon.Checked = true;
            // Setting true and then false makes sure the final change to false raises
            // CheckedChanged, whatever the box's prior state. That leaves the discount input
            // enabled and the price input disabled.
            htCheckBoxInputMoney.Checked = true;
            htCheckBoxInputMoney.Checked = false;
            htNumericUpDownDiscount.Value = 100;
            htNumericUpDownBillMoney.Value = 0;
            htTextBoxRemark.Text = "";
            // The heading shows only the date part of _BillDay, for example 2015-10-28.
            htLabelBillDay.Text = _BillDay.ToString("yyyy-MM-dd");
          
            // Runs after the inputs are reset, so a reload also rebinds the grid.
            FillData();
        }

        //显示数据
        private void FillData()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();
            List<HTVenueBillItem> lstModel = new List<HTVenueBillItem>();
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(lstModel);
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(_listItem);

            // Set after binding, so the columns already generated from HTVenueBillItem stay in
            // place and are configured by name below.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//上下边距
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            // Columns["HTVenueTypeSysID"] returns null if the bound type has no such property, and
            // this line would then throw. Every other indexed column lookup below has the same
            // requirement.
            if (htDataGridView1.Columns["HTVenueTypeSysID"].Visible)
            {
                foreach (DataGridViewColumn dr in htDataGridView1.Columns)
                {
                    dr.Visible = false;
                }
            }
            DataGridViewColumn cmn;
            cmn = htDataGridView1.Columns["HTVenueTypeName"];
            cmn.HeaderText = "场地类型";
            cmn.Width = 120;
            cmn.ReadOnly = true;
            cmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            cmn = htDataGridView1.Columns["HTVenueName"];
            cmn.HeaderText = "场馆名称";
            cmn.Width = 100;
            cmn.ReadOnly = true;
            cmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            cmn = htDataGridView1.Columns["HTStartTime"];
            cmn.HeaderText = "开始时间";
            cmn.Width = 100;
            cmn.ReadOnly = true;
            // The cell values are ints, so this format string has no effect on them. The HH:mm
            // text comes from htDataGridView1_CellFormatting.
            cmn.DefaultCellStyle.Format = "HH:mm";
            cmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            cmn = htDataGridView1.Columns["HTEndTime"];
            cmn.HeaderText = "结束时间";
            cmn.Width = 100;
            cmn.ReadOnly = true;
            cmn.DefaultCellStyle.Format = "HH:mm";
            cmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            List<string> lstCol = new List<string>();
            lstCol.Add("HTVenueTypeName");
            lstCol.Add("HTVenueName");
            lstCol.Add("HTStartTime");
            lstCol.Add("HTEndTime");

            // Gives the four listed columns display positions 0 to 3, in list order.
            int i = 0;
            foreach (string col in lstCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, col, i++);
            }

            ((ISupportInitialize)htDataGridView1).EndInit();
        }
        //来电监控
        private void BrowPhoneCall()
        {
            BLLHRPhoneCall bll = BLLHRPhoneCall.GetInstance();
            // The fetched call list is handed to a picker dialog. On OK, the chosen phone number
            // goes into the contact box and is looked up exactly as if Enter had been pressed
            // there.
            List<MIROVIA.Model.HRPhoneCallInfo> list = bll.GetModelList(20);
            HTFrmBrowHRPhoneCall _htfrm = new HTFrmBrowHRPhoneCall();
            _htfrm._listModel = list;
            if (_htfrm.ShowDialog() == DialogResult.OK)
            {
                htTextBoxLinkInfo.Text = _htfrm._model.Phone;
                FindEmpByPhone(htTextBoxLinkInfo.Text);
            }
        }
        //保存数据
        private bool SaveData()
        {
            string strMsg = "";
            // At least one of contact name or contact info must be non-blank after trimming.
            // Otherwise the message is shown, nothing is sent and the form stays open.
            if (htTextBoxLinker.Text.Trim() == "" && htTextBoxLinkInfo.Text.Trim() =="")
            {
                strMsg = "必须输入联系人或联系方式！";
                WriteMsg(strMsg, true);
                return false;
            }
            WriteMsg("", false);
            // 散客 is the default when neither of the other two radio buttons is checked.
            int intBookType = Convert.ToInt32(HTVenueBookType.散客);
            if (htRadioButtonBookTypeFix.Checked)
            {
                intBookType = Convert.ToInt32(HTVenueBookType.固定);
            }
            else if (htRadioButtonBookTypeTrain.Checked)
            {
                intBookType = Convert.ToInt32(HTVenueBookType.培训);
            }
            List<SptVenueBookInfo> books= new List<SptVenueBookInfo>();
            SptVenueBookInfo info= null;
            // One record per slot, each with a fresh SysID. Every record gets the same contact,
            // type, pricing and remark values from the form.
            foreach(HTVenueBillItem item in _listItem)
            {
                info = new SptVenueBookInfo();
                info.SysID = Guid.NewGuid();
                info.RowUDTime = DateTime.Now;
                info.RowStatus = (int)HTRowStatus.Normal;

                // Guid.Parse throws FormatException on a malformed id. This happens outside the
                // try below, so the exception leaves SaveData instead of appearing as a form
                // message.
                info.Venue = Guid.Parse(item.HTVenueSysID);
                info.VenueName = item.HTVenueName;
                info.VenueType = Guid.Parse(item.HTVenueTypeSysID);
                info.VenueTypeName = item.HTVenueTypeName;
                // For example, with _BillDay at midnight, HTStartTime 540 and HTEndTime 600 give
                // 09:00 to 10:00 on that day.
                info.StartTime =  _BillDay.AddMinutes(item.HTStartTime);
                info.EndTime = _BillDay.AddMinutes(item.HTEndTime);

                info.Linker =htTextBoxLinker.Text;
                info.LinkInfo = htTextBoxLinkInfo.Text;
                info.LinkAddress = htTextBoxLinkAddress.Text;
                info.BookPWD = htTextBoxBookPWD.Text;
                info.MemberNum = Convert.ToInt32(htNumericUpDownMemberNum.Value);
                info.BookType = intBookType;
                // True when the fixed-price box is unchecked. Both the discount and the money
                // values are saved either way.
                info.BookIsDiscount = !htCheckBoxInputMoney.Checked;
                info.BookDiscount = Convert.ToInt32(htNumericUpDownDiscount.Value);
                info.BookMoney = htNumericUpDownBillMoney.Value;
                info.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                info.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID); ;
                info.Computer = HTGlobalInfo.gsComputer;
                info.ComputerIP = HTGlobalInfo.gsComputerIP;
                info.CreateBy = HTGlobalInfo.gsOprtNoName;
                info.CreateDay = DateTime.Now;
                info.ModifyBy = HTGlobalInfo.gsOprtNoName;
                info.ModifyDay = DateTime.Now;
                info.Remark = htTextBoxRemark.Text;
                books.Add(info);
            }
            try
            {
                // All records go in a single call. Any exception's message is shown, and false
                // keeps the dialog open.
                _SVRVenue.BookVenue(books, HTGlobalInfo.gbIsVenueBookEvt);            
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, false);
                return false;
            }            
            return true;
        }
        //查找会员
        private void FindEmpByPhone(string strEmpPhone)
        {
            BLLHREmp bllEmp = BLLHREmp.GetInstance();
            // If no member matches, the form is left unchanged.
            HREmpInfo model = bllEmp.GetModelByEmpLinkInfo(strEmpPhone);
            if (model != null)
            {
                htTextBoxLinker.Text = model.EmpNoName;
                htTextBoxLinkAddress.Text = model.Address;
                htTextBoxRemark.Text = model.Remark;
                ShowEmpApp(model);                
            }
        }
        /// <summary>
        /// Looks up a member by the typed text first and then by card. The linker box gets the
        /// member's name plus the first card's show number in brackets, such as "Name[0012]", or
        /// the bare name when no card is found.
        /// </summary>
        private void FindEmpByEmpNo(string strEmpNo)
        {
            BLLHREmp bllEmp = BLLHREmp.GetInstance();
            BLLHREmpCard bllCard = BLLHREmpCard.GetInstance();
            HREmpCardInfo empcard = null;
            HREmpInfo emp = null;
            //先按会员编号查找----有可能编号刚号是别人的卡号
            emp = bllEmp.GetModelByEmpInfo(strEmpNo);
            if (emp == null)
            {
                // The text did not match a member, so it is tried as a card number. If that fails
                // too, the lookup silently stops.
                empcard = bllCard.GetModelByCardInfo(strEmpNo, false);
                if (empcard == null)
                {
                    return;
                }
                emp = bllEmp.GetModel(empcard.Emp);
            }
            else
            {
                //找第一张卡号
                List<HREmpCardInfo> emplist = bllCard.GetModelByEmp(emp.SysID);
                if (emplist.Count > 0)
                {
                    empcard = emplist[0];
                }
            }

            if (emp != null)
            {
                string strEmpNoName = emp.EmpName;
                if (empcard != null)
                {
                    strEmpNoName += "[" + empcard.CardShowNo + "]";
                }
                htTextBoxLinker.Text = strEmpNoName;
                htTextBoxLinkInfo.Text = emp.LinkInfo;
                htTextBoxLinkAddress.Text = emp.Address;
                htTextBoxRemark.Text = emp.Remark;
                ShowEmpApp(emp);
            }
        }
        //显示预约
        private void ShowEmpApp(HREmpInfo model)
        {
            BLLHREmpApp bll = BLLHREmpApp.GetInstance();
            // SysID.Value throws if the member record has no SysID. The appointment dialog opens
            // only when the list is non-empty.
            List<HREmpAppInfo> list = bll.GetModelListByEmp(new Guid?(model.SysID.Value));
            if (list.Count > 0)
            {
                HTFrmShowEmpApp frm = new HTFrmShowEmpApp();
                frm._listModel = list;
                frm.ShowDialog();
            }
        }
     
        /*-------------------------------------------------------------------------------*/
        #region --控件事件--

        //加载事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Reached only after a successful SaveData. A failed save leaves the dialog open,
                // with the message already written.
                this.DialogResult = DialogResult.OK;
                this.Close();            
            }
        }
        //格式化显示
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Columns are matched on DataPropertyName, ignoring case. The value is read from
                // the bound collection by row index, for example 570 minutes, which is date.Date
                // plus 570 minutes, giving 09:30.
                string strColumnName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                int indexRow = e.RowIndex;
                BindingCollection<HTVenueBillItem> chg = htDataGridView1.DataSource as BindingCollection<HTVenueBillItem>;
                int i;
                if (strColumnName == "HTStartTime".ToUpper())
                {
                     i = chg[indexRow].HTStartTime;
                     DateTime date = DateTime.Now;
                     date = date.Date;
                     date = date.AddMinutes(i);                    
                    e.Value = date.ToString("HH:mm");
                }
                else if (strColumnName == "HTEndTime".ToUpper())
                {
                    i = chg[indexRow].HTEndTime;
                    DateTime date = DateTime.Now;
                    date = date.Date;
                    date = date.AddMinutes(i);
                    e.Value = date.ToString("HH:mm");
                }
            }
            catch
            {
            }
        }
        //来电监控按钮
        private void htButtonNormalBrowPhone_Click(object sender, EventArgs e)
        {
            BrowPhoneCall();
        }
        private void htTextBoxLinkInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a lookup. Other keys pass through untouched.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            string s = htTextBoxLinkInfo.Text.Trim();
            this.FindEmpByPhone(s);
        }
        private void htTextBoxLinker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The trimmed text is treated as a member number or a card number, not a name.
            string s = htTextBoxLinker.Text.Trim();
            this.FindEmpByEmpNo(s);
        }
        //使用定价控制其他的选项数值
        private void htCheckBoxInputMoney_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the fixed price is editable and the discount is locked. Unchecked
            // means the reverse.
            bool b = htCheckBoxInputMoney.Checked;
            htNumericUpDownDiscount.Enabled = !b;
            htNumericUpDownBillMoney.Enabled = b;
        }

        #endregion
 
    }
}
