/*
 * Edits one report section record in a dialog, either creating a new one or changing an existing
 * one, as chosen by _WinStatus. The caller sets _WinStatus, _model and _listModel before the form
 * loads; on load InitWin clears the inputs and, in Update mode, fills them from _model. The save
 * button calls SaveData, which validates the name, copies the inputs into _model, and passes it to
 * the business layer's Add or Update. Only a successful save closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmRPSection01 : HTBaseWinShow01
    {
        #region 1 构造方法 =================================

        public HTFrmRPSection01()
        {
            InitializeComponent();
            // Load, not the constructor, runs InitWin, so fields the caller assigns after
            // construction are already in place when the inputs are filled.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click+=new EventHandler(htButtonNormalSave_Click);
        }

        #endregion

        #region 2 属性 =====================================

        /// <summary>
        /// 界面状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;


        /// <summary>
        /// 当前活动的表
        /// </summary>
        private BLLRPSection _BLLModel = BLLRPSection.GetInstance();



        /// <summary>
        /// 要修改的那一行对应的对象
        /// </summary>
        public RPSectionInfo _model;

        /// <summary>
        /// _listModel
        /// </summary>
        public List<RPSectionInfo> _listModel;
        
        #endregion

        #region 3 私有方法 ===================================

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
            // Inputs are reset first, so in Update mode with a null _model the form shows empty
            // fields and the Data option.
            htTextBoxSectionName.Text = "";
            htTextBoxSectionAlias.Text = "";
            htRadioButtonData.Checked = true;
            htRadioButtonSpace.Checked = false;
            htTextBoxSQL.Text = "";
            htTextBoxSQLExt.Text = "";
            htTextBoxRemark.Text = "";
            // If _WinStatus is neither Add nor Update, the inputs are only cleared and Show and
            // Focus are not called here.
            if (_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加段");
                _model = new RPSectionInfo();
                // A new key is made once per load, so repeated failed save attempts keep the same
                // SysID.
                _model.SysID=Guid.NewGuid();
                this.Show();
                htTextBoxSectionName.Focus();
            }
            else if (_WinStatus == WinStatus.Update)
            {
                this.SetFrmImageTitle("修改段");
                if (_model != null)
                {
                    htTextBoxSectionName.Text = _model.SectionName;
                    htTextBoxSectionAlias.Text = _model.SectionAlias;
                    // Any stored type other than Data selects the Space option.
                    if (_model.SectionType == Convert.ToInt32(HTRecordPrintSectionType.Data))
                    {
                        htRadioButtonData.Checked = true;
                    }
                    else
                    {
                        htRadioButtonSpace.Checked = true;
                    }
                    htTextBoxSQL.Text = _model.ExecSQL;
                    htTextBoxSQLExt.Text = _model.ExecSQLExt;
                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxSectionName.Focus();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strMsg = "";
            this.WriteMsg("");

            // Whitespace-only names are rejected, but the untrimmed text is saved, so " abc " is
            // stored with its spaces.
            if (htTextBoxSectionName.Text.Trim() == "")
            {
                strMsg = "段名称不能为空！";
                this.WriteMsg(strMsg, false);
                return false;
            }

            // Defaults to Data, so if neither option is checked the section is saved as Data.
            int iSType = Convert.ToInt32(HTRecordPrintSectionType.Data);
            if (htRadioButtonData.Checked == true)
            {
                iSType = Convert.ToInt32(HTRecordPrintSectionType.Data);
            }
            else if (htRadioButtonSpace.Checked == true)
            {
                iSType = Convert.ToInt32(HTRecordPrintSectionType.Space);
            }

            // In Update mode, _model must have been set by the caller, since it is written to
            // without a null check.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.SectionName = htTextBoxSectionName.Text;
            _model.SectionAlias = htTextBoxSectionAlias.Text;
            _model.SectionType = iSType;
            _model.ExecSQL = htTextBoxSQL.Text;
            _model.ExecSQLExt = htTextBoxSQLExt.Text;
            _model.Remark = htTextBoxRemark.Text;
            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // New sections go to the end of the order; with 3 sections in _listModel the new
                // one gets ShowIndex 4. _listModel must be set before saving in Add mode.
                _model.ShowIndex = _listModel.Count + 1;
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }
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
                // A failed Add or Update shows the exception message and returns false, so the
                // dialog stays open for another try.
                strMsg = ex.Message;
                this.WriteMsg(strMsg, false);
                return false;
            }
            return true;
        }
        #endregion

        #region 3 事件 =====================================

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK; ;
                this.Close();
            }
        }
        #endregion
    }
}
