/*
 * Adds or edits one member type record. On load, InitWin clears the text fields and branches on
 * _WinStatus: AddNew creates a fresh model with a new Guid, while Modify copies the
 * caller-supplied _model into the controls. The save button calls SaveData, which validates the
 * name and copies the control values back into _model. SaveData also stamps the modifier and
 * times, and for AddNew sets the status, display position and creator before calling Add or Update
 * on the business-layer singleton. The caller must set _WinStatus, plus _model for Modify or
 * _listModel for AddNew, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win.Properties;
using System.Transactions;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpType01 : HTBaseWinShow01
    {
        #region 成员变量
        /// <summary>
        /// Only the list's Count is read here, so a newly added type is placed after the existing
        /// ones in display order.
        /// </summary>
        public List<HREmpTypeInfo> _listModel = null;
        public HREmpTypeInfo _model = null;
        /// <summary>
        /// Both InitWin and SaveData branch on this value, so it must be set before the form is
        /// shown.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.AddNew;
        BLLHREmpType _BLLModel = BLLHREmpType.GetInstance();
        #endregion

        #region 构造函数
        public HTFrmHREmpType01()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion

        #region 方法...
        private void InitWin()
        {
            // Only the text fields are reset; the day count, the checkbox and the radio buttons
            // keep their designer defaults (365 days, the customer option) unless Modify
            // overwrites them.
            htTextBoxEmpTypeName.Text = "";
            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.AddNew)
            {
                SetFrmImageTitle("添加会员类型", null);
                _model = new HREmpTypeInfo();
                // The key is assigned when the form opens, so the record already has its identity
                // when Add runs.
                _model.SysID = System.Guid.NewGuid();
                this.Show();
                htTextBoxEmpTypeName.Focus();
                return;
            }

            if(_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改会员类型", null);

                if(_model!=null)
                {
                    htTextBoxEmpTypeName.Text = _model.EmpTypeName;
                    // NumericUpDown rejects values outside Minimum..Maximum (0 to 100000 here)
                    // with an exception, so the stored day count must lie in that range.
                    htNumericUpDownEndDay.Value = _model.EmpEndDay;
                    htCheckBoxAutoEmpNo.Checked = _model.IsAutoEmpNo;

                    // Any identity other than vipEmp selects the trainer option.
                    if(_model.EmpIdentity == Convert.ToInt32(HTEmpIdentity.vipEmp))
                    {
                        htRadioButtonEmp.Checked = true;
                    }
                    else
                    {
                        htRadioButtonTrainer.Checked = true;
                    }

                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                htTextBoxEmpTypeName.Focus();
            }
        }

        public bool SaveData()
        {
            string strErr = "";
            WriteMsg("", false);

            if (htTextBoxEmpTypeName.Text.Trim() == "")
            {
                strErr = "会员类型名称不能为空！";
                WriteMsg(strErr, false);
                return false;
            }

            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = System.DateTime.Now;
            _model.RowUDTime = System.DateTime.Now;
            _model.EmpTypeName = htTextBoxEmpTypeName.Text;
            _model.IsAutoEmpNo = htCheckBoxAutoEmpNo.Checked;
            // Convert.ToInt32 rounds the decimal control value to the nearest integer.
            _model.EmpEndDay = Convert.ToInt32(htNumericUpDownEndDay.Value);

            // If neither option is checked, EmpIdentity keeps whatever value the model already
            // held.
            if(htRadioButtonEmp.Checked)
            {
                _model.EmpIdentity = Convert.ToInt32(HTEmpIdentity.vipEmp);
            }
            else if (htRadioButtonTrainer.Checked)
            {
                _model.EmpIdentity = Convert.ToInt32(HTEmpIdentity.vipTrainer);
            }

            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.AddNew)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.NormalUsed);
                // With 4 existing types, the new one gets ShowIndex 5.
                _model.ShowIndex = _listModel.Count + 1;
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = System.DateTime.Now;
            }

            // Any exception from Add or Update is caught and its message is shown; the method
            // returns false, so the form stays open.
            try
            {
                if (_WinStatus == WinStatus.AddNew)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Modify)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, false);
                return false;
            }

            return true;
        }
        #endregion
        #region 事件...
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save.
            if(SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
