/*
 * Adds or edits one company record. On Load, InitWin resets every control to a default and then,
 * by _WinStatus, either starts a new model with a fresh Guid or fills the controls from _model and
 * finds its type in _listType. The browse button opens a type picker fed with _listType and keeps
 * the chosen type in _modelType. Save validates the input, copies the control values into _model
 * and calls the BLL Add or Update, closing with OK only when that succeeds. Callers set _WinStatus
 * and _listType, plus _model for an update, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using System.Linq;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmHRCompany01 : MIROVIA.Controls.HTBaseWinShow01
    {
        public List<HRCompanyInfo> _listModel;
        public HRCompanyInfo _model;
        /// <summary>
        /// InitWin and SaveData act only on ADD or UPDATE; with any other status the controls stay
        /// cleared, Show is not called and nothing is saved.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.ADD;//窗口状态

        /// <summary>
        /// Supplies the picker dialog's rows and is searched to match _model.CompanyType when
        /// editing.
        /// </summary>
        public List<HRCompanyTypeInfo> _listType;
        /// <summary>
        /// The type box is read-only and filled only from this field, so a non-empty type box in
        /// SaveData implies this field is set.
        /// </summary>
        public HRCompanyTypeInfo _modelType;

        private BLLHRCompany _BLLModel = BLLHRCompany.GetInstance();

        public HTFrmHRCompany01()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.HTFrm_Load);
            // The save button is not declared in the designer file, so it comes from the base
            // form.
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htButtonNormalBrowCompanyType.Click += new EventHandler(this.htButtonNormalBrowCompanyType_Click);
        }

        private void InitWin()
        {
            htTextBoxCompanyType.Text = "";
            htTextBoxCompanyName.Text = "";
            // The start defaults to today's date at midnight and the end to the same date ten
            // years on.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddYears(10);
            htTextBoxLinker.Text = "";
            htTextBoxLinkInfo.Text = "";
            htTextBoxAddress.Text = "";
            htNumericUpDownIntervalLimit.Value = 0;
            htNumericUpDownDayLimit.Value = 999;
            htNumericUpDownWeekLimit.Value = 999;
            htNumericUpDownMonthLimit.Value = 999;
            // Ticket validity defaults to 0 here, overriding the designer's initial value of 1.
            htNumericUpDownTicketEndDayNum.Value = 0;
            htCheckBoxIsCheck.Checked = false;
            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.ADD)
            {
                this.SetFrmImageTitle("添加公司", null);

                _model = new HRCompanyInfo();
                // The key is assigned before any save so Add receives a model that already has its
                // SysID.
                _model.SysID = Guid.NewGuid();


                // A type set by the caller before loading is preselected for the new company.
                if (_modelType != null)
                {
                    htTextBoxCompanyType.Text = _modelType.CompanyTypeName;
                }

                this.Show();
                htTextBoxCompanyName.Focus();
            }
            else if (_WinStatus == WinStatus.UPDATE)
            {
                this.SetFrmImageTitle("修改公司", null);

                if (_model != null)
                {
                    // The type is found by matching its SysID to the company's stored type key.
                    _modelType = _listType.FirstOrDefault(a => a.SysID.Equals(_model.CompanyType));
                    htTextBoxCompanyType.Text = _modelType.CompanyTypeName;
                    htTextBoxCompanyName.Text = _model.CompanyName;
                    htDateTimePickerStartDay.Value = _model.StartDay.Value;
                    htDateTimePickerEndDay.Value = _model.EndDay.Value;
                    htTextBoxLinker.Text = _model.Linker;
                    htTextBoxLinkInfo.Text = _model.LinkInfo;
                    htTextBoxAddress.Text = _model.Address;
                    // Stored limits must lie in the controls' 0 to 100000 range, because
                    // NumericUpDown rejects values outside Minimum and Maximum.
                    htNumericUpDownIntervalLimit.Value = _model.IntervalLimit;
                    htNumericUpDownDayLimit.Value = _model.DayLimit;
                    htNumericUpDownWeekLimit.Value = _model.WeekLimit;
                    htNumericUpDownMonthLimit.Value = _model.MonthLimit;
                    htNumericUpDownTicketEndDayNum.Value = _model.TicketEndDayNum;
                    htCheckBoxIsCheck.Checked = _model.IsCheck;
                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                htTextBoxCompanyName.Focus();
            }
        }

        private void BrowCompanyTypeData()
        {
            HTFrmBrowCompanyType frm = new HTFrmBrowCompanyType();
            frm._listModel = _listType;
            // Only an OK result replaces the type; cancelling keeps the previous choice.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelType = frm._model;
                htTextBoxCompanyType.Text = _modelType.CompanyTypeName;
            }
        }

        public bool SaveData()
        {
            string strMsg = "";

            // Clears any earlier message so that only this attempt's outcome is shown.
            this.WriteMsg("", false);

            if (htTextBoxCompanyType.Text.Trim() == "")
            {
                strMsg = "公司类型不能为空！";
                this.WriteMsg(strMsg, false);
                return false;
            }

            // Validation trims the text, but the name below is stored as typed.
            if (htTextBoxCompanyName.Text.Trim() == "")
            {
                strMsg = "公司名称不能为空！";
                this.WriteMsg(strMsg, false);
                return false;
            }
            
            // Audit fields are stamped on every save, for both add and update.
            _model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = System.DateTime.Now;
            _model.RowUDTime = System.DateTime.Now;
            _model.CompanyType = _modelType.SysID;
            _model.CompanyTypeName = _modelType.CompanyTypeName;
            _model.CompanyName = htTextBoxCompanyName.Text;
            _model.StartDay = htDateTimePickerStartDay.Value;
            _model.EndDay = htDateTimePickerEndDay.Value;
            _model.Linker = htTextBoxLinker.Text;
            _model.LinkInfo = htTextBoxLinkInfo.Text;
            _model.Address = htTextBoxAddress.Text;
            // The controls hold whole numbers no larger than 100000, so converting to int loses
            // nothing.
            _model.IntervalLimit = Convert.ToInt32(htNumericUpDownIntervalLimit.Value);
            _model.DayLimit = Convert.ToInt32(htNumericUpDownDayLimit.Value);
            _model.WeekLimit = Convert.ToInt32(htNumericUpDownWeekLimit.Value);
            _model.MonthLimit = Convert.ToInt32(htNumericUpDownMonthLimit.Value);
            _model.TicketEndDayNum = Convert.ToInt32(htNumericUpDownTicketEndDayNum.Value);
            _model.IsCheck = htCheckBoxIsCheck.Checked;
            _model.Remark = htTextBoxRemark.Text;

            // Creation fields and row status are set only on add, so an update keeps the original
            // creator and creation day.
            if (_WinStatus == WinStatus.ADD)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                _model.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = System.DateTime.Now;
            }

            try
            {
                if (_WinStatus == WinStatus.ADD)//添加
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.UPDATE)//修改
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ke)
            {
                // A BLL failure is shown as its message and returns false, which leaves the form
                // open with the edited values.
                strMsg = ke.Message;
                this.WriteMsg(strMsg, false);
                return false;
            }
            return true;
        }
        #region 事件
        /// <summary>
        /// 窗体初始化事件
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save, which tells the caller to
            // refresh.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htButtonNormalBrowCompanyType_Click(object sender, EventArgs e)
        {
            BrowCompanyTypeData();
        }
        #endregion
    }
}
