/*
 * A dialog that adds or edits one venue entry channel record. The caller sets _WinStatus,
 * _listModel and _listType, plus _modelType when adding or _model when editing, before the form
 * loads. Load calls InitWin, which fills the controls. The "..." button opens HTFrmBrowVenue so a
 * venue can be picked from _listType. Save calls SaveData, which validates the input, copies the
 * controls and the chosen venue into _model, stamps audit fields and then calls Add or Update on
 * the BLLSptVenueEntry instance. The form closes with DialogResult.OK only when SaveData succeeds;
 * otherwise the error stays shown through WriteMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 场地通道维护
    /// </summary>
    public partial class HTFrmSptVenueEntry01 : MIROVIA.Controls.HTBaseWinShow01
    {
        //传入值
        public List<SptVenueEntryInfo> _listModel;
        /// <summary>
        /// In Mod mode the caller passes the record to edit here; in Add mode InitWin replaces it
        /// with a new instance. SaveData writes every field into this object before it is
        /// persisted.
        /// </summary>
        public SptVenueEntryInfo _model;
        /// <summary>
        /// Venue choices. InitWin searches this list for the edited record's venue, and BrowVenue
        /// hands it to the browse dialog.
        /// </summary>
        public List<SptVenueInfo> _listType;
        /// <summary>
        /// The selected venue. SaveData copies its SysID, names and type into _model, so it must be
        /// set by save time.
        /// </summary>
        public SptVenueInfo _modelType;
        //本窗体属性
        public WinStatus _WinStatus = WinStatus.Add;
        private BLLSptVenueEntry _BLLModel = BLLSptVenueEntry.GetInstance();

        public HTFrmSptVenueEntry01()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonNormalBrowVenue.Click += new EventHandler(htButtonNormalBrowVenue_Click);
        }

        //初始化
        private void InitWin()
        {
            htTextBoxVenue.Text = "";
            htTextBoxEntryName.Text = "";
            htTextBoxDevIPAddr.Text = "";
            htTextBoxDevMACAddr.Text = "";
            htNumericUpDownDevPort.Value = 0;

            // The first option of each radio group is the default, so in Mod mode a UseType
            // matching neither enum value leaves 刷卡 checked.
            htRadioButtonUseType10.Checked = true;
            htRadioButtonUseType20.Checked = false;

            htRadioButtonInOutType10.Checked = true;
            htRadioButtonInOutType20.Checked = false;
  
            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.Add)
            {
                SetFrmImageTitle("添加场馆通道", null);
                // A new record gets its key here, once per load, before any save.
                _model = new SptVenueEntryInfo();
                _model.SysID = Guid.NewGuid();

                if (_modelType != null)
                {
                    htTextBoxVenue.Text = _modelType.VenueName;
                }

                this.Show();
                htTextBoxEntryName.Focus();
            }
            else if (_WinStatus == WinStatus.Mod)
            {
                SetFrmImageTitle("修改场馆通道", null);

                if (_model != null)
                {
                    // Looks up the edited record's venue by its Venue id so the read-only venue
                    // box and a later save use that venue.
                    _modelType = _listType.FirstOrDefault(a => a.SysID == _model.Venue);
                    htTextBoxVenue.Text = _modelType.VenueName;
                    htTextBoxEntryName.Text = _model.EntryName;
                    htTextBoxDevIPAddr.Text = _model.DevIPAddr;
                    htTextBoxDevMACAddr.Text = _model.DevMacAddr;
                    // NumericUpDown.Value throws if DevPort lies outside the control's range of 0
                    // to 100000.
                    htNumericUpDownDevPort.Value = _model.DevPort;

                    int iUseType10 = Convert.ToInt32(HTVenueEntryUseType.刷卡);
                    int iUseType20 = Convert.ToInt32(HTVenueEntryUseType.吞卡);
                    if (_model.UseType == iUseType10)
                    {
                        htRadioButtonUseType10.Checked = true;
                    }
                    else if (_model.UseType == iUseType20)
                    {
                        htRadioButtonUseType20.Checked = true;
                    }

                    int iInOutType10 = Convert.ToInt32(HTVenueInOutType.入口);
                    int iInOutType20 = Convert.ToInt32(HTVenueInOutType.出口);
                    // Any InOutType other than the 入口 value is shown as 出口.
                    if (_model.InOutType == iInOutType10)
                    {
                        htRadioButtonInOutType10.Checked = true;
                    }
                    else
                    {
                        htRadioButtonInOutType20.Checked = true;
                    }
 
                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                htTextBoxEntryName.Focus();
            }
        }

        //浏览场地
        private void BrowVenue()
        {
            HTFrmBrowVenue winEdit = new HTFrmBrowVenue();
            winEdit._listModel = _listType;
            // Only an OK result replaces _modelType; cancelling keeps the previous venue.
            if (winEdit.ShowDialog() == DialogResult.OK)
            {
                _modelType = winEdit._model;
                htTextBoxVenue.Text = _modelType.VenueName;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public Boolean SaveData()
        {
            string strInfo = "";
            // Clears the previous message so only the current result is shown.
            WriteMsg("",false);

            if (htTextBoxEntryName.Text.Trim() == "")
            {
                strInfo = "场馆名称不能为空！";
                WriteMsg(strInfo, false);
                return false;
            }

            // The venue box is read-only and is filled only from _modelType, so an empty box means
            // no venue was chosen.
            if (htTextBoxVenue.Text.Trim() == "")
            {
                strInfo = "场馆类型不能为空！";
                WriteMsg(strInfo, false);
                return false;
            }

            #region //通道进出信息
            // Holds whichever HTVenueInOutType value the checked radio button maps to.
            int iInOutType10 = Convert.ToInt32(HTVenueInOutType.入口);
            if (htRadioButtonInOutType10.Checked == true)
            {
                iInOutType10 = Convert.ToInt32(HTVenueInOutType.入口);
            }
            else 
            {
                iInOutType10 = Convert.ToInt32(HTVenueInOutType.出口);
            }
            #endregion

            #region //通道刷卡信息
            // Holds whichever HTVenueEntryUseType value the checked radio button maps to.
            int iUseType10 = Convert.ToInt32(HTVenueEntryUseType.刷卡);
            if (htRadioButtonUseType10.Checked == true)
            {
                iUseType10 = Convert.ToInt32(HTVenueEntryUseType.刷卡);
            }
            else
            {
                iUseType10 = Convert.ToInt32(HTVenueEntryUseType.吞卡);
            }
            #endregion

            // The modifier and time fields are stamped on every save, in both Add and Mod modes.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;    //修改人
            _model.ModifyDay = DateTime.Now;                //修改日期
            _model.RowUDTime = DateTime.Now;                //本地修改时间

            _model.VenueType = _modelType.VenueType;
            _model.VenueTypeName = _modelType.VenueTypeName;
            _model.Venue = _modelType.SysID;
            _model.VenueName = _modelType.VenueName;
            _model.VenueName = _modelType.VenueName;

            _model.EntryName = htTextBoxEntryName.Text;
            _model.DevIPAddr = htTextBoxDevIPAddr.Text;
            _model.DevMacAddr = htTextBoxDevMACAddr.Text;
            _model.DevPort = Convert.ToInt32(htNumericUpDownDevPort.Value);
            _model.InOutType = iInOutType10;
            _model.UseType = iUseType10;

            _model.Remark = htTextBoxRemark.Text;


            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // New rows go after the existing ones, e.g. with 3 records in _listModel the new
                // ShowIndex is 4.
                _model.ShowIndex = _listModel.Count + 1;
                // This parse runs outside the try block, so a gsPartSysID that is not a Guid
                // throws instead of being shown through WriteMsg.
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;    //创建人
                _model.CreateDay = DateTime.Now;  //创建日期
            }

            //保存到数据库
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Mod)
                {
                    _BLLModel.Update(_model);
                }

            }
            catch (Exception ex)
            {
                // Database errors are shown and false is returned, so the form stays open with the
                // input kept.
                strInfo = ex.Message;
                WriteMsg(strInfo, false);
                return false;
            }


            return true;
        }

        #region ==========事件========

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A failed save leaves the dialog open; success returns OK to the caller.
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htButtonNormalBrowVenue_Click(object sender, EventArgs e)
        {
            BrowVenue();
        }
        #endregion
    }
}
