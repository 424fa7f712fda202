/*
 * Edits the shared contact, type and pricing details of one or more existing venue bookings as a
 * group, then saves them back. On load, InitWin resets every input to its default. OpenWin then
 * fetches a booking record for each item in _listItem that has a non-empty id, lists the records
 * in the grid through FillData, and copies the first record's values into the inputs. Saving
 * copies the inputs onto every fetched record and passes the whole list to the venue service in
 * one call; on success the form closes with OK. Pressing Enter in the contact or contact-info box
 * looks up an employee to fill those boxes in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// The save button, WriteMsg and SetFrmImageTitle are reached through the HTBaseWinShow01 base
    /// rather than declared in this class.
    /// </summary>
    public class HTFrmSptVenueBill204 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Caller-supplied rows to edit; it must be set before the form loads, because OpenWin
        /// iterates it without a null check.
        /// </summary>
        public List<HTVenueBillItem> _listItem;
        /// <summary>
        /// Only used to fill the date label in InitWin; it defaults to the moment the form object
        /// is constructed.
        /// </summary>
        public DateTime _BillDay = DateTime.Now;
        private BLLSptVenueBook _BLLVenueBook = BLLSptVenueBook.GetInstance();
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();
        /// <summary>
        /// Built in OpenWin, then shared by FillData as the grid source and by SaveData as the set
        /// of records that get overwritten and sent to the service.
        /// </summary>
        private List<SptVenueBookInfo> _listModel;

        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabelSplit;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDiscount;
        private MIROVIA.Controls.HTRadioButton htRadioButtonBookTypeTrain;
        private MIROVIA.Controls.HTRadioButton htRadioButtonBookTypeFix;
        private MIROVIA.Controls.HTRadioButton htRadioButtonBookTypeCommon;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkAddress;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMemberNum;
        private MIROVIA.Controls.HTCheckBox htCheckBoxInputMoney;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownBillMoney;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxBookPWD;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxLinker;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTLabel htLabelBillDay;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;

        public HTFrmSptVenueBill204()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because the controls they reference
            // are created there.
            this.Load += new System.EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            this.htTextBoxLinker.KeyDown += new KeyEventHandler(htTextBoxLinker_KeyDown);
            this.htTextBoxLinkInfo.KeyDown += new KeyEventHandler(htTextBoxLinkInfo_KeyDown);
            this.htCheckBoxInputMoney.CheckedChanged += new System.EventHandler(this.htCheckBoxInputMoney_CheckedChanged);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            // Sets the title shown in the form header through the base class; the second argument
            // is passed as null.
            SetFrmImageTitle("修改预订", null);
    
            this.htTextBoxLinker.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxLinkAddress.Text = "";
            this.htNumericUpDownMemberNum.Value = 2;
            this.htTextBoxBookPWD.Text = "";
            this.htRadioButtonBookTypeCommon.Checked = true;

            // Setting true and then false makes CheckedChanged fire at least once whatever the
            // starting state, so the handler leaves discount enabled and fixed price disabled.
            this.htCheckBoxInputMoney.Checked = true;
            this.htCheckBoxInputMoney.Checked = false;
            this.htNumericUpDownDiscount.Value = 100;
            this.htNumericUpDownBillMoney.Value = 0;
            this.htTextBoxRemark.Text = "";
            // The date is shown as year-month-day, for example 2024-03-05.
            this.htLabelBillDay.Text = _BillDay.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 打开记录
        /// </summary>
        private void OpenWin()
        {
            _listModel = new List<SptVenueBookInfo>();
            // Items whose id is an empty string are skipped, so they never reach the grid or the
            // save call; any other id must parse as a Guid or Guid.Parse throws.
            foreach (HTVenueBillItem item in _listItem)
            {
                if (item.HTVenueBookSysID != "")
                {
                    _listModel.Add(_BLLVenueBook.GetModel(Guid.Parse(item.HTVenueBookSysID)));
                }
            }

            //绑定数据
            FillData();
            // With no records, the inputs keep the defaults from InitWin, and SaveData will later
            // refuse to save.
            if (_listModel.Count == 0)
            {
                return;
            }
            // Only the first record fills the inputs, even when several bookings are edited at
            // once; SaveData then writes these same values to all of them.
            SptVenueBookInfo modelVenueBook = _listModel[0];
            this.htTextBoxLinker.Text = modelVenueBook.Linker;
            this.htTextBoxLinkInfo.Text = modelVenueBook.LinkInfo;
            this.htTextBoxLinkAddress.Text = modelVenueBook.LinkAddress;
            this.htNumericUpDownMemberNum.Value = modelVenueBook.MemberNum;
            this.htTextBoxBookPWD.Text = modelVenueBook.BookPWD;
            // If the stored type matches none of the three values, the Common radio button chosen
            // in InitWin stays checked.
            if (modelVenueBook.BookType == Convert.ToInt32(HTVenueBookType.BookTypeCommon))
            {
                this.htRadioButtonBookTypeCommon.Checked = true;
            }
            else if (modelVenueBook.BookType == Convert.ToInt32(HTVenueBookType.BookTypeFix))
            {
                this.htRadioButtonBookTypeFix.Checked = true;
            }
            else if (modelVenueBook.BookType == Convert.ToInt32(HTVenueBookType.BookTypeTrain))
            {
                this.htRadioButtonBookTypeTrain.Checked = true;
            }
            
            // The checkbox means "use fixed price", so it is the inverse of BookIsDiscount;
            // changing it fires the handler that enables exactly one of the discount and money
            // inputs.
            this.htCheckBoxInputMoney.Checked = !modelVenueBook.BookIsDiscount;
            this.htNumericUpDownDiscount.Value = modelVenueBook.BookDiscount;
            this.htNumericUpDownBillMoney.Value = modelVenueBook.BookMoney;
            this.htTextBoxRemark.Text = modelVenueBook.Remark;
            
        }

        private void FillData()
        {
            // BeginInit and EndInit bracket the whole column setup so the grid applies it as one
            // batch.
            this.htDataGridView1.BeginInit();

            //1、取得数据
            List<SptVenueBookInfo> listModel = new List<SptVenueBookInfo>();
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptVenueBookInfo>(listModel);

            //2
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptVenueBookInfo>(_listModel);
            //3、显示数据
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;              //禁用最后一行增加用户提示行
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //整行选定
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            //设置 DataGridView
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            //设置可见列
            DataGridViewColumn ColVenueTypeName = htDataGridView1.Columns["VenueTypeName"];
            ColVenueTypeName.HeaderText = "场地类型";
            ColVenueTypeName.Width = 120;
            ColVenueTypeName.ReadOnly = true;
            ColVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn ColVenueName = htDataGridView1.Columns["VenueName"];
            ColVenueName.HeaderText = "场馆名称";
            ColVenueName.Width = 120;
            ColVenueName.ReadOnly = true;
            ColVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn ColStartTime = htDataGridView1.Columns["StartTime"];
            ColStartTime.HeaderText = "开始时间";
            ColStartTime.Width = 100;
            ColStartTime.ReadOnly = true;
            // StartTime and EndTime are shown as hours and minutes only, so 14:30:00 appears as
            // 14:30.
            ColStartTime.DefaultCellStyle.Format = "HH:mm";
            ColStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn ColEndTime = htDataGridView1.Columns["EndTime"];
            ColEndTime.HeaderText = "结束时间";
            ColEndTime.Width = 100;
            ColEndTime.ReadOnly = true;
            ColEndTime.DefaultCellStyle.Format = "HH:mm";
            ColEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //列的顺序
            List<string> listColName = new List<string>();
            listColName.Add("VenueTypeName");
            listColName.Add("VenueName");
            listColName.Add("StartTime");
            listColName.Add("EndTime");
            int index = 0;
            // The counter starts at 0 and rises by one per name, so VenueTypeName is passed 0,
            // VenueName 1, StartTime 2 and EndTime 3.
            foreach (string strName in listColName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strName, index++);
            }
            this.htDataGridView1.EndInit();
        }

        public bool SaveData()
        {
            //返回错误信息
            string strErrInfo = "";
            // With nothing loaded, it returns false without any message, so clicking save leaves
            // the form open silently.
            if (_listModel.Count == 0)
            {
                return false;
            }
            //联系人和联系方式至少要输入一个
            if ((this.htTextBoxLinker.Text.Trim() == "") && (this.htTextBoxLinkInfo.Text.Trim() == ""))
            {
                strErrInfo = "必须输入联系人或联系方式！";
                WriteMsg(strErrInfo, true);
                return false;
            }
            // Clears any earlier validation message before saving is attempted.
            WriteMsg("", false);

            //类型
            int iBookType = Convert.ToInt32(HTVenueBookType.BookTypeCommon);
            if (this.htRadioButtonBookTypeFix.Checked)
            {
                iBookType = Convert.ToInt32(HTVenueBookType.BookTypeFix);
            }
            else if (this.htRadioButtonBookTypeTrain.Checked)
            {
                iBookType = Convert.ToInt32(HTVenueBookType.BookTypeTrain);
            }
            // Every record is overwritten with the same input values before the service is called.
            // If the call fails, the in-memory records still hold the edited values.
            foreach (SptVenueBookInfo modelItem in _listModel)
            {
                modelItem.Linker = this.htTextBoxLinker.Text;
                modelItem.LinkInfo = this.htTextBoxLinkInfo.Text;
                modelItem.LinkAddress = this.htTextBoxLinkAddress.Text;
                modelItem.BookPWD = this.htTextBoxBookPWD.Text;
                // The control has no decimal places set, so the conversion receives a whole
                // number; the discount at 249 is converted the same way.
                modelItem.MemberNum = Convert.ToInt32(this.htNumericUpDownMemberNum.Value);
                modelItem.BookType = iBookType;

                modelItem.BookIsDiscount = !this.htCheckBoxInputMoney.Checked;
                modelItem.BookDiscount = Convert.ToInt32(this.htNumericUpDownDiscount.Value);
                modelItem.BookMoney = this.htNumericUpDownBillMoney.Value;

                // Stamps each record with the current operator from HTGlobalInfo and the current
                // local time.
                modelItem.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelItem.ModifyDay = DateTime.Now;
                modelItem.Remark = this.htTextBoxRemark.Text;
            }
            try
            {
                _SVRVenue.ModifyBookVenue(_listModel);
            }
            catch (Exception ex)
            {
                // A service failure shows the exception message and returns false, which keeps the
                // form open so the user can retry.
                strErrInfo = ex.Message;
                WriteMsg(strErrInfo, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 按照教练员联系电话查找员工
        /// </summary>
        /// <param name="strEmpPhone"></param>
        private void FindEmpByPhone(string strEmpPhone)
        {
            // Uses the trimmed contact-info text as the search key; when no employee is found, the
            // inputs are left unchanged.
            HREmpInfo modelEmp = BLLHREmp.GetInstance().GetModelByEmpLinkInfo(strEmpPhone);
            if (modelEmp == null)
            {
                return;
            }
            // Only the contact box is filled here, because the contact-info box already holds the
            // value that was searched for.
            htTextBoxLinker.Text = modelEmp.EmpNoName;
        }

        /// <summary>
        /// 按照教练员编号查找员工
        /// </summary>
        /// <param name="strEmpNo"></param>
        private void FindEmpByEmpNo(string strEmpNo)
        {
            // Uses the trimmed contact text as the search key; a match replaces both the contact
            // and the contact-info text.
            HREmpInfo modelEmp = BLLHREmp.GetInstance().GetModelByEmpInfo(strEmpNo);
            if (modelEmp == null)
            {
                return;
            }
            htTextBoxLinker.Text = modelEmp.EmpNoName;
            htTextBoxLinkInfo.Text = modelEmp.LinkInfo;
        }
        // ************************ 窗体事件 ************************
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // InitWin must run before OpenWin so that any field the loaded record does not set,
            // such as an unmatched book type, keeps its default.
            InitWin();
            OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult OK only when SaveData succeeds; otherwise its
            // message stays visible and the form stays open.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void htTextBoxLinkInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup; every other key passes through untouched.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            string strEmpPhone = this.htTextBoxLinkInfo.Text.Trim();
            FindEmpByPhone(strEmpPhone);
        }

        private void htTextBoxLinker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            string strEmpNo = this.htTextBoxLinker.Text.Trim();
            FindEmpByEmpNo(strEmpNo);
        }

        private void htCheckBoxInputMoney_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = htCheckBoxInputMoney.Checked;
            // Checked means a fixed price is entered, so the money box becomes editable and the
            // discount box is disabled; unchecked reverses this.
            this.htNumericUpDownDiscount.Enabled = !bChecked;
            this.htNumericUpDownBillMoney.Enabled = bChecked;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; disposal of the controls themselves is
            // left to base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three areas: a right-docked panel holding the booking inputs, a top-docked
        /// panel holding the large date label, and the grid filling the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabelSplit = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDiscount = new MIROVIA.Controls.HTNumericUpDown();
            this.htRadioButtonBookTypeTrain = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonBookTypeFix = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonBookTypeCommon = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxLinkAddress = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMemberNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htCheckBoxInputMoney = new MIROVIA.Controls.HTCheckBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownBillMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBookPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinker = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htLabelBillDay = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMemberNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).BeginInit();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabelSplit);
            this.htPanel4.Controls.Add(this.htLabel8);
            this.htPanel4.Controls.Add(this.htNumericUpDownDiscount);
            this.htPanel4.Controls.Add(this.htRadioButtonBookTypeTrain);
            this.htPanel4.Controls.Add(this.htRadioButtonBookTypeFix);
            this.htPanel4.Controls.Add(this.htRadioButtonBookTypeCommon);
            this.htPanel4.Controls.Add(this.htTextBoxLinkAddress);
            this.htPanel4.Controls.Add(this.htLabel6);
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Controls.Add(this.htNumericUpDownMemberNum);
            this.htPanel4.Controls.Add(this.htCheckBoxInputMoney);
            this.htPanel4.Controls.Add(this.htLabel1);
            this.htPanel4.Controls.Add(this.htNumericUpDownBillMoney);
            this.htPanel4.Controls.Add(this.htTextBoxRemark);
            this.htPanel4.Controls.Add(this.htLabel5);
            this.htPanel4.Controls.Add(this.htTextBoxBookPWD);
            this.htPanel4.Controls.Add(this.htLabel9);
            this.htPanel4.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanel4.Controls.Add(this.htLabel7);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Controls.Add(this.htTextBoxLinker);
            this.htPanel4.Controls.Add(this.htLabel3);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(577, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(326, 487);
            this.htPanel4.TabIndex = 13;
            // 
            // htLabelSplit
            // 
            this.htLabelSplit.BackColor = System.Drawing.Color.Black;
            this.htLabelSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabelSplit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelSplit.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplit.Name = "htLabelSplit";
            this.htLabelSplit.Size = new System.Drawing.Size(1, 487);
            this.htLabelSplit.TabIndex = 113;
            this.htLabelSplit.Text = "联系人";
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel8.Location = new System.Drawing.Point(182, 303);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(24, 16);
            this.htLabel8.TabIndex = 112;
            this.htLabel8.Text = "折";
            // 
            // htNumericUpDownDiscount
            // 
            this.htNumericUpDownDiscount.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDiscount.Location = new System.Drawing.Point(86, 296);
            this.htNumericUpDownDiscount.Name = "htNumericUpDownDiscount";
            this.htNumericUpDownDiscount.Size = new System.Drawing.Size(90, 30);
            this.htNumericUpDownDiscount.TabIndex = 111;
            // 
            // htRadioButtonBookTypeTrain
            // 
            this.htRadioButtonBookTypeTrain.AutoSize = true;
            this.htRadioButtonBookTypeTrain.Font = new System.Drawing.Font("宋体", 12F);
            this.htRadioButtonBookTypeTrain.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonBookTypeTrain.Location = new System.Drawing.Point(186, 261);
            this.htRadioButtonBookTypeTrain.Name = "htRadioButtonBookTypeTrain";
            this.htRadioButtonBookTypeTrain.Size = new System.Drawing.Size(58, 20);
            this.htRadioButtonBookTypeTrain.TabIndex = 110;
            this.htRadioButtonBookTypeTrain.TabStop = true;
            this.htRadioButtonBookTypeTrain.Text = "培训";
            this.htRadioButtonBookTypeTrain.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonBookTypeFix
            // 
            this.htRadioButtonBookTypeFix.AutoSize = true;
            this.htRadioButtonBookTypeFix.Font = new System.Drawing.Font("宋体", 12F);
            this.htRadioButtonBookTypeFix.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonBookTypeFix.Location = new System.Drawing.Point(118, 261);
            this.htRadioButtonBookTypeFix.Name = "htRadioButtonBookTypeFix";
            this.htRadioButtonBookTypeFix.Size = new System.Drawing.Size(58, 20);
            this.htRadioButtonBookTypeFix.TabIndex = 109;
            this.htRadioButtonBookTypeFix.TabStop = true;
            this.htRadioButtonBookTypeFix.Text = "固定";
            this.htRadioButtonBookTypeFix.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonBookTypeCommon
            // 
            this.htRadioButtonBookTypeCommon.AutoSize = true;
            this.htRadioButtonBookTypeCommon.Font = new System.Drawing.Font("宋体", 12F);
            this.htRadioButtonBookTypeCommon.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonBookTypeCommon.Location = new System.Drawing.Point(43, 261);
            this.htRadioButtonBookTypeCommon.Name = "htRadioButtonBookTypeCommon";
            this.htRadioButtonBookTypeCommon.Size = new System.Drawing.Size(58, 20);
            this.htRadioButtonBookTypeCommon.TabIndex = 108;
            this.htRadioButtonBookTypeCommon.TabStop = true;
            this.htRadioButtonBookTypeCommon.Text = "散客";
            this.htRadioButtonBookTypeCommon.UseVisualStyleBackColor = true;
            // 
            // htTextBoxLinkAddress
            // 
            this.htTextBoxLinkAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkAddress.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinkAddress.Location = new System.Drawing.Point(86, 122);
            this.htTextBoxLinkAddress.Name = "htTextBoxLinkAddress";
            this.htTextBoxLinkAddress.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinkAddress.TabIndex = 106;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel6.Location = new System.Drawing.Point(8, 128);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(72, 16);
            this.htLabel6.TabIndex = 107;
            this.htLabel6.Text = "联系地址";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(40, 175);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(40, 16);
            this.htLabel2.TabIndex = 105;
            this.htLabel2.Text = "人数";
            // 
            // htNumericUpDownMemberNum
            // 
            this.htNumericUpDownMemberNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownMemberNum.Location = new System.Drawing.Point(86, 168);
            this.htNumericUpDownMemberNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownMemberNum.Name = "htNumericUpDownMemberNum";
            this.htNumericUpDownMemberNum.Size = new System.Drawing.Size(143, 30);
            this.htNumericUpDownMemberNum.TabIndex = 104;
            // 
            // htCheckBoxInputMoney
            // 
            this.htCheckBoxInputMoney.AutoSize = true;
            this.htCheckBoxInputMoney.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxInputMoney.Location = new System.Drawing.Point(238, 303);
            this.htCheckBoxInputMoney.Name = "htCheckBoxInputMoney";
            this.htCheckBoxInputMoney.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxInputMoney.TabIndex = 103;
            this.htCheckBoxInputMoney.Text = "使用定价";
            this.htCheckBoxInputMoney.UseVisualStyleBackColor = true;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(8, 349);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 16);
            this.htLabel1.TabIndex = 102;
            this.htLabel1.Text = "单场定价";
            // 
            // htNumericUpDownBillMoney
            // 
            this.htNumericUpDownBillMoney.DecimalPlaces = 2;
            this.htNumericUpDownBillMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownBillMoney.Location = new System.Drawing.Point(86, 342);
            this.htNumericUpDownBillMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownBillMoney.Name = "htNumericUpDownBillMoney";
            this.htNumericUpDownBillMoney.Size = new System.Drawing.Size(143, 30);
            this.htNumericUpDownBillMoney.TabIndex = 101;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(86, 389);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(213, 76);
            this.htTextBoxRemark.TabIndex = 5;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new System.Drawing.Point(40, 389);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(40, 16);
            this.htLabel5.TabIndex = 26;
            this.htLabel5.Text = "备注";
            // 
            // htTextBoxBookPWD
            // 
            this.htTextBoxBookPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBookPWD.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxBookPWD.Location = new System.Drawing.Point(86, 215);
            this.htTextBoxBookPWD.Name = "htTextBoxBookPWD";
            this.htTextBoxBookPWD.Size = new System.Drawing.Size(190, 29);
            this.htTextBoxBookPWD.TabIndex = 2;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel9.Location = new System.Drawing.Point(8, 221);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(72, 16);
            this.htLabel9.TabIndex = 24;
            this.htLabel9.Text = "订场密码";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(86, 76);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinkInfo.TabIndex = 1;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.Location = new System.Drawing.Point(8, 303);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(72, 16);
            this.htLabel7.TabIndex = 19;
            this.htLabel7.Text = "单场折扣";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel4.Location = new System.Drawing.Point(8, 82);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(72, 16);
            this.htLabel4.TabIndex = 18;
            this.htLabel4.Text = "联系方式";
            // 
            // htTextBoxLinker
            // 
            this.htTextBoxLinker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinker.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinker.Location = new System.Drawing.Point(86, 30);
            this.htTextBoxLinker.Name = "htTextBoxLinker";
            this.htTextBoxLinker.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinker.TabIndex = 0;
            this.htTextBoxLinker.Text = "张三";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(24, 36);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(56, 16);
            this.htLabel3.TabIndex = 14;
            this.htLabel3.Text = "联系人";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htLabelBillDay);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 51);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(575, 100);
            this.htPanel5.TabIndex = 14;
            // 
            // htLabelBillDay
            // 
            this.htLabelBillDay.AutoSize = true;
            this.htLabelBillDay.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillDay.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillDay.Location = new System.Drawing.Point(114, 19);
            this.htLabelBillDay.Name = "htLabelBillDay";
            this.htLabelBillDay.Size = new System.Drawing.Size(314, 56);
            this.htLabelBillDay.TabIndex = 176;
            this.htLabelBillDay.Text = "2015-10-28";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 151);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(575, 387);
            this.htDataGridView1.TabIndex = 15;
            // 
            // HTFrmSptVenueBill204
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 594);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSptVenueBill204";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMemberNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillMoney)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.htPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
