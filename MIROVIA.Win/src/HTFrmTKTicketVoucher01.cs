/*
 * Shows a dialog that adds or edits one ticket voucher record and saves it through the voucher
 * business layer. The caller sets _WinStatus, _model, _listTicket and optionally _modelTicket,
 * then shows the form. On Load, InitWin resets every control and, by status, either makes a fresh
 * record or copies the given one into the controls. The browse button replaces _modelTicket with
 * the ticket chosen from _listTicket. Save validates the controls, writes them onto _model, calls
 * Add or Update, and closes with OK only when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// WinForm窗体类：门票凭证资料   使用说明：必须通过ShowDialog方式显示，否则调用的打印程序如果卡住，不开放主界面，这会导致主界面菜单点击无效
    /// </summary>
    public class HTFrmTKTicketVoucher01 : Controls.HTBaseWinShow01
    {
        #region 对象
        public List<TKTicketVoucherInfo> _listModel = null;
        /// <summary>
        /// SaveData writes onto this same object, so in Update mode the caller's instance is
        /// changed in place. In AddNew mode InitWin replaces whatever was assigned here.
        /// </summary>
        public TKTicketVoucherInfo _model = null;

        /// <summary>
        /// This must be set before the dialog is shown. Any value other than AddNew or Update
        /// leaves the fields blank and _model unchanged.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.AddNew;

        /// <summary>
        /// This list is shown in the browse dialog and, in Update mode, searched for the record's
        /// ticket, so it must be set in that mode.
        /// </summary>
        public List<TKTicketInfo> _listTicket = null;
        /// <summary>
        /// When set before an add, this fills the ticket box in advance.
        /// </summary>
        public TKTicketInfo _modelTicket = null;

        /// <summary>
        /// Handlers are attached after InitializeComponent because the buttons exist only once it
        /// has run.
        /// </summary>
        public HTFrmTKTicketVoucher01()
        {
            InitializeComponent();
            // The fields above are read only when Load fires, so they must be set between
            // construction and showing the form.
            this.Load += new System.EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // The browse button is the only way to change the ticket, because the ticket box is
            // read-only.
            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrowPayMode_Click);
        }

        /// <summary>
        /// Fetched once per form and used only by SaveData for Add or Update.
        /// </summary>
        BLLTKTicketVoucher _BLLModel = BLLTKTicketVoucher.GetInstance();

        BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            //门票凭证名称
            this.htTextBoxVoucherName.Text = "";

            //门票
            this.htTextBoxTicket.Text = "";

            //启用日期
            this.htDateTimePickerStartDay.Value = DateTime.Now;

            //停用日期
            this.htDateTimePickerEndDay.Value = DateTime.Now.AddYears(1);

            //随机码长度
            this.htNumericUpDownRandNum.Value = 4;

            //编号前缀
            this.htTextBoxPreFix.Text = "";

            //编号后缀
            this.htTextBoxSufFix.Text = "";

            //起始编号
            this.htNumericUpDownStartNo.Value = 0;

            //结束编号
            this.htNumericUpDownEndNo.Value = 0;

            //编号长度
            this.htNumericUpDownNoLen.Value = 5;

            //跳号列表
            this.htTextBoxInvalidNo.Text = "";

            //备注
            this.htTextBoxRemark.Text = "";

            // Any status other than AddNew or Update falls through both branches, so the form
            // keeps the blank defaults and is never explicitly shown or focused here.
            if (_WinStatus == WinStatus.AddNew)
            {
                this.SetFrmImageTitle("添加门票凭证", null);

                // Discards any record the caller assigned, so that a new record always starts from
                // these defaults.
                _model = new TKTicketVoucherInfo();

                // The key is generated here, before saving. A failed Add followed by a retry
                // reuses this same SysID.
                _model.SysID = Guid.NewGuid();

                _model.IsVerify = false;

                _model.IsActive = true;

                // Only the name is shown, but _modelTicket stays set, so saving without browsing
                // still passes the ticket check.
                if (_modelTicket != null)
                {
                    this.htTextBoxTicket.Text = _modelTicket.TicketName;
                }

                // The form is made visible first because Focus has no effect on a control that is
                // not yet shown.
                this.Show();
                this.htTextBoxVoucherName.Focus();
            }
            else if (_WinStatus == WinStatus.Update)
            {
                this.SetFrmImageTitle("修改门票凭证", null);

                // With a null _model, the controls keep the blank values set above.
                if (_model != null)
                {
                    // The ticket is looked up here so that saving without browsing again can still
                    // copy its fields. If no ticket in _listTicket matches, _modelTicket stays
                    // null.
                    _modelTicket = _listTicket.FirstOrDefault(a => a.SysID == _model.Ticket);

                    // The box shows the stored TicketName, not the name of the ticket found above.
                    this.htTextBoxTicket.Text = _model.TicketName;

                    this.htTextBoxVoucherName.Text = _model.VoucherName;

                    // StartDay and EndDay are cast from their stored type, so a record opened for
                    // editing needs both dates set.
                    this.htDateTimePickerStartDay.Value = (DateTime)_model.StartDay;

                    this.htDateTimePickerEndDay.Value = (DateTime)_model.EndDay;

                    // Assigning Value outside a control's Minimum and Maximum throws
                    // ArgumentOutOfRangeException, so stored values must stay within RandNum 0 to
                    // 10, StartNo and EndNo 0 to 10,000,000, and NoLen 1 to 10.
                    this.htNumericUpDownRandNum.Value = _model.RandNum;

                    // Text boxes show an empty box when the stored value is null.
                    this.htTextBoxPreFix.Text = _model.PreFix;

                    this.htTextBoxSufFix.Text = _model.SufFix;

                    this.htNumericUpDownStartNo.Value = _model.StartNo;

                    this.htNumericUpDownEndNo.Value = _model.EndNo;

                    this.htNumericUpDownNoLen.Value = _model.NoLen;

                    this.htTextBoxInvalidNo.Text = _model.InvalidNo;

                    this.htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                this.htTextBoxVoucherName.Focus();
            }
        }

        /// <summary>
        /// 选择门票
        /// </summary>
        private void BrowPayMode()
        {
            // The browse dialog gets the same list instance that Update mode searches.
            HTFrmBrowTicket frm = new HTFrmBrowTicket();

            frm._listModel = _listTicket;

            // Cancelling leaves both _modelTicket and the ticket box as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // This assumes the browse dialog sets _model whenever it returns OK.
                _modelTicket = frm._model;

                this.htTextBoxTicket.Text = _modelTicket.TicketName;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            // Holds only the message for the check that fails. Checks run in order, name first and
            // then ticket, so at most one message is shown.
            string strMsg = "";

            // The previous message is cleared so that only the current outcome is shown.
            this.WriteMsg("");

            #region 验证及处理数据

            //门票凭证名称
            if (this.htTextBoxVoucherName.Text.Trim() == "")
            {
                // The name is trimmed only for this test. The untrimmed text is what gets stored.
                strMsg = "凭证名称不能为空！";
                this.WriteMsg(strMsg);
                return false;
            }

            //门票
            if (this.htTextBoxTicket.Text.Trim() == "" || _modelTicket == null)
            {
                // Either a blank box or a null _modelTicket gives this message. For example,
                // Update mode with no matching ticket in _listTicket fails here until a ticket is
                // browsed.
                strMsg = "门票不能为空！";
                this.WriteMsg(strMsg);
                return false;
            }

            // The ticket check above also requires _modelTicket, which the lines below rely on
            // being set. Both checks run before any field
            // of _model is changed, so a rejected save leaves it as it was.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;

            // ModifyDay and RowUDTime come from two separate DateTime.Now calls, so they can
            // differ by a few ticks.
            _model.ModifyDay = DateTime.Now;

            _model.RowUDTime = DateTime.Now;

            //门票
            _model.Ticket = _modelTicket.SysID;

            // All four ticket fields come from _modelTicket, not from the box text. After
            // browsing, the stored TicketName is therefore the chosen ticket's name.
            _model.TicketName = _modelTicket.TicketName;

            _model.TicketType = _modelTicket.TicketType;

            _model.TicketTypeName = _modelTicket.TicketTypeName;

            //门票凭证名称
            _model.VoucherName = this.htTextBoxVoucherName.Text;

            //启用日期
            _model.StartDay = this.htDateTimePickerStartDay.Value;

            //停用日期
            _model.EndDay = this.htDateTimePickerEndDay.Value;

            //编号前缀
            _model.PreFix = this.htTextBoxPreFix.Text;

            //编号后缀
            _model.SufFix = this.htTextBoxSufFix.Text;

            //随机码长度
            _model.RandNum = Convert.ToInt32(this.htNumericUpDownRandNum.Value);

            //起始编号
            _model.StartNo = Convert.ToInt32(this.htNumericUpDownStartNo.Value);

            //结束编号
            _model.EndNo = Convert.ToInt32(this.htNumericUpDownEndNo.Value);

            //编号长度
            _model.NoLen = Convert.ToInt32(this.htNumericUpDownNoLen.Value);

            //跳号列表
            _model.InvalidNo = this.htTextBoxInvalidNo.Text;

            //备注
            _model.Remark = this.htTextBoxRemark.Text;

            // Only AddNew gets RowStatus, Part and creation fields. With another status nothing is
            // added or updated, yet SaveData still returns true.
            if (_WinStatus == WinStatus.AddNew)
            {
                // Creation fields are set only for a new record; an update keeps the stored Part,
                // CreateBy and CreateDay.
                _model.RowStatus = Convert.ToInt32((HTRowStatus.Normal));

                // Guid.Parse throws FormatException if gsPartSysID is not a GUID string. This runs
                // outside the try below, so that error is not shown through WriteMsg.
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);

                // Creator and last modifier are the same operator on a new record.
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;

                _model.CreateDay = DateTime.Now;
            }
            #endregion

            // Only errors from Add or Update are caught; the message is shown and the dialog stays
            // open for another try.
            try
            {
                #region 保存
                // The same status test is repeated so that the creation fields above are always
                // set before Add is called.
                if (_WinStatus == WinStatus.AddNew)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Update)
                {
                    _BLLModel.Update(_model);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The business layer's own exception text is shown as it is.
                strMsg = ex.Message;

                this.WriteMsg(strMsg);

                // By this point _model already holds the control values, so pressing Save again
                // resends them. In AddNew mode the retry keeps the same SysID.
                return false;
            }

            // Success is reported only after Add or Update returned without throwing.
            return true;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 加载窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // Every open of the form resets the controls first, so values typed earlier never
            // carry over.
            InitWin();
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On false, SaveData has already written its message, and the dialog stays open for
            // correction.
            if (SaveData())
            {
                // The dialog returns OK only after a successful save, and _model then holds the
                // saved values.
                this.DialogResult = DialogResult.OK;
                // Setting DialogResult already ends a modal dialog. Close also covers a form shown
                // without ShowDialog.
                this.Close();
            }
        }

        /// <summary>
        /// 选择参照门票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalBrowPayMode_Click(object sender, EventArgs e)
        {
            // Only opens the ticket browser. Nothing is saved until the Save button is pressed.
            BrowPayMode();
        }
        #endregion

        #region 设计器窗体代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only the base disposal runs here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxInvalidNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownNoLen = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEndNo = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownStartNo = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSufFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownRandNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTicket = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxVoucherName = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNoLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownStartNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRandNum)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(190, 404);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(540, 71);
            this.htTextBoxRemark.TabIndex = 216;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(128, 408);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(49, 20);
            this.htLabel12.TabIndex = 229;
            this.htLabel12.Text = "备注";
            // 
            // htTextBoxInvalidNo
            // 
            this.htTextBoxInvalidNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxInvalidNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxInvalidNo.Location = new System.Drawing.Point(190, 353);
            this.htTextBoxInvalidNo.Name = "htTextBoxInvalidNo";
            this.htTextBoxInvalidNo.Size = new System.Drawing.Size(540, 30);
            this.htTextBoxInvalidNo.TabIndex = 215;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(88, 358);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(89, 20);
            this.htLabel13.TabIndex = 228;
            this.htLabel13.Text = "跳号列表";
            // 
            // htNumericUpDownNoLen
            // 
            this.htNumericUpDownNoLen.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownNoLen.Location = new System.Drawing.Point(647, 302);
            this.htNumericUpDownNoLen.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.htNumericUpDownNoLen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownNoLen.Name = "htNumericUpDownNoLen";
            this.htNumericUpDownNoLen.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownNoLen.TabIndex = 214;
            this.htNumericUpDownNoLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownNoLen.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(552, 307);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(89, 20);
            this.htLabel11.TabIndex = 227;
            this.htLabel11.Text = "编号长度";
            // 
            // htNumericUpDownEndNo
            // 
            this.htNumericUpDownEndNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownEndNo.Location = new System.Drawing.Point(410, 302);
            this.htNumericUpDownEndNo.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.htNumericUpDownEndNo.Name = "htNumericUpDownEndNo";
            this.htNumericUpDownEndNo.Size = new System.Drawing.Size(95, 30);
            this.htNumericUpDownEndNo.TabIndex = 213;
            this.htNumericUpDownEndNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(315, 307);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 226;
            this.htLabel10.Text = "结束编号";
            // 
            // htNumericUpDownStartNo
            // 
            this.htNumericUpDownStartNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownStartNo.Location = new System.Drawing.Point(190, 302);
            this.htNumericUpDownStartNo.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.htNumericUpDownStartNo.Name = "htNumericUpDownStartNo";
            this.htNumericUpDownStartNo.Size = new System.Drawing.Size(95, 30);
            this.htNumericUpDownStartNo.TabIndex = 212;
            this.htNumericUpDownStartNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(88, 307);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(89, 20);
            this.htLabel9.TabIndex = 225;
            this.htLabel9.Text = "起始编号";
            // 
            // htTextBoxSufFix
            // 
            this.htTextBoxSufFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSufFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSufFix.Location = new System.Drawing.Point(410, 251);
            this.htTextBoxSufFix.Name = "htTextBoxSufFix";
            this.htTextBoxSufFix.Size = new System.Drawing.Size(95, 30);
            this.htTextBoxSufFix.TabIndex = 211;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(315, 256);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(89, 20);
            this.htLabel8.TabIndex = 224;
            this.htLabel8.Text = "编号后缀";
            // 
            // htTextBoxPreFix
            // 
            this.htTextBoxPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPreFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPreFix.Location = new System.Drawing.Point(190, 251);
            this.htTextBoxPreFix.Name = "htTextBoxPreFix";
            this.htTextBoxPreFix.Size = new System.Drawing.Size(95, 30);
            this.htTextBoxPreFix.TabIndex = 210;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(88, 256);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 223;
            this.htLabel7.Text = "编号前缀";
            // 
            // htNumericUpDownRandNum
            // 
            this.htNumericUpDownRandNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownRandNum.Location = new System.Drawing.Point(647, 251);
            this.htNumericUpDownRandNum.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.htNumericUpDownRandNum.Name = "htNumericUpDownRandNum";
            this.htNumericUpDownRandNum.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownRandNum.TabIndex = 209;
            this.htNumericUpDownRandNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownRandNum.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(532, 256);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(109, 20);
            this.htLabel6.TabIndex = 222;
            this.htLabel6.Text = "随机码长度";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(530, 181);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(200, 30);
            this.htDateTimePickerEndDay.TabIndex = 206;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(435, 186);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 221;
            this.htLabel5.Text = "停用日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(188, 181);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(200, 30);
            this.htDateTimePickerStartDay.TabIndex = 205;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(86, 186);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 220;
            this.htLabel4.Text = "启用日期";
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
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
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(633, 134);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 204;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htTextBoxTicket
            // 
            this.htTextBoxTicket.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTicket.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTicket.Location = new System.Drawing.Point(188, 130);
            this.htTextBoxTicket.Name = "htTextBoxTicket";
            this.htTextBoxTicket.ReadOnly = true;
            this.htTextBoxTicket.Size = new System.Drawing.Size(439, 30);
            this.htTextBoxTicket.TabIndex = 203;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(86, 135);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 218;
            this.htLabel3.Text = "对应门票";
            // 
            // htTextBoxVoucherName
            // 
            this.htTextBoxVoucherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxVoucherName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxVoucherName.Location = new System.Drawing.Point(188, 79);
            this.htTextBoxVoucherName.Name = "htTextBoxVoucherName";
            this.htTextBoxVoucherName.Size = new System.Drawing.Size(289, 30);
            this.htTextBoxVoucherName.TabIndex = 201;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(86, 84);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 217;
            this.htLabel1.Text = "凭证名称";
            // 
            // HTFrmTKTicketVoucher01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(846, 559);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htTextBoxInvalidNo);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htNumericUpDownNoLen);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htNumericUpDownEndNo);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htNumericUpDownStartNo);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htTextBoxSufFix);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxPreFix);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownRandNum);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htButtonNormalBrow);
            this.Controls.Add(this.htTextBoxTicket);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxVoucherName);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmTKTicketVoucher01";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxVoucherName, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxTicket, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrow, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownRandNum, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxPreFix, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htTextBoxSufFix, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownStartNo, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownEndNo, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownNoLen, 0);
            this.Controls.SetChildIndex(this.htLabel13, 0);
            this.Controls.SetChildIndex(this.htTextBoxInvalidNo, 0);
            this.Controls.SetChildIndex(this.htLabel12, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNoLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownStartNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRandNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Multiline box that InitWin clears and SaveData copies to Remark as typed.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel12;
        /// <summary>
        /// Free text stored as InvalidNo. Its format is not checked here.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxInvalidNo;
        private MIROVIA.Controls.HTLabel htLabel13;
        /// <summary>
        /// The designer range is 1 to 10 with a start value of 5, and InitWin sets the value to 5
        /// again.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownNoLen;
        private MIROVIA.Controls.HTLabel htLabel11;
        /// <summary>
        /// Like StartNo, this control allows 0 to 10,000,000. Both values fit in an int, so
        /// SaveData's Convert.ToInt32 cannot overflow.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEndNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownStartNo;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxSufFix;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxPreFix;
        private MIROVIA.Controls.HTLabel htLabel7;
        /// <summary>
        /// The range is 0 to 10, and a new record starts at 4.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownRandNum;
        private MIROVIA.Controls.HTLabel htLabel6;
        /// <summary>
        /// Shows only the date through its custom format, but Value keeps the time of day taken
        /// from DateTime.Now.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel4;
        /// <summary>
        /// Shows "..." and has TabStop off, so keyboard tabbing skips it and the ticket can only be
        /// chosen by clicking.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        /// <summary>
        /// Read-only, so only InitWin and the browse dialog put text here.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxTicket;
        private MIROVIA.Controls.HTLabel htLabel3;
        /// <summary>
        /// Receives focus when InitWin shows the form, and it is the first field SaveData
        /// validates.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxVoucherName;
        private MIROVIA.Controls.HTLabel htLabel1;
        #endregion
    }
}
