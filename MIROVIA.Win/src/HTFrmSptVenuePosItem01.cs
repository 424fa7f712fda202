/*
 * Edits one venue consumption record in a modal form, creating it or amending it according to
 * _WinStatus. Before showing the form, the caller fills the lookup lists and, when amending,
 * _model. Load runs InitWin, which resets every control and then, when amending, fills them from
 * _model by matching its Guids against those lists. The browse buttons open picker dialogs that
 * store the chosen entry in the matching _model* field. Save runs SaveData, which validates,
 * copies the control values into _model and calls Add or Update, then closes with OK on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenuePosItem01 : MIROVIA.Controls.HTBaseWinShow01
    {

        /// <summary>
        /// Picks the add or amend path in both InitWin and SaveData, so set it before the form
        /// loads; a value other than toAdd or toAmend matches neither branch.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.toAdd;

        /// <summary>
        /// Shared business-layer instance, used only by SaveData to write the record.
        /// </summary>
        private BLLSptVenuePos _BLLModel = MIROVIA.BLL.BLLSptVenuePos.GetInstance();

        /// <summary>
        /// In add mode its Count sets the new record's ShowIndex, so it must be non-null before
        /// saving a new entry.
        /// </summary>
        public List<SptVenuePosInfo> _listModel;
        /// <summary>
        /// In add mode InitWin replaces this with a fresh instance; in amend mode the caller
        /// supplies it and SaveData writes the edits back into that same object.
        /// </summary>
        public SptVenuePosInfo _model;

        /// <summary>
        /// Serves both the amend-mode lookup by Guid and the list shown in the venue-type picker.
        /// </summary>
        public List<SptVenueTypeInfo> _listType;
        /// <summary>
        /// Current venue type; SaveData reads its SysID and name, and a value preset by the caller
        /// in add mode is shown at load.
        /// </summary>
        public SptVenueTypeInfo _modelType;

        /// <summary>
        /// Each list/selection pair below follows the same pattern for one item kind; the selection
        /// is the current pick, and SaveData requires it only for the kind whose radio is checked.
        /// </summary>
        public List<SptHandCardTypeInfo> _listHandCardType;
        public SptHandCardTypeInfo _modelHandCardType;

        public List<TKTicketInfo> _listTicket;
        public TKTicketInfo _modelTicket;

        public List<MngAppInfo> _listApp;
        public MngAppInfo _modelApp;

        public List<TRCourseInfo> _listCourse;
        public TRCourseInfo _modelCourse;

        /// <summary>
        /// The handlers are attached after InitializeComponent because the control fields are null
        /// until it creates them.
        /// </summary>
        public HTFrmSptVenuePosItem01()
        {
            InitializeComponent();

            // 控件事件 
            this.Load += new System.EventHandler(this.HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            this.htButtonNormalBrowVenueType.Click += new EventHandler(htButtonNormalBrowVenueType_Click);
            this.htButtonNormalBrowHandCardType.Click += new EventHandler(htButtonNormalBrowHandCardType_Click);
            this.htButtonNormalBrowTicket.Click += new EventHandler(htButtonNormalBrowTicket_Click);
            this.htButtonNormalBrowEmpApp.Click += new EventHandler(htButtonNormalBrowEmpApp_Click);
            this.htButtonNormalBrowTrainCourse.Click += new EventHandler(htButtonNormalBrowTrainCourse_Click);

            this.htRadioButtonItemTypeHandCardType.CheckedChanged += new EventHandler(htRadioButtonItemTypeHandCardType_CheckedChanged);
            this.htRadioButtonItemTypeTicket.CheckedChanged += new EventHandler(htRadioButtonItemTypeTicket_CheckedChanged);
            this.htRadioButtonItemTypeEmpApp.CheckedChanged += new EventHandler(htRadioButtonItemTypeEmpApp_CheckedChanged);
            this.htRadioButtonItemTypeTrainCourse.CheckedChanged += new EventHandler(htRadioButtonItemTypeTrainCourse_CheckedChanged);
        }

        /// <summary>
        /// Resets every control to the add-mode defaults first (charge value 1, daily limit 1,
        /// entry charging, card swipe, hand-card kind with only its row enabled), and only then
        /// applies the amend values over them.
        /// </summary>
        private void InitWin()
        {

            htTextBoxVenueType.Text = "";

            htNumericUpDownPosValue.Value =1;
            htNumericUpDownPosLimit.Value =1;

            htRadioButtonInOutType10.Checked = true;
            htRadioButtonInOutType20.Checked = false;

            htRadioButtonUseType10.Checked = true;
            htRadioButtonUseType20.Checked = false;


            htRadioButtonItemTypeHandCardType.Checked = true;
            htRadioButtonItemTypeTicket.Checked = false;
            htRadioButtonItemTypeEmpApp.Checked = false;
            htRadioButtonItemTypeTrainCourse.Checked = false;

            htTextBoxHandCardType.Text = "";
            htTextBoxTicket.Text = "";
            htTextBoxEmpApp.Text = "";
            htTextBoxTrainCourse.Text = "";
            htTextBoxRemark.Text = "";

            htTextBoxHandCardType.Enabled = true;
            htTextBoxTicket.Enabled = false;
            htTextBoxEmpApp.Enabled = false;
            htTextBoxTrainCourse.Enabled = false;

            htButtonNormalBrowHandCardType.Enabled = true;
            htButtonNormalBrowTicket.Enabled = false;
            htButtonNormalBrowEmpApp.Enabled = false;
            htButtonNormalBrowTrainCourse.Enabled = false;

            // Add mode starts a new record with its own Guid, so each load in this mode yields a
            // distinct SysID.
            if (this._WinStatus == Model.WinStatus.toAdd)
            {
                SetFrmImageTitle("添加场馆消费方式", null);

                this._model = new SptVenuePosInfo();
                this._model.SysID = Guid.NewGuid();

                if (_modelType != null)
                {
                    htTextBoxVenueType.Text=this._modelType.VenueTypeName;
                }

                // The form is shown before focusing because a control can only take focus once it
                // is visible.
                this.Show();
                this.htNumericUpDownPosValue.Focus();
            }

            else if (this._WinStatus == Model.WinStatus.toAmend)
            {
                SetFrmImageTitle("修改场馆消费方式", null);

                if (_model != null)
                {
                    // FirstOrDefault gives null when no entry has that SysID, and the next line
                    // reads its name, so _listType must contain the record's venue type.
                    this._modelType = _listType.FirstOrDefault(a => a.SysID == _model.VenueType);
                    htTextBoxVenueType.Text = _modelType.VenueTypeName;

                    // Assigning a value outside the control's range (Maximum is 100000 in the
                    // designer) throws, so stored values must fit.
                    htNumericUpDownPosValue.Value = _model.PosValue;
                    htNumericUpDownPosLimit.Value = _model.PosLimit;
                    
                    // Any value other than In shows as exit charging. In the same way, any
                    // UseType other than SwingCard shows as card-retain.
                    if (_model.InOutType == Convert.ToInt32(HTVenueInOutType.In))
                    {
                        htRadioButtonInOutType10.Checked = true;
                    }
                    else
                    {
                        htRadioButtonInOutType20.Checked = true;
                    }
                    if (_model.UseType == Convert.ToInt32(HTVenueEntryUseType.SwingCard))
                    {
                        htRadioButtonUseType10.Checked = true;
                    }
                    else
                    {
                        htRadioButtonUseType20.Checked = true;
                    }

                    // Checking the matching radio raises its CheckedChanged, which enables that
                    // kind's box and browse button. Each lookup list must contain ItemValue for
                    // the same reason as the venue type. An ItemType matching none of the four
                    // keeps the hand-card default from the reset above.
                    if (_model.ItemType == Convert.ToInt32(HTVenueItemType.HandCardType))
                    {
                        this._modelHandCardType = _listHandCardType.FirstOrDefault(a => a.SysID == _model.ItemValue);

                        htRadioButtonItemTypeHandCardType.Checked = true;
                        htTextBoxHandCardType.Text = _modelHandCardType.CardTypeName;
                    }
                    else if (_model.ItemType == Convert.ToInt32(HTVenueItemType.Ticket))
                    {
                        this._modelTicket = _listTicket.FirstOrDefault(a => a.SysID == _model.ItemValue);

                        htRadioButtonItemTypeTicket.Checked = true;
                        htTextBoxTicket.Text = _modelTicket.TicketName;
                    }
                    else if (_model.ItemType == Convert.ToInt32(HTVenueItemType.SysApp))
                    {
                        this._modelApp = _listApp.FirstOrDefault(a => a.SysID == _model.ItemValue);

                        htRadioButtonItemTypeEmpApp.Checked = true;
                        htTextBoxEmpApp.Text = _modelApp.AppName;
                    }
                    else if (_model.ItemType == Convert.ToInt32(HTVenueItemType.TrainCourse))
                    {
                        this._modelCourse = _listCourse.FirstOrDefault(a => a.SysID == _model.ItemValue);

                        htRadioButtonItemTypeTrainCourse.Checked = true;
                        htTextBoxTrainCourse.Text = _modelCourse.CourseName;
                    }

                    // Unlike the add path, the venue-type and item selections here come from the
                    // lists rather than from the caller.
                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                this.htNumericUpDownPosValue.Focus();
            }
        }

        /// <summary>
        /// The picker gets this form's list; only an OK result replaces the selection, so
        /// cancelling keeps the previous pick and text.
        /// </summary>
        private void BrowVenueType()
        {
            HTFrmBrowVenueType frm = new HTFrmBrowVenueType();
            frm._listModel = this._listType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelType = frm._model;
                htTextBoxVenueType.Text = _modelType.VenueTypeName;
            }

        }

        /// <summary>
        /// Same picker pattern for hand-card types; the read-only text box is filled only from the
        /// chosen entry.
        /// </summary>
        private void BrowHandCardType()
        {
            HTFrmBrowHandCardType frm = new HTFrmBrowHandCardType();
            frm._listModel = this._listHandCardType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelHandCardType = frm._model;
                htTextBoxHandCardType.Text = _modelHandCardType.CardTypeName;
            }
        }

        /// <summary>
        /// Same picker pattern for tickets.
        /// </summary>
        private void BrowTicket()
        {
            HTFrmBrowTicket frm = new HTFrmBrowTicket();
            frm._listModel = this._listTicket;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelTicket = frm._model;
                htTextBoxTicket.Text = _modelTicket.TicketName;
            }
        }

        /// <summary>
        /// Same picker pattern for system applications.
        /// </summary>
        private void BrowApp()
        {
            HTFrmBrowApp frm = new HTFrmBrowApp();
            frm._listModel = this._listApp;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelApp = frm._model;
                this.htTextBoxEmpApp.Text = _modelApp.AppName;
            }
        }


        /// <summary>
        /// Same picker pattern for training courses.
        /// </summary>
        private void BrowCourse()
        {
            HTFrmBrowCourse frm = new HTFrmBrowCourse();
            frm._listModel = this._listCourse;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelCourse = frm._model;
                htTextBoxTrainCourse.Text = _modelCourse.CourseName;
            }
        }



        /// <summary>
        /// Returns false at the first failed check, after showing its message, and leaves _model
        /// untouched on those paths; true means the business layer accepted the write.
        /// </summary>
        public bool SaveData()
        {
            string strWarning = "";
            // Clears any message left by an earlier save attempt.
            this.WriteMsg("", false);

            // The venue-type box is read-only and filled only from _modelType, so non-empty text
            // means a venue type has been chosen.
            if (this.htTextBoxVenueType.Text.Trim() == "")
            {
                strWarning = "场馆类型不能为空！"; this.WriteMsg(strWarning, false);
                return false;
            }

            // The four radios share one group box, so at most one of the blocks below runs and
            // overwrites these defaults.
            int nItemType=Convert.ToInt32(HTVenueItemType.HandCardType);
            string strItemValue = "";
            string strItemValueName = "";

            if (this.htRadioButtonItemTypeHandCardType.Checked)
            {
                if (_modelHandCardType == null)
                {
                    strWarning = "手牌类型不能为空！"; this.WriteMsg(strWarning, false);
                    return false;
                }

                nItemType = Convert.ToInt32(HTVenueItemType.HandCardType);
                // The Guid travels as text and is parsed back into ItemValue further down.
                strItemValue = _modelHandCardType.SysID.ToString();
                strItemValueName = _modelHandCardType.CardTypeName;
            }

            if (this.htRadioButtonItemTypeTicket.Checked)
            {
                if (_modelTicket == null)
                {
                    strWarning = "门票不能为空！"; this.WriteMsg(strWarning, false);
                    return false;
                }

                nItemType = Convert.ToInt32(HTVenueItemType.Ticket);
                strItemValue = _modelTicket.SysID.ToString();
                strItemValueName = _modelTicket.TicketName;
            }

            if (this.htRadioButtonItemTypeEmpApp.Checked)
            {
                if (_modelApp == null)
                {
                    strWarning = "系统应用不能为空！"; this.WriteMsg(strWarning, false);
                    return false;
                }

                nItemType = Convert.ToInt32(HTVenueItemType.SysApp);
                strItemValue = _modelApp.SysID.ToString();
                strItemValueName = _modelApp.AppName;
            }

            if (this.htRadioButtonItemTypeTrainCourse.Checked)
            {
                if (_modelCourse == null)
                {
                    strWarning = "培训课程不能为空！"; this.WriteMsg(strWarning, false);
                    return false;
                }

                nItemType = Convert.ToInt32(HTVenueItemType.TrainCourse);
                strItemValue = _modelCourse.SysID.ToString();
                strItemValueName = _modelCourse.CourseName;
            }

            // Any state other than the entry radio being checked is stored as exit charging.
            int nInType = Convert.ToInt32(HTVenueInOutType.In);
            if (this.htRadioButtonInOutType10.Checked)
            {
                nInType = Convert.ToInt32(HTVenueInOutType.In);
            }
            else
            {
                nInType = Convert.ToInt32(HTVenueInOutType.Out);
            }


            // Likewise, anything but the swipe radio is stored as card-retain.
            int nUseType = Convert.ToInt32(HTVenueEntryUseType.SwingCard);
            if (this.htRadioButtonUseType10.Checked)
            {
                nUseType = Convert.ToInt32(HTVenueEntryUseType.SwingCard);
            }
            else
            {
                nUseType = Convert.ToInt32(HTVenueEntryUseType.SwallowCard);
            }

            // Modifier and timestamps are written on every save; the creation fields below are set
            // only in add mode.
            this._model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            this._model.ModifyDay = DateTime.Now;
            this._model.RowUDTime = DateTime.Now;
            
            this._model.VenueType = this._modelType.SysID;
            this._model.VenueTypeName = this._modelType.VenueTypeName;

            // PosValue keeps the two decimal places the control allows, while the limit control
            // has none, so converting it to int drops no fraction.
            this._model.PosValue = this.htNumericUpDownPosValue.Value;
            this._model.PosLimit = Convert.ToInt32(this.htNumericUpDownPosLimit.Value);

            this._model.InOutType = nInType;
            this._model.UseType = nUseType;
            this._model.ItemType = nItemType;

            this._model.ItemValue = Guid.Parse(strItemValue);
            this._model.ItemValueName = strItemValueName;

            this._model.Remark = this.htTextBoxRemark.Text;

            if (this._WinStatus == Model.WinStatus.toAdd)
            {
                // New rows get ShowIndex one past the current count, so with 5 existing records
                // the new one gets 6.
                this._model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                this._model.ShowIndex = this._listModel.Count + 1;
                // The global part id must hold a Guid string for this parse to succeed.
                this._model.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                this._model.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                this._model.CreateDay = DateTime.Now;
            }


            // Only the business-layer call is guarded; its exception message is shown and false
            // returned, keeping the form open. _model has already been changed above, so a failed
            // save still leaves the edited values in it.
            try
            {
                if (this._WinStatus == Model.WinStatus.toAdd)
                {
                    this._BLLModel.Add(this._model);
                }
                else if (this._WinStatus == Model.WinStatus.toAmend)
                {
                    this._BLLModel.Update(this._model);
                }

            }
            catch (Exception e2)
            {
                strWarning = e2.Message; this.WriteMsg(strWarning, false);
                return false;
            }

            return true;
        }


        #region -----控件事件-----

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// DialogResult is set to OK only after a successful save, so the caller can tell a save
        /// from a cancel.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Unchecking a radio also raises CheckedChanged, so each of these four handlers disables
        /// the row being left and enables the row being chosen.
        /// </summary>
        private void htRadioButtonItemTypeTrainCourse_CheckedChanged(object sender, EventArgs e)
        {
            this.htTextBoxTrainCourse.Enabled = this.htRadioButtonItemTypeTrainCourse.Checked;
            this.htButtonNormalBrowTrainCourse.Enabled = this.htRadioButtonItemTypeTrainCourse.Checked;
        }

        private void htRadioButtonItemTypeEmpApp_CheckedChanged(object sender, EventArgs e)
        {
            this.htTextBoxEmpApp.Enabled = this.htRadioButtonItemTypeEmpApp.Checked;
            this.htButtonNormalBrowEmpApp.Enabled = this.htRadioButtonItemTypeEmpApp.Checked;
        }

        private void htRadioButtonItemTypeTicket_CheckedChanged(object sender, EventArgs e)
        {
            this.htTextBoxTicket.Enabled = this.htRadioButtonItemTypeTicket.Checked;
            this.htButtonNormalBrowTicket.Enabled = this.htRadioButtonItemTypeTicket.Checked;
        }

        private void htRadioButtonItemTypeHandCardType_CheckedChanged(object sender, EventArgs e)
        {
            this.htTextBoxHandCardType.Enabled = this.htRadioButtonItemTypeHandCardType.Checked;
            this.htButtonNormalBrowHandCardType.Enabled = this.htRadioButtonItemTypeHandCardType.Checked;
        }

        /// <summary>
        /// Each browse button delegates to its picker method above.
        /// </summary>
        private void htButtonNormalBrowVenueType_Click(object sender, EventArgs e)
        {
            BrowVenueType();
        }

        private void htButtonNormalBrowHandCardType_Click(object sender, EventArgs e)
        {
            BrowHandCardType();
        }

        private void htButtonNormalBrowTicket_Click(object sender, EventArgs e)
        {
            BrowTicket();
        }

        private void htButtonNormalBrowEmpApp_Click(object sender, EventArgs e)
        {
            BrowApp();
        }


        private void htButtonNormalBrowTrainCourse_Click(object sender, EventArgs e)
        {
            BrowCourse();
        }


        #endregion
    }
}
