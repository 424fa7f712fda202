/*
 * Creates or edits one field record that belongs to a section. The caller must set _WinStatus,
 * _listType, _listModel and either _model or _modelType before the form loads, because InitWin
 * reads them in the Load handler. InitWin resets the inputs, then either builds a new record with
 * a fresh Guid or shows the existing _model's values. The browse button lets the user pick a
 * different section from _listType. On save, SaveData validates the inputs, copies them and the
 * chosen section into _model, and sends it to the business layer's Add or Update; only success
 * closes the dialog with OK.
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
    public partial class HTFrmRPSectionField01 : HTBaseWinShow01
    {
        /// <summary>
        /// In create mode, only the count of this list is read, to give the new field its
        /// ShowIndex, so it must be non-null then.
        /// </summary>
        public List<RPSectionFieldInfo> _listModel;
        public RPSectionFieldInfo _model;

        /// <summary>
        /// Sections the user may choose from; used both for the lookup in modify mode and as the
        /// picker's list.
        /// </summary>
        public List<RPSectionInfo> _listType;
        public RPSectionInfo _modelType;

        /// <summary>
        /// Defaults to create mode unless the caller sets Modify before showing the form.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Creat;
        private BLLRPSectionField _BLLModel = BLLRPSectionField.GetInstance();

        public HTFrmRPSectionField01()
        { 
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);

            // The save handler closes the form only when SaveData returns true, so validation
            // failures keep the dialog open.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
        }
        
        /// <summary>
        /// 初始化窗体界面
        /// </summary>
        private void InitWin()
        {
            htTextBoxSection.Text = "";
            htTextBoxFieldName.Text = "";
            htTextBoxFieldAlias.Text = "";
            // Character type is the default choice; in modify mode the stored type overrides it
            // below.
            htRadioButtonFieldType10.Checked = true;
            htRadioButtonFieldType20.Checked = false;
            htRadioButtonFieldType30.Checked = false;
            htRadioButtonFieldType40.Checked = false;
            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.Creat)
            {
                this.SetFrmImageTitle("添加字段", null);
                _model = new RPSectionFieldInfo();
                _model.SysID = System.Guid.NewGuid();
                // With no preselected section the section box stays empty, and SaveData refuses to
                // save until the user picks one.
                if (_modelType != null)
                {
                    _model.Section = _modelType.SysID;
                    _model.SectionName = _modelType.SectionName;
                    _model.SectionAlias = _modelType.SectionAlias;
                    SetType();
                }
                this.Show();
                htTextBoxFieldName.Focus();

            }
            else if (_WinStatus == WinStatus.Modify)
            {
                this.SetFrmImageTitle("修改字段", null);
                if (_model != null)
                {
                    // The record's section must exist in _listType, otherwise First throws and the
                    // form fails to load.
                    _modelType = _listType.Where(a => a.SysID == _model.Section).First();
                    SetType();

                    htTextBoxFieldName.Text = _model.FieldName;
                    htTextBoxFieldAlias.Text = _model.FieldAlias;

                    // A stored type matching none of these leaves the character-type default
                    // checked.
                    if (_model.FieldType == Convert.ToInt32(HTDataFieldType.C))
                    {
                        htRadioButtonFieldType10.Checked = true;
                    }
                    else if (_model.FieldType == Convert.ToInt32(HTDataFieldType.N))
                    {
                        htRadioButtonFieldType20.Checked = true;
                    }
                    else if (_model.FieldType == Convert.ToInt32(HTDataFieldType.D))
                    {
                        htRadioButtonFieldType30.Checked = true;
                    }
                    else if (_model.FieldType == Convert.ToInt32(HTDataFieldType.Date))
                    {
                        htRadioButtonFieldType40.Checked = true;
                    }
                    else if (_model.FieldType == Convert.ToInt32(HTDataFieldType.B))
                    {
                        htRadioButtonFieldType50.Checked = true;
                    }

                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxFieldName.Focus();
            }
        }

        private void SetType()
        {
            // The section alias is followed by the name in brackets, so alias "Head" and name "H1"
            // show "Head[H1]". SaveData treats non-empty text here as proof that a section was
            // chosen.
            htTextBoxSection.Text = _modelType.SectionAlias + "[" + _modelType.SectionName + "]";
        }

        private void BrowData()
        {
            HTFrmBrowRPSection frm = new HTFrmBrowRPSection();
            frm._listModel = _listType;
            // Only an OK result replaces the section; cancelling keeps the previous choice and
            // text.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelType = frm._model;
                SetType();
            }
        }


        #region 保存数据
        public bool SaveData()
        {
            string err = "";
            this.WriteMsg("", false);

            // The box is read-only and filled only by SetType, so passing this check means
            // _modelType is set for the copy below.
            if (htTextBoxSection.Text.Trim() == "")
            {
                err = "单据段不能为空！";
                this.WriteMsg(err, false);
                return false;
            }

            if (htTextBoxFieldName.Text.Trim() == "")
            {
                err = "字段名称不能为空！";
                this.WriteMsg(err, false);
                return false;
            }

            // The modifier and timestamps are stamped on every save, both create and modify.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.Section = _modelType.SysID;
            _model.SectionName = _modelType.SectionName;
            _model.SectionAlias = _modelType.SectionAlias;

            _model.FieldName = htTextBoxFieldName.Text;
            _model.FieldAlias = htTextBoxFieldAlias.Text;

            // If no button is checked, FieldType keeps whatever value _model already had.
            if (htRadioButtonFieldType10.Checked)
            {
                _model.FieldType = Convert.ToInt32(HTDataFieldType.C);
            }
            else if (htRadioButtonFieldType20.Checked)
            {
                _model.FieldType = Convert.ToInt32(HTDataFieldType.N);
            }
            else if (htRadioButtonFieldType30.Checked)
            {
                _model.FieldType = Convert.ToInt32(HTDataFieldType.D);
            }
            else if (htRadioButtonFieldType40.Checked)
            {
                _model.FieldType = Convert.ToInt32(HTDataFieldType.Date);
            }
            else if (htRadioButtonFieldType50.Checked)
            {
                _model.FieldType = Convert.ToInt32(HTDataFieldType.B);
            }

            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.Creat)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // New fields go after the existing ones: with 3 fields in _listModel the new one
                // gets ShowIndex 4.
                _model.ShowIndex = _listModel.Count + 1;
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            // A business-layer error is shown in the form's message area and returns false, so the
            // user can correct the input and retry.
            try
            {
                if (_WinStatus == WinStatus.Creat)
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
                err = ex.Message;
                this.WriteMsg(err, false);
                return false;
            }
            return true;
        }

        #endregion


        #region 窗体事件

        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowData();
        }

        #endregion
    }
 
}
