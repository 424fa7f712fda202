/*
 * Adds or edits one venue maintenance record. Before the form loads, the caller sets _WinStatus
 * and _listType (the venues to choose from), plus _model when editing. On Load, InitWin resets the
 * inputs and then either creates a new record with a fresh SysID or copies the existing record
 * into the controls and looks up its venue in _listType. The venue button opens a picker that sets
 * _modelType. Save runs SaveData, which validates the input, copies the controls and venue fields
 * into _model, and calls Add or Update on the business object before the form closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;
using System.Collections.Generic;
using System.Linq;

namespace MIROVIA.Win
{
    /// <summary>
    /// 场馆维护编辑
    /// </summary>
    public partial class HTFrmSptVenueMaintain01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// 场馆维护集合
        /// </summary>
        public List<SptVenueMainTainInfo> _listModel = null;
        /// <summary>
        /// 场馆维护数据模型
        /// </summary>
        public SptVenueMainTainInfo _model = null;
        /// <summary>
        /// 场馆集合
        /// </summary>
        public List<SptVenueInfo> _listType = null;
        /// <summary>
        /// 场馆数据模型
        /// </summary>
        public SptVenueInfo _modelType = null;
        /// <summary>
        /// 当前窗体状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.添加;
        /// <summary>
        /// Business object that SaveData uses to persist _model: Add in add mode, Update in edit
        /// mode.
        /// </summary>
        private BLLSptVenueMainTain _BLLModel = BLLSptVenueMainTain.GetInstance();

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSptVenueMaintain01()
        {
            InitializeComponent();

            this.Load += HTFrm_Load;

            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htButtonNormalBrowVenue.Click += htButtonNormalBrowVenue_Click;
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            htTextBoxVenue.Text = "";
            // The defaults cover one day: today at 00:00 to tomorrow at 00:00. Edit mode
            // overwrites both below.
            htDateTimePickerStartTime.Value = DateTime.Now.Date;
            htDateTimePickerEndTime.Value = DateTime.Now.Date.AddDays(1);
            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.添加)
            {
                SetFrmImageTitle("添加场馆维护");

                // The new record gets its identity here, so each Load in add mode produces a
                // different SysID.
                _model = new SptVenueMainTainInfo();
                _model.SysID = Guid.NewGuid();
 
                // A venue preselected by the caller is kept in _modelType and shown, so saving
                // needs no trip through the picker.
                if (_modelType != null)
                {
                    htTextBoxVenue.Text = _modelType.VenueName;
                }
                // Focus only takes effect on a visible control, so the form is shown before a text
                // box is focused.
                this.Show();
                htTextBoxVenue.Focus();
            }

            if (_WinStatus == WinStatus.编辑)
            {
                SetFrmImageTitle("修改场馆维护");

                if (_model != null)
                {
                    // Requires _listType to be non-null. If no venue matches _model.Venue,
                    // _modelType becomes null and SaveData refuses to save until a venue is picked
                    // again.
                    _modelType = _listType.FirstOrDefault(a => a.SysID == _model.Venue);
                    htTextBoxVenue.Text = _model.VenueName;
                    htTextBoxShowTitle.Text = _model.ShowTitle;
                    // StartTime and EndTime are nullable; reading Value on a record with either
                    // one unset throws InvalidOperationException.
                    htDateTimePickerStartTime.Value = _model.StartTime.Value;
                    htDateTimePickerEndTime.Value = _model.EndTime.Value;

                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxShowTitle.Focus();
            }
        }
        #endregion

        #region 窗体事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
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

        #region 业务
        /// <summary>
        /// 浏览场馆
        /// </summary>
        private void BrowVenue()
        {
            HTFrmBrowVenue frm = new HTFrmBrowVenue();
            frm._listModel = _listType;
            // On cancel nothing changes, so the previous venue and text are kept.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelType = frm._model;
                htTextBoxVenue.Text = _modelType.VenueName;
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string sMsg = "";

            this.WriteMsg("");

            // In edit mode the text can hold the stored venue name even when the lookup found no
            // venue, so checking _modelType as well blocks that case.
            if (htTextBoxVenue.Text.Trim() == "" || _modelType == null)
            {
                sMsg = "场馆名称不能为空！";
                this.WriteMsg(sMsg);
                return false;
            }

            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.ShowTitle = htTextBoxShowTitle.Text;
            // The venue fields come from _modelType, not from the text box, so the record stores
            // the id and names of the venue actually selected.
            _model.Venue = _modelType.SysID;
            _model.VenueName = _modelType.VenueName;
            _model.VenueType = _modelType.VenueType;
            _model.VenueTypeName = _modelType.VenueTypeName;
            _model.StartTime = htDateTimePickerStartTime.Value;
            _model.EndTime = htDateTimePickerEndTime.Value;
            _model.Remark = htTextBoxRemark.Text;

            // Creation fields and the Part id are set only when adding, so an update keeps the
            // values the record was loaded with. Guid.Parse requires gsPartSysID to hold a GUID
            // string.
            if (_WinStatus == WinStatus.添加)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            try
            {
                if (_WinStatus == WinStatus.添加)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.编辑)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                // A failure from the business object is shown through WriteMsg and returns false,
                // so the save handler leaves the dialog open for another try.
                sMsg = ex.Message;
                this.WriteMsg(sMsg);
                return false;
            }
            return true;
        }
        #endregion
    }
}
