/*
 * Creates or edits one print template, choosing between the two by _WinStatus. Before the form
 * loads, the caller sets _WinStatus, _listModel and _listType, plus _modelType (for add) or _model
 * (for update); Load then runs InitWin, which clears the inputs and fills them from those fields.
 * The browse button opens a record picker over _listType, and SetType shows the picked record in
 * the read-only box. Save checks the input, copies the control values into _model and passes it to
 * the BLL singleton's Add or Update; on success the form closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Win;
using MIROVIA.BLL;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 票据模板
    /// </summary>
    public partial class HTFrmRPTemplate01 : HTBaseWinShow01
    {
        /// <summary>
        /// Defaults to Add. InitWin and SaveData both branch on it, so it must be set before the
        /// form loads.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        /// <summary>
        /// Existing templates. Add mode reads them to compute ShowIndex and to decide whether the
        /// new template becomes the default for its record.
        /// </summary>
        public List<RPTemplateInfo> _listModel;
        public RPTemplateInfo _model;
        //bll
        private BLLRPTemplate _BLLModel = BLLRPTemplate.GetInstance();

        /// <summary>
        /// Record types offered by the browse dialog, and the list searched for an edited
        /// template's record in Update mode.
        /// </summary>
        public List<RPRecordInfo> _listType;
        public RPRecordInfo _modelType; //关联单据类型

        public HTFrmRPTemplate01()
        {
            // Must run before the handlers are attached, because it creates the controls they are
            // attached to.
            InitializeComponent();

            //Load
            this.Load += new System.EventHandler(HTFrm_Load);
            //Save
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            //浏览
            htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
            htTextBoxRecord.Text = "";
            htTextBoxTemplateName.Text = "";
            htNumericUpDownPrintLeft.Value = 0;
            htNumericUpDownPrintWidth.Value = 0;
            htNumericUpDownPrintNum.Value = 0;
            htTextBoxRemark.Text = "";

            // Add mode gets a fresh model with a new Guid. If the caller preset _modelType, its
            // fields are copied in and shown at once.
            if (_WinStatus == WinStatus.Add)
            {
                SetFrmImageTitle("添加模板", null);
                _model = new RPTemplateInfo();
                _model.SysID = Guid.NewGuid();

                if (_modelType != null)
                {
                    _model.Record = _modelType.SysID;
                    _model.RecordNo = _modelType.RecordNo;
                    _model.RecordName = _modelType.RecordName;
                    this.SetType();
                }

                this.Show();
                htTextBoxTemplateName.Focus();
            }
            else if (_WinStatus == WinStatus.Update)
            {
                SetFrmImageTitle("修改模板", null);
                if (_model != null)
                {
                    // _listType must hold an entry whose SysID equals _model.Record; otherwise
                    // First throws InvalidOperationException.
                    _modelType = _listType.Where(a => a.SysID == _model.Record).First();
                    this.SetType();

                    htTextBoxTemplateName.Text = _model.TemplateName;
                    htNumericUpDownPrintLeft.Value = _model.PrintLeft;
                    htNumericUpDownPrintWidth.Value = _model.PrintWidth;
                    htNumericUpDownPrintNum.Value = _model.PrintNum;
                    htNumericUpDownPrintTail.Value = _model.PrintTail;
                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                htTextBoxTemplateName.Focus();
            }
        }

        /// <summary>
        /// 设置界面显示
        /// </summary>
        private void SetType()
        {
            htTextBoxRecord.Text = _modelType.RecordNoName;
        }

        /// <summary>
        /// 浏览单据
        /// </summary>
        private void BrowData()
        {
            HTFrmBrowRPRecord FrmDialog = new HTFrmBrowRPRecord();
            FrmDialog._listModel = _listType;

            // Only an OK result replaces _modelType, so cancelling keeps the earlier choice.
            if (FrmDialog.ShowDialog() == DialogResult.OK)
            {
                _modelType = FrmDialog._model;
                SetType();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strErr = "";
            WriteMsg("");
            // The box is read-only and only SetType fills it, so empty text means no record type
            // has been chosen yet.
            if (htTextBoxRecord.Text.Trim() == "")
            {
                strErr = "单据不能为空！";
                WriteMsg(strErr);
                return false;
            }

            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.Record = _modelType.SysID;
            _model.RecordNo = _modelType.RecordNo;
            _model.RecordName = _modelType.RecordName;
            _model.TemplateName = htTextBoxTemplateName.Text;
            // The up-down values are decimals capped at 10000 by the designer, so each fits in an
            // int.
            _model.PrintLeft = Convert.ToInt32(htNumericUpDownPrintLeft.Value);
            _model.PrintWidth = Convert.ToInt32(htNumericUpDownPrintWidth.Value);
            _model.PrintNum = Convert.ToInt32(htNumericUpDownPrintNum.Value);
            _model.PrintTail = Convert.ToInt32(htNumericUpDownPrintTail.Value);

            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);           
                // The new template goes after the existing ones: with 3 templates in _listModel,
                // ShowIndex is 4.
                _model.ShowIndex = (_listModel.Count + 1);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;

                // The first template for a record becomes its default. Example: if no entry in
                // _listModel has this Record, IsDefault is set to true.
                if (_listModel.Where(a => a.Record == _model.Record).Count() == 0)
                {
                    _model.IsDefault = true;
                }
            }

            // Any exception from the BLL is shown through WriteMsg and turned into false, so the
            // form stays open for another try.
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Update)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr);
                return false;
            }

            return true;
        }

        #region "事件"
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a save succeeds; on failure the message from
            // SaveData stays visible.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowData();
        }

        #endregion

    }
}
