/*
 * Lets the user edit a batch of venue bookings together. The bookings are picked by a list of
 * record numbers and a bill day. On load, InitWin resets the editor panel to defaults. OpenWin
 * then fetches the bookings, binds them to a read-only grid through FillData and copies the first
 * booking's values into the editor. On save, the shared contact, booking-type, pricing and remark
 * values go onto every booking, and the whole list is sent to the venue service in one call.
 * Pressing Enter in the contact fields looks up an employee, and the fixed-price check box
 * switches between discount and price input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 预订-场地预订
    /// </summary>
    public partial class HTFrmSptVenueBill205 : HTBaseWinShow01
    {
        /// <summary>
        /// 修改-统仓入口
        /// </summary>
        public List<string> _listRecordNo = null;
        /// <summary>
        /// 预订记录
        /// </summary>
        private List<SptVenueBookInfo> _listModel = null;
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime _BillDay = DateTime.Now;

        #region 构造

        /// <summary>
        /// Both helpers are obtained once per form through GetInstance, and SaveData and OpenWin
        /// reuse these fields.
        /// </summary>
        private MIROVIA.BLL.BLLSptVenueBook _BLLVenueBook = MIROVIA.BLL.BLLSptVenueBook.GetInstance();
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();

        public HTFrmSptVenueBill205()
        {
            InitializeComponent();

            // Load drives InitWin and then OpenWin, so _listRecordNo and _BillDay must be set
            // before the form is shown.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htTextBoxLinker.KeyDown += new KeyEventHandler(htTextBoxLinker_KeyDown);
            this.htTextBoxLinkInfo.KeyDown += new KeyEventHandler(htTextBoxLinkInfo_KeyDown);

            this.htCheckBoxInputMoney.CheckedChanged += new EventHandler(htCheckBoxInputMoney_CheckedChanged);
        }
        #endregion

        #region 初始化窗体

        private void InitWin()
        {
            //窗体标题
            base.SetFrmImageTitle("批量修改预订", null);

            this.htTextBoxLinker.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxLinkAddress.Text = "";
            // Two is the starting head count until OpenWin overwrites it with a stored booking's
            // value.
            this.htNumericUpDownMemberNum.Value = 2;
            this.htTextBoxBookPWD.Text = "";
            this.htRadioButtonBookTypeCommon.Checked = true;

            // Setting Checked to true and then false makes CheckedChanged fire even if the box was
            // already unchecked. That runs the handler that enables the discount input and
            // disables the fixed-price input. A single assignment of false would leave the enable
            // states as the designer left them.
            this.htCheckBoxInputMoney.Checked = true;
            this.htCheckBoxInputMoney.Checked = false;
            this.htNumericUpDownDiscount.Value = 100;
            this.htNumericUpDownBillMoney.Value = 0;

            this.htTextBoxRemark.Text = "";
        }
        #endregion

        #region 打开窗体数据

        private void OpenWin()
        {
            // FillData runs before the empty check, so the grid is bound and styled even when no
            // booking matches. In that case the editor keeps the defaults from InitWin.
            this._listModel = _BLLVenueBook.GetModelListByBookRecordNo(this._listRecordNo,this._BillDay);
            FillData();

            if (_listModel.Count == 0)
            {
                return;
            }

            // Only the first booking's values are shown. Other bookings in the batch may hold
            // different values, and SaveData overwrites all of them with what the editor holds.
            SptVenueBookInfo model = _listModel[0];
            //联系人
            this.htTextBoxLinker.Text = model.Linker;
            //联系方式
            this.htTextBoxLinkInfo.Text = model.LinkInfo;
            //联系地址
            this.htTextBoxLinkAddress.Text = model.LinkAddress;
            //人数
            this.htNumericUpDownMemberNum.Value = model.MemberNum;
            //订场密码
            this.htTextBoxBookPWD.Text = model.BookPWD;
            // If BookType matches none of the three known types, no radio button changes here and
            // Common stays selected from InitWin.
            if (model.BookType == Convert.ToInt32(MIROVIA.Model.HTVenueBookType.Common))
            {
                this.htRadioButtonBookTypeCommon.Checked = true;
            }
            else if (model.BookType == Convert.ToInt32(MIROVIA.Model.HTVenueBookType.Fix))
            {
                this.htRadioButtonBookTypeFix.Checked = true;
            }
            else if (model.BookType == Convert.ToInt32(MIROVIA.Model.HTVenueBookType.Train))
            {
                this.htRadioButtonBookTypeTrain.Checked = true;
            }
            // A checked box means a fixed price is used, so it is the inverse of BookIsDiscount.
            // The assignment also fires CheckedChanged, which enables the matching numeric input.
            this.htCheckBoxInputMoney.Checked = !model.BookIsDiscount;
            //单场折扣
            this.htNumericUpDownDiscount.Value = model.BookDiscount;
            //单场定价
            this.htNumericUpDownBillMoney.Value = model.BookMoney;
            //备注
            this.htTextBoxRemark.Text = model.Remark;
        }
        #endregion

        #region 数据显示

        /// <summary>
        /// 数据列表显示
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and all the column setup so the grid
            // applies them as one batch.
            this.htDataGridView1.BeginInit();

            List<SptVenueBookInfo> listModel = new List<SptVenueBookInfo>();
            // An empty collection is bound first, and then the loaded bookings replace it.
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.SptVenueBookInfo>(listModel);

            //填充数据
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.SptVenueBookInfo>(this._listModel);
            //设置样式
            this.htDataGridView1.AutoGenerateColumns = false;
            // Rows can't be added or deleted from the grid, so the bound list always holds exactly
            // the loaded bookings that SaveData updates.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            //单元格显示
            //内边距
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            //自动换行
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //自动高度
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            //当前行选择模式
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //不可多选
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //设置列要
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                // Hiding all columns is keyed on whether the SysID column is visible. When that
                // column is already hidden, the loop is skipped.
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            //场地类型
            DataGridViewColumn dgColSptDic = this.htDataGridView1.Columns["VenueTypeName"];
            // The columns are looked up by their bound property names, and each of the four
            // configured ones is made read-only because editing happens only in the side panel.
            dgColSptDic.HeaderText = "场地类型";
            dgColSptDic.Width = 120;
            dgColSptDic.ReadOnly = true;
            dgColSptDic.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgColSptDic.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //场馆名称
            DataGridViewColumn dgColSptTypeName = this.htDataGridView1.Columns["VenueName"];
            dgColSptTypeName.HeaderText = "场馆名称";
            dgColSptTypeName.Width = 120;
            dgColSptTypeName.ReadOnly = true;
            dgColSptTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgColSptTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //开始时间
            DataGridViewColumn dgColStartTime = this.htDataGridView1.Columns["StartTime"];
            dgColStartTime.HeaderText = "开始时间";
            dgColStartTime.Width = 150;
            dgColStartTime.ReadOnly = true;
            // The format shows the date and time to the minute, without seconds.
            dgColStartTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            dgColStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgColStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //结束时间
            DataGridViewColumn dgColEndTime = this.htDataGridView1.Columns["EndTime"];
            dgColEndTime.HeaderText = "结束时间";
            dgColEndTime.Width = 150;
            dgColEndTime.ReadOnly = true;
            dgColEndTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            dgColEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgColEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //设置显示顺序
            List<string> listDisplayIndex = new List<string>();

            listDisplayIndex.Add("VenueTypeName");
            listDisplayIndex.Add("VenueName");
            listDisplayIndex.Add("StartTime");
            listDisplayIndex.Add("EndTime");

            // The counter assigns display positions in list order: VenueTypeName gets 0, VenueName
            // 1, StartTime 2 and EndTime 3.
            int i = 0;
            foreach (string item in listDisplayIndex)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, item, i);
                i += 1;
            }

            this.htDataGridView1.EndInit();
        }
        #endregion
        #region 保存数据

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strMess = "";

            // With no bookings loaded, saving returns false without a message, so the form stays
            // open.
            if (this._listModel.Count==0)
            {
                return false;
            }
            //验证数据
            if(this.htTextBoxLinker.Text.Trim()=="" && this.htTextBoxLinkInfo.Text.Trim()=="")
            {
                // At least one of contact person or contact info must be non-blank after trimming.
                // For example, a contact person with an empty info field passes, but two blank
                // fields fail here.
                strMess = "必须输入联系人或联系方式！";
                WriteMsg(strMess, true);
                return false;
            }
            // Clears any earlier message once validation passes.
            WriteMsg("", false);
            

            //预定类型
            int nBookType = Convert.ToInt32(MIROVIA.Model.HTVenueBookType.Common);
            // Common is the fallback, and Fix is tested before Train.
            if (this.htRadioButtonBookTypeFix.Checked)
            {
                nBookType = Convert.ToInt32(MIROVIA.Model.HTVenueBookType.Fix);
            }
            else if (this.htRadioButtonBookTypeTrain.Checked)
            {
                nBookType = Convert.ToInt32(MIROVIA.Model.HTVenueBookType.Train);
            }

            //更新数据
            foreach(SptVenueBookInfo model in this._listModel)
            {
                //联系人
                model.Linker = this.htTextBoxLinker.Text;
                //联系方式
                model.LinkInfo = this.htTextBoxLinkInfo.Text;
                //联系地址
                model.LinkAddress = this.htTextBoxLinkAddress.Text;
                //订场密码
                model.BookPWD = this.htTextBoxBookPWD.Text;
                //人数
                model.MemberNum = Convert.ToInt32(this.htNumericUpDownMemberNum.Value);
                //订单类型
                model.BookType = nBookType;
                // The check box is stored inverted, matching how OpenWin reads it back.
                model.BookIsDiscount = !this.htCheckBoxInputMoney.Checked;
                //单场优惠
                model.BookDiscount = Convert.ToInt32(this.htNumericUpDownDiscount.Value);
                //单场定价
                model.BookMoney = this.htNumericUpDownBillMoney.Value;
                //当前操作人
                model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                //修改时间
                model.ModifyDay =DateTime.Now;
                // Every booking in the batch now holds the same editor values, plus the current
                // operator and time as the modifier.
                model.Remark = this.htTextBoxRemark.Text;
            }
            try
            {
                // The bookings are already changed in memory before this call, so they keep the
                // new values even if the service throws.
                this._SVRVenue.ModifyBookVenue(this._listModel);
                
            }
            catch (Exception ex)
            {
                // The exception text is shown to the user and the save reports failure, which
                // keeps the form open for another try.
                strMess = ex.Message;
                WriteMsg(strMess, false);
                return false;
            }
            return true;
        }
        #endregion

        #region 查找员工

        /// <summary>
        /// 查询员工信息
        /// </summary>
        /// <param name="strEmpPhone"></param>
        private void FindEmpByPhone(string strEmpPhone)
        {
            // A lookup by contact info fills only the contact person. When no employee is found,
            // both fields stay as typed.
            HREmpInfo modelEmp = MIROVIA.BLL.BLLHREmp.GetInstance().GetModelByEmpLinkInfo(strEmpPhone);
            if (modelEmp != null)
            {
                this.htTextBoxLinker.Text = modelEmp.EmpNoName;
            }
        }
        /// <summary>
        /// 查找员工信息
        /// </summary>
        /// <param name="strEmpNo"></param>
        private void FindEmpByEmpNo(string strEmpNo)
        {

            // A match fills both the contact person and contact info from the employee record.
            HREmpInfo modelEmp = MIROVIA.BLL.BLLHREmp.GetInstance().GetModelByEmpInfo(strEmpNo);
            if (modelEmp != null)
            {
                this.htTextBoxLinker.Text = modelEmp.EmpNoName;
                this.htTextBoxLinkInfo.Text = modelEmp.LinkInfo;
            }
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // The order matters: defaults are set first, then OpenWin overwrites them with the
            // first booking's values.
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult.OK only when SaveData succeeds. A validation or
            // service failure leaves it open with the message shown.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        void htTextBoxLinkInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup, and every other key passes through untouched.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            string strMobilePhone = this.htTextBoxLinkInfo.Text.Trim();
            FindEmpByPhone(strMobilePhone);
        }

        void htTextBoxLinker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The trimmed contact-person text is used as the employee key for the lookup.
            string strEmpNo = this.htTextBoxLinker.Text.Trim();
            FindEmpByEmpNo(strEmpNo);
        }
        /// <summary>
        /// 使用折扣或者输入单场定价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htCheckBoxInputMoney_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the fixed price is editable and the discount is disabled, and the
            // reverse applies when unchecked. Only the enabled value reflects the user's choice,
            // but SaveData still writes both to every booking.
            bool bIsPerTime = this.htCheckBoxInputMoney.Checked;
            this.htNumericUpDownDiscount.Enabled = !bIsPerTime;
            this.htNumericUpDownBillMoney.Enabled = bIsPerTime;
        }
        #endregion

    }
}
