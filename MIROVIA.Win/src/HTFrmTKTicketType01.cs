/*
 * Edits a single ticket type record in add or modify mode, chosen by _WinStatus before the form
 * loads. The caller supplies _listModel, _listVenue and, for modify, the _model to edit. The Load
 * event runs InitWin, which either prepares a new record with a fresh Guid or copies the existing
 * record's values into the text boxes. The venue box is read-only, so the venue comes from the
 * modify-mode lookup or the browse dialog, both of which set _modelVenue. Saving validates the
 * input, copies the form values and the venue's fields into _model, and passes the record to the
 * business layer's Add or Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// 门票类型信息管理
    /// </summary>
    public partial class HTFrmTKTicketType01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Record being edited; in modify mode the caller must set it before the form loads, while
        /// in add mode InitWin replaces it with a new record.
        /// </summary>
        public TKTicketTypeInfo _model;
        /// <summary>
        /// Defaults to Add; InitWin and SaveData handle only Add and Modify.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        /// <summary>
        /// Existing ticket types; only its Count is read, to place a new record after them.
        /// </summary>
        public List<TKTicketTypeInfo> _listModel;
        BLLTKTicketType _BLLModel = BLLTKTicketType.GetInstance();
        /// <summary>
        /// Selected venue; SaveData refuses to save while it is null.
        /// </summary>
        public SptVenueInfo _modelVenue = null;
        /// <summary>
        /// Venue list from the caller, searched in modify mode and handed to the browse dialog.
        /// </summary>
        public List<SptVenueInfo> _listVenue = null;

        public HTFrmTKTicketType01()
        {
            InitializeComponent();
            this.Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htButtonNormalBrowVenue.Click += htButtonNormalBrowVenue_Click;
        }
        private void InitWin()
        {
            htTextBoxTicketTypeName.Text = "";
            htTextBoxRemark.Text = "";
            if (_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加门票类型", null);
                _model = new TKTicketTypeInfo();
                _model.SysID = Guid.NewGuid();
                this.Show();
                htTextBoxTicketTypeName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {
                this.SetFrmImageTitle("修改门票类型", null);
                if (_model != null)
                {
                    htTextBoxTicketTypeName.Text = _model.TicketTypeName;
                    // Matches the record's Venue id against _listVenue; if nothing matches,
                    // _modelVenue becomes null, the box shows empty and saving asks for a venue.
                    _modelVenue = _listVenue.FirstOrDefault((a) => { return a.SysID == _model.Venue; });
                    htTextBoxVenue.Text = _modelVenue != null ? _modelVenue.VenueName : "";
                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxTicketTypeName.Focus();
            }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private void BrowVenue()
        {
            HTFrmBrowVenue frmBrowVenue = new HTFrmBrowVenue();
            frmBrowVenue._listModel = _listVenue;
            // Cancelling the dialog keeps the previous selection and box text unchanged.
            if (frmBrowVenue.ShowDialog() == DialogResult.OK)
            {
                _modelVenue = frmBrowVenue._model;
                htTextBoxVenue.Text = _modelVenue.VenueName;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            #region 检查
            //输出
            String strMsg = "";
            this.WriteMsg("", false);
            // Blank or whitespace-only names are rejected, but the name is stored below as typed,
            // including any surrounding spaces.
            if (htTextBoxTicketTypeName.Text.Trim() == "")
            {
                strMsg = "门票类型名称不能为空！";
                this.WriteMsg(strMsg, false);
                return false;
            }
            if (_modelVenue == null)
            {
                strMsg = "对应场馆不能为空！";
                this.WriteMsg(strMsg, false);
                return false;
            }
            #endregion

            #region 取得基本信息
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.TicketTypeName = htTextBoxTicketTypeName.Text;
            // The venue's id, name and type fields are copied onto the record, so the record
            // carries the venue details itself.
            _model.Venue = _modelVenue.SysID;
            _model.VenueName = _modelVenue.VenueName;
            _model.VenueType = _modelVenue.VenueType;
            _model.VenueTypeName = _modelVenue.VenueTypeName;
            _model.Remark = htTextBoxRemark.Text;
            if (_WinStatus == WinStatus.Add)
            {
                //添加时添加
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // A new record goes after the existing ones: with 3 types in _listModel it gets
                // ShowIndex 4.
                _model.ShowIndex = (_listModel.Count + 1);

                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
            #endregion

            //添加或修改信息
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    //添加
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Modify)
                {
                    //修改
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                // A failure in Add or Update is shown as a message and returns false, so the form
                // stays open with the entered values.
                strMsg = ex.Message;
                this.WriteMsg(strMsg, false);
                return false;
            }
            return true;
        }
     
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult.OK only after a successful save; a failed check or
            // save leaves it open.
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
    }
}
