/*
 * Creates or edits one report design record and lets the user attach it to a section. Before the
 * form is shown, the caller sets _WinStatus and _listType, plus _modelType for a new record, or
 * _model for an edit, and _listModel when adding. On Load, InitWin clears the inputs and either
 * builds a fresh model with a new Guid or copies the existing one into the controls. The browse
 * button lets the user replace the section, and Save validates the input, writes it back into
 * _model, passes it to the BLL and closes with OK on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;
using System.Drawing.Imaging;

namespace MIROVIA.Win
{
    public partial class HTFrmRPDesign01 : HTBaseWinShow01
    {
        #region 变量

        /// <summary>
        /// Designs already in the list; only its Count is used, to place a newly added design last.
        /// </summary>
        public List<RPDesignInfo> _listModel = null;
        //单条数据
        public RPDesignInfo _model = null;
        /// <summary>
        /// Sections offered by the browse dialog; in Modify mode it is also searched for the
        /// record's current section.
        /// </summary>
        public List<RPSectionInfo> _listType = null;
        /// <summary>
        /// The selected section; SaveData copies its SysID, name and alias into the model.
        /// </summary>
        public RPSectionInfo _modelType = null;
        //窗体操作状态
        public WinStatus _WinStatus = WinStatus.New;
        BLLRPDesign _BLLModel = BLLRPDesign.GetInstance();

        #endregion 变量

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmRPDesign01()
        {
            this.InitializeComponent();   //调用窗体控件显示函数
            // InitWin runs on Load, so every public field above must be set before the form is
            // shown.
            this.Load += new EventHandler(HTFrm_Load);
            //保存
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            
            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
        }

        #endregion 构造函数

        #region 方法

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            this.htTextBoxSection.Text = "";
            this.htTextBoxDesignName.Text = "";
            this.htCheckBoxIsActive.Checked = true;
            this.htTextBoxRemark.Text = "";
            if (_WinStatus == WinStatus.New)
            {
                this.SetFrmImageTitle("添加设计");
                // A new model gets its key here, on the client, before it is ever saved.
                _model = new RPDesignInfo();
                _model.SysID = Guid.NewGuid();

                if (_modelType != null)
                {
                    _model.Section = _modelType.SysID;
                    _model.SectionName = _modelType.SectionName;
                    _model.SectionAlias = _modelType.SectionAlias;

                    SetType();
                }

                // The form is shown first because Focus only moves the caret to a control that is
                // already visible.
                this.Show();
                this.htTextBoxDesignName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {
                this.SetFrmImageTitle("修改设计");

                //查找此节点信息
                if (_model != null)
                {
                    // In Modify mode _listType must contain the record's section; First throws
                    // InvalidOperationException when no SysID matches.
                    _modelType = _listType.Where(a => a.SysID == _model.Section).First();
                    SetType();

                    this.htTextBoxDesignName.Text = _model.DesignName;
                    this.htCheckBoxIsActive.Checked = _model.IsActive;
                    this.htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                //设置光标到名称输入框
                this.htTextBoxDesignName.Focus();
            }
        }

        private void SetType()
        {
            // Shows the alias with the name in brackets, so alias "A" and name "B" display as
            // "A[B]".
            this.htTextBoxSection.Text = _modelType.SectionAlias + "[" + _modelType.SectionName + "]";
        }

        private void BrowData()
        {
            HTFrmBrowRPSection frm = new HTFrmBrowRPSection();
            frm._listModel = _listType;
            // Only an OK result replaces _modelType; if the dialog is cancelled, the previous
            // section stays.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelType = frm._model;
                SetType();
            }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns>返回保存是否成功成功</returns>
        public bool SaveData()
        {
            string strMsg = "";
            // Clears any earlier message before validating.
            base.WriteMsg("", false);

            // The section box is read-only and filled only by SetType, so a non-empty box means
            // _modelType is set and can be dereferenced below.
            if (this.htTextBoxSection.Text.Trim() == "")
            {
                strMsg = "单据段不能为空！";
                base.WriteMsg(strMsg, false);
                return false;
            }
            if (this.htTextBoxDesignName.Text.Trim() == "")
            {
                strMsg = "设计名称不能为空！";
                base.WriteMsg(strMsg, false);
                return false;
            }
            // The modifier and timestamps are stamped on every save, new or edited.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.Section = _modelType.SysID;
            _model.SectionName = _modelType.SectionName;
            _model.SectionAlias = _modelType.SectionAlias;
       
            _model.DesignName = this.htTextBoxDesignName.Text;
            _model.IsActive = this.htCheckBoxIsActive.Checked;
            _model.Remark = this.htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.New)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // Puts a new design after the existing ones: with 3 designs in _listModel, it gets
                // ShowIndex 4.
                _model.ShowIndex = _listModel.Count + 1 ;
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            // A failure in Add or Update is shown in the message area and returns false, so the
            // form stays open with the user's input intact.
            try
            {
                if (_WinStatus == WinStatus.New)
                {
                    _BLLModel.Add(_model);
                }
                if (_WinStatus == WinStatus.Modify)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                this.WriteMsg(strMsg, false);
                return false;
            }

            return true;
        }

        #endregion 方法

        #region 事件

        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save, which tells the caller to
            // reload.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                //关闭此窗口
                this.Close();
            }
        }

        void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowData();
        }

        #endregion 事件
    }
}
