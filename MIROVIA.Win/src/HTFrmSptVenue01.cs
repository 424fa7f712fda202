/*
 * Edits one venue record in a dialog, either a new one or an existing one, depending on
 * _WinStatus. Before showing the form, the caller sets _WinStatus, _model, _listModel and
 * _listType. Loading runs InitWin to fill the controls, and the browse button opens a venue-type
 * picker that stores the chosen type in _modelType. The save button runs SaveData, which validates
 * the input, copies control values into _model and passes it to BLLSptVenue's Add or Update. On
 * success the dialog closes with OK, so the caller can read _model back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.IO;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenue01 : HTBaseWinShow01
    {  
        #region 变量定义

        /// 获取DataGridView数据源
        /// 本窗体传出的实体对象，本窗体新增时，需要写_model.SysID = Guid.NewGuid()
        public List<SptVenueInfo> _listModel;
        /// <summary>
        /// Record being edited; in Create mode InitWin replaces it with a fresh instance holding a
        /// new SysID, while in Modify mode the caller must supply it.
        /// </summary>
        public SptVenueInfo _model;

        /// <summary>
        /// Venue types offered by the picker; in Modify mode InitWin also looks up the record's
        /// type here, so this must be set before the form loads.
        /// </summary>
        public List<SptVenueTypeInfo> _listType;
        /// <summary>
        /// Currently selected type; the read-only type text box is filled only from this, so a
        /// non-empty type text means this is set.
        /// </summary>
        public SptVenueTypeInfo _modelType;

        //窗体上控件状态，初始化为新增
        public WinStatus _WinStatus = WinStatus.Create;
        BLLSptVenue _BLLModel = BLLSptVenue.GetInstance();
        #endregion


        #region 窗体初始化
        public HTFrmSptVenue01()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            htTextBoxVenueName.Text = "";
            htTextBoxVenueType.Text = "";
            htCheckBoxIsActive.Checked = true;

            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.Create)
            {
                SetFrmImageTitle("添加场馆", null);
                _model = new SptVenueInfo();
                _model.SysID = Guid.NewGuid();

                // A _modelType preset by the caller pre-fills the type box for a new record.
                if (_modelType != null)
                {
                    htTextBoxVenueType.Text = _modelType.VenueTypeName;
                }

                Show();
                htTextBoxVenueName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改场馆", null);
                if (_model != null)
                {
                    // Resolves the stored type id to its list entry; if none matches, the type box
                    // stays empty and SaveData refuses to save until a type is picked.
                    _modelType=_listType.FirstOrDefault(a => a.SysID == _model.VenueType);

                    htTextBoxVenueName.Text = _model.VenueName;
                    htTextBoxVenueType.Text = _modelType != null ? _modelType.VenueTypeName : "";
                    htCheckBoxIsActive.Checked = _model.IsActive;

                    htTextBoxRemark.Text = _model.Remark;
                }

                Show();
                htTextBoxVenueName.Focus();
            }
        }

        private void BrowVenueType()
        {
            HTFrmBrowVenueType winBrow = new HTFrmBrowVenueType();
            winBrow._listModel = _listType;
            // Only an OK result changes the selection; cancelling keeps the previous type.
            if (winBrow.ShowDialog() == DialogResult.OK)
            {
                _modelType = winBrow._model; 
                htTextBoxVenueType.Text = _modelType.VenueTypeName;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            //保存前验证
            string strMsg = "";
            // Clears any earlier message before validating.
            WriteMsg("", false);
           
            #region 窗体上验证
            //为空判断
            if (htTextBoxVenueName.Text.Trim() == "")
            {
                strMsg = "场馆名称不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }
            // Because the type box is read-only and filled only from _modelType, this check also
            // ensures _modelType is not null before it is read below.
            if (htTextBoxVenueType.Text.Trim() == "")
            {
                strMsg = "场馆类型不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }

            #endregion



            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.VenueType=_modelType.SysID;
            _model.VenueTypeName = _modelType.VenueTypeName;
            _model.VenueName = htTextBoxVenueName.Text;
            _model.IsActive = htCheckBoxIsActive.Checked;

            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.Create)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // New records go to the end of the order: with 4 venues in _listModel, ShowIndex
                // becomes 5, so _listModel must be set in Create mode.
                _model.ShowIndex = _listModel.Count + 1;
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
           
            #region 保存
            // Any exception from the business layer is shown as a message and keeps the form open
            // with the user's input intact.
            try
            {
                if (_WinStatus == WinStatus.Create)//添加模式
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus ==WinStatus.Modify)//修改
                {
                    _BLLModel.Update(_model);
                }

            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, false);
                return false;
            }
            #endregion

            return true;
        }
        #endregion

        #region 控件事件

        #region 窗体通用事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {            
            if (SaveData())
            {
                // OK tells the code that opened the dialog that the record was saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowVenueType();
        }
        #endregion
    }
}
