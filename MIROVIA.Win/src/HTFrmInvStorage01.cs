/*
 * Add/edit dialog for a single storage. The caller sets _WinStatus, _listModel and, for editing,
 * _model before showing it. Load runs InitWin, which in add mode creates a fresh model with a new
 * SysID and in edit mode fills the text boxes from _model. Saving validates the name, copies the
 * text into _model, stamps creation fields only when adding, and calls Add or Update; on success
 * it closes with OK, leaving _model for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmInvStorage01 : HTBaseWinShow01
    {
        BLLInvStorage _BLLModel = BLLInvStorage.GetInstance();

        public List<InvStorageInfo> _listModel;
        public WinStatus _WinStatus = WinStatus.添加;

        public InvStorageInfo _model;

        //构造
        public HTFrmInvStorage01()
        {
            InitializeComponent();

            //事件
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        //初始化窗体
        private void InitWin()
        {
            this.htTextBoxStorageName.Text = "";
            this.htTextBoxRemark.Text = "";

            // A status other than 添加 or 修改 leaves the boxes empty, sets no title and leaves _model
            // untouched.
            if (_WinStatus == WinStatus.添加)
            {
                base.SetFrmImageTitle("添加仓库", null);
                
                _model = new InvStorageInfo();
                _model.SysID = Guid.NewGuid();
                
                base.Show();
                this.htTextBoxStorageName.Focus();         
            }
            else if (_WinStatus == WinStatus.修改)
            {
                base.SetFrmImageTitle("修改仓库", null);
                if (_model != null)
                {
                    this.htTextBoxStorageName.Text = _model.StorageName;
                    this.htTextBoxRemark.Text = _model.Remark;
                }                

                base.Show();
                this.htTextBoxStorageName.Focus();
            }
        }


        //保存
        public bool SaveData()
        {
            string strErr = "";
            base.WriteMsg("", false);

            // A name that is whitespace only is rejected, but the name is stored untrimmed.
            if (this.htTextBoxStorageName.Text.Trim() == "")
            {
                strErr = "仓库名称不能为空！";
                base.WriteMsg(strErr, false);
                return false;
            }

            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.StorageName = this.htTextBoxStorageName.Text;
            _model.Remark = this.htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.添加)
            {      
                _model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                // A new storage goes after the existing ones: with 4 in _listModel, ShowIndex
                // becomes 5.
                _model.ShowIndex = _listModel.Count + 1;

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
                else if (_WinStatus == WinStatus.修改) 
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and false is returned, so the click handler keeps the dialog
                // open for another try.
                strErr = ex.Message;
                base.WriteMsg(strErr, false);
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
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

    }
}
