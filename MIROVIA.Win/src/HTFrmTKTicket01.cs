/*
 * Edits one ticket record in a dialog. The constructor wires the load, save, browse and checkbox
 * events. On load, InitWin resets every field; in Modify mode it then fills them from _model,
 * looking up its ticket type and price plan by id in _listType and _listPricePlan. The browse
 * buttons open picker dialogs over those lists and keep the chosen type or plan in fields that
 * SaveData later reads. SaveData validates, copies the control values into _model, stamps audit
 * fields and calls Add or Update on the shared business object according to _WinStatus. On success
 * the form closes with DialogResult.OK.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 门票信息
    /// </summary>
    public partial class HTFrmTKTicket01 : HTBaseWinShow01
    {
        #region 变量

        /// <summary>
        /// 窗体状态（添加10,修改20）
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;

        /// <summary>
        /// 所有数据
        /// </summary>
        public List<TKTicketInfo> _listModel;

        /// <summary>
        /// 数据
        /// </summary>
        public TKTicketInfo _model;

        /// <summary>
        /// 门票类型
        /// </summary>
        public List<TKTicketTypeInfo> _listType;

        /// <summary>
        /// 门票类型
        /// </summary>
        public TKTicketTypeInfo _modelType;

        /// <summary>
        /// 价格方案
        /// </summary>
        public List<GLPricePlanInfo> _listPricePlan;

        /// <summary>
        /// 价格方案
        /// </summary>
        private GLPricePlanInfo _modelPricePlan;

        /// <summary>
        /// 内存访问类(单例模式)
        /// </summary>
        private BLLTKTicket _BLLModel = BLLTKTicket.GetInstance();

        #endregion

        #region 构造函数

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public HTFrmTKTicket01()
        {
            // Must run first, because the controls whose events are hooked up below are created
            // inside InitializeComponent.
            InitializeComponent();
            //加载(Form)
            this.Load += new EventHandler(this.HTFrm_Load);
            //保存
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            //浏览门票类型
            this.htButtonNormalBrowTicketType.Click += new EventHandler(this.htButtonNormalBrowTicketType_Click);
            //浏览价格方案
            this.htButtonNormalBrowPricePlan.Click += new EventHandler(this.htButtonNormalBrowPricePlan_Click);
            //采用价格方案
            this.htCheckBoxIsPricePlan.CheckedChanged += new System.EventHandler(this.htCheckBoxIsPricePlan_CheckedChanged);
            //采用固定有效期
            this.htCheckBoxIsEndDay.CheckedChanged += new System.EventHandler(this.htCheckBoxIsEndDay_CheckedChanged);
        }
        #endregion

        #region 方法集合

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            // Every control is reset to defaults before the mode branch, so Add starts blank and
            // Modify overwrites only what the record supplies.
            htTextBoxTicketType.Text = "";
            htTextBoxTicketName.Text = "";
            htCheckBoxIsActive.Checked = true;
            htNumericUpDownPresentTime.Value = 0;
            htCheckBoxIsAutoNo.Checked = true;
            htNumericUpDownSellPrice.Value = 0;
            htCheckBoxIsPricePlan.Checked = false;
            htNumericUpDownDeposit.Value = 0;
            htTextBoxPricePlan.Text = "";
            // Called directly because setting Checked to a value it already has raises no
            // CheckedChanged, which would leave the enabled states out of step with the box.
            ChgIsPricePlan();
            // Default validity is 365 days, or with fixed dates a span from today to the same day
            // one year later.
            htNumericUpDownEndDayNum.Value = 365;
            htCheckBoxIsEndDay.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddYears(1);
            ChgIsEndDay();
            htTextBoxRemark.Text = "";
            if (this._WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加门票", null);
                // A fresh record gets a new Guid here; the ticket type is prefilled only if the
                // caller assigned _modelType before loading.
                this._model = new TKTicketInfo();
                this._model.SysID = Guid.NewGuid();
                if (this._modelType != null)
                {
                    htTextBoxTicketType.Text = this._modelType.TicketTypeName;
                }
                // Show makes the form visible first, since Focus only succeeds on a visible
                // control.
                this.Show();
                this.htTextBoxTicketName.Focus();
            }
            else if (this._WinStatus == WinStatus.Modify)
            {
                this.SetFrmImageTitle("修改门票", null);
                if (this._model != null)
                {
                    // If either id is not in its list, FirstOrDefault gives null and the matching
                    // text box stays empty; an empty type box then makes SaveData refuse to save.
                    _modelType = this._listType.FirstOrDefault(a => a.SysID == this._model.TicketType);
                    _modelPricePlan = this._listPricePlan.FirstOrDefault(a => a.SysID == this._model.PricePlan);
                    if (this._modelType != null)
                    {
                        htTextBoxTicketType.Text = this._modelType.TicketTypeName;
                    }
                    htTextBoxTicketName.Text = this._model.TicketName;
                    htCheckBoxIsActive.Checked = this._model.IsActive;
                    // These Value setters accept only 0 to 100000 (designer Maximum, default
                    // Minimum), so stored values must lie in that range.
                    htNumericUpDownPresentTime.Value = this._model.PresentTime;
                    htCheckBoxIsAutoNo.Checked = this._model.IsAutoNo;
                    htNumericUpDownSellPrice.Value = this._model.SellPrice;
                    // Setting these check boxes raises their CheckedChanged handlers when the
                    // value changes, which updates which controls are enabled.
                    htCheckBoxIsPricePlan.Checked = this._model.IsPricePlan;
                    htNumericUpDownDeposit.Value = this._model.Deposit;
                    if (this._modelPricePlan != null)
                    {
                        htTextBoxPricePlan.Text = this._modelPricePlan.PricePlanName;
                    }
                    htNumericUpDownEndDayNum.Value = this._model.EndDayNum;
                    htCheckBoxIsEndDay.Checked = this._model.IsEndDay;
                    // StartDay and EndDay are read through .Value, so a record opened for Modify
                    // is expected to carry both dates.
                    htDateTimePickerStartDay.Value = this._model.StartDay.Value;
                    htDateTimePickerEndDay.Value = this._model.EndDay.Value;
                    htTextBoxRemark.Text = this._model.Remark;
                }
                this.Show();
                this.htTextBoxTicketName.Focus();
            }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private void BrowPricePlanData()
        {
            HTFrmBrowPricePlan _frm = new HTFrmBrowPricePlan();
            // The picker works over the same list this form holds; on Cancel the previous choice
            // and text are left unchanged.
            _frm._listModel = this._listPricePlan;
            if (_frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._modelPricePlan = _frm._model;
                this.htTextBoxPricePlan.Text = this._modelPricePlan.PricePlanName;
            }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private void BrowTicketTypeData()
        {
            HTFrmBrowTicketType _frm = new HTFrmBrowTicketType();
            // The type text box is read-only, so this picker is the only way the user sets it, and
            // its text always goes with _modelType.
            _frm._listModel = this._listType;
            if (_frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._modelType = _frm._model;
                this.htTextBoxTicketType.Text = this._modelType.TicketTypeName;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public Boolean SaveData()
        {
            String _strRet = "";
            // Any earlier message is cleared so a successful save leaves no stale error.
            this.WriteMsg("", false);
            // Checking the read-only text rather than _modelType works because that text is only
            // ever set together with _modelType; this is what keeps the _modelType.SysID read
            // below from meeting null.
            if (this.htTextBoxTicketType.Text.Trim() == "")
            {
                _strRet = "门票类型不能为空！";
                this.WriteMsg(_strRet, false);
                return false;
            }
            if (this.htTextBoxTicketName.Text.Trim() == "")
            {
                _strRet = "门票名称不能为空！";
                this.WriteMsg(_strRet, false);
                return false;
            }
            // A price plan is required only when the price-plan box is checked; otherwise a
            // missing plan is allowed.
            if (this.htCheckBoxIsPricePlan.Checked)
            {
                if (this._modelPricePlan == null)
                {
                    _strRet = "价格方案不能为空！";
                    this.WriteMsg(_strRet, false);
                    return false;
                }
            }
            // Modifier and times are stamped on every save, Add or Modify.
            this._model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            this._model.ModifyDay = System.DateTime.Now;
            this._model.RowUDTime = System.DateTime.Now;
            this._model.TicketType = this._modelType.SysID;
            this._model.TicketTypeName = this._modelType.TicketTypeName;
            this._model.TicketName = this.htTextBoxTicketName.Text;
            this._model.IsActive = this.htCheckBoxIsActive.Checked;
            // Convert.ToInt32 rounds a decimal to the nearest integer with ties going to the even
            // number.
            this._model.PresentTime = Convert.ToInt32(this.htNumericUpDownPresentTime.Value);
            this._model.IsAutoNo = this.htCheckBoxIsAutoNo.Checked;
            this._model.SellPrice = this.htNumericUpDownSellPrice.Value;
            this._model.IsPricePlan = this.htCheckBoxIsPricePlan.Checked;
            this._model.Deposit = this.htNumericUpDownDeposit.Value;
            // When no plan is selected, the record's existing PricePlan and PricePlanName are left
            // as they were.
            if (this._modelPricePlan != null)
            {
                this._model.PricePlan = this._modelPricePlan.SysID;
                this._model.PricePlanName = this._modelPricePlan.PricePlanName;
            }
            // This box allows two decimals, so a value such as 30.50 is stored as 30 and 31.50 as
            // 32.
            this._model.EndDayNum = Convert.ToInt32(this.htNumericUpDownEndDayNum.Value);
            this._model.IsEndDay = this.htCheckBoxIsEndDay.Checked;
            this._model.StartDay = this.htDateTimePickerStartDay.Value;
            this._model.EndDay = this.htDateTimePickerEndDay.Value;
            this._model.Remark = this.htTextBoxRemark.Text;
            // Fields set only on creation; ShowIndex places the new ticket after the existing
            // ones, e.g. 4 tickets in _listModel gives 5.
            if (this._WinStatus == WinStatus.Add)
            {
                this._model.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                this._model.ShowIndex = this._listModel.Count + 1;
                this._model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                this._model.CreateBy = HTGlobalInfo.gsOprtNoName;
                this._model.CreateDay = System.DateTime.Now;
            }
            // A failure in the business layer is shown as a message and reported as false, so the
            // form stays open with the user's input intact.
            try
            {
                if (this._WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(this._model);
                }
                else if (this._WinStatus == WinStatus.Modify)
                {
                    _BLLModel.Update(this._model);
                }
            }
            catch (Exception _e)
            {
                _strRet = _e.Message;
                this.WriteMsg(_strRet, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 采用面值，采用价格方案
        /// </summary>
        private void ChgIsPricePlan()
        {
            // The two pricing modes exclude each other: checked enables the deposit and plan
            // controls and disables the face value; unchecked does the reverse.
            Boolean _is = this.htCheckBoxIsPricePlan.Checked;
            this.htNumericUpDownSellPrice.Enabled = !_is;
            this.htNumericUpDownDeposit.Enabled = _is;
            this.htButtonNormalBrowPricePlan.Enabled = _is;
            this.htTextBoxPricePlan.Enabled = _is;
        }

        /// <summary>
        /// 采用固定有效期，是否固定有效期
        /// </summary>
        private void ChgIsEndDay()
        {
            // Same pattern for validity: checked uses the start and end dates, unchecked uses the
            // number of days.
            Boolean _is = this.htCheckBoxIsEndDay.Checked;
            this.htNumericUpDownEndDayNum.Enabled = !_is;
            this.htDateTimePickerStartDay.Enabled = _is;
            this.htDateTimePickerEndDay.Enabled = _is;
        }
        #endregion

        #region 事件（加载，保存）

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save; a failed save leaves it open
            // showing the message.
            if (this.SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 浏览门票类型
        /// </summary>
        private void htButtonNormalBrowTicketType_Click(object sender, EventArgs e)
        {
            this.BrowTicketTypeData();
        }

        /// <summary>
        /// 浏览价格方案
        /// </summary>
        private void htButtonNormalBrowPricePlan_Click(object sender, EventArgs e)
        {
            this.BrowPricePlanData();
        }

        /// <summary>
        /// 采用固定有效期
        /// </summary>
        private void htCheckBoxIsEndDay_CheckedChanged(object sender, EventArgs e)
        {
            this.ChgIsEndDay();
        }

        /// <summary>
        /// 采用价格方案
        /// </summary>
        private void htCheckBoxIsPricePlan_CheckedChanged(object sender, EventArgs e)
        {
            this.ChgIsPricePlan();
        }
        #endregion
    }
}
