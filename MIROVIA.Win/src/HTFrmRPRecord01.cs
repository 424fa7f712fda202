/*
 * Add-or-edit dialog for one record: the caller sets _WinStatus, and also _model when editing or
 * _listModel when adding, then shows the form. On load, InitWin clears the three text boxes and
 * sets the title. In add mode it then creates a fresh model with a new SysID; in edit mode it
 * copies the existing model's fields into the boxes. The save button runs SaveData, which
 * validates the input, copies the boxes back into _model and hands it to the business layer's Add
 * or Update. The form sets DialogResult.OK and closes only when SaveData returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Win;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 单据管理
    /// </summary>
    public partial class HTFrmRPRecord01 : HTBaseWinShow01
    {
        public List<RPRecordInfo> _listModel = null;
        public RPRecordInfo _model = null;

        /// <summary>
        /// Selects add or edit behaviour in both InitWin and SaveData. With any other value the
        /// boxes stay blank, and SaveData calls neither Add nor Update but still returns true.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.NormalAdd;

        BLLRPRecord _BLLModel = BLLRPRecord.GetInstance();

        public HTFrmRPRecord01()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        private void InitWin()
        {
            htTextBoxRecordNo.Text = "";
            htTextBoxRecordName.Text = "";
            htTextBoxRemark.Text = "";
            
            if (_WinStatus == WinStatus.NormalAdd)
            {
                this.SetFrmImageTitle("添加单据", null);

                _model = new RPRecordInfo();

                _model.SysID = System.Guid.NewGuid();

                this.Show();

                htTextBoxRecordNo.Focus();
            }
            else if (_WinStatus == WinStatus.NormalEdit)
            {
                this.SetFrmImageTitle("修改单据", null);

                if (_model != null)
                {
                    // In edit mode _model must be set before the form loads; if it is null the
                    // boxes stay empty here, and SaveData would then fail when it writes to
                    // _model.
                    htTextBoxRecordNo.Text = _model.RecordNo;

                    htTextBoxRecordName.Text = _model.RecordName;

                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();

                htTextBoxRecordNo.Focus();
            }
        }

        public bool SaveData()
        {
            string erro = "";

            base.WriteMsg("", false);

            // 判断单据编号是否为空
            if (htTextBoxRecordNo.Text.Trim() == "")
            {
                // Only the record number is required; the name and remark may be left blank.
                erro = "单据编号不能为空！";
                base.WriteMsg(erro, false);
                return false;
            }

            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = System.DateTime.Now;
            _model.RowUDTime = System.DateTime.Now;
            
            _model.RecordNo = htTextBoxRecordNo.Text;
            _model.RecordName = htTextBoxRecordName.Text;
            _model.Remark = htTextBoxRemark.Text;

            //如果是添加
            if (_WinStatus == WinStatus.NormalAdd)
            {
                //添加基本信息
                _model.RowStatus = (int)HTRowStatus.格式生成; 
                // Places a new record after the current list: for example, three existing records
                // give ShowIndex 4. For this reason _listModel must be set before saving in add
                // mode.
                _model.ShowIndex = _listModel.Count + 1;
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = System.DateTime.Now;
            }

            try
            {
                if (_WinStatus == WinStatus.NormalAdd)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.NormalEdit)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                // A failure from Add or Update is shown as a message and returns false, so the
                // form stays open with the entered text.
                erro = ex.Message;
                base.WriteMsg(erro, false);
                return false;
            }

            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
    }
}
