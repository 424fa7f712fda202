/*
 * Edits one association record linking a navigation page to a module. The caller sets _WinStatus,
 * _listPage, _listMoudle and either _model (Modify) or optionally _modelPage (Add) before the form
 * loads. Load runs InitWin, which fills the controls from those fields. The two browse buttons
 * open picker dialogs over the same lists and replace _modelPage or _modelMoudle. Save validates
 * the selections, copies them and the two index values into _model, and hands it to the BLL Add or
 * Update; only on success does the form close with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public partial class HTFrmNavPageMoudle01 : HTBaseWinShow01
    {
        public WinStatus _WinStatus = WinStatus.Add;                        //窗体状态

        //查询条件定义
        public List<NavPageInfo> _listPage = new List<NavPageInfo>();          //待选择导航页集合
        public NavPageInfo _modelPage = null;                                   //待选择导航页对象    
        public List<NavMoudleInfo> _listMoudle = new List<NavMoudleInfo>();     //待选择模块集合
        public NavMoudleInfo _modelMoudle = null;                               //待选择模块对象   

        public List<NavPageMoudleInfo> _listModel = new List<NavPageMoudleInfo>();     //列表集合
        public NavPageMoudleInfo _model = null;                                 //数据实体对象 

        private BLLNavPageMoudle _BLLModel = BLLNavPageMoudle.GetInstance();
        private BLLNavPage _BLLPage = BLLNavPage.GetInstance();
        private BLLNavMoudle _BLLMoudle = BLLNavMoudle.GetInstance();

        /// <summary>
        /// Handlers are wired here but InitWin runs only on Load, so the public fields must be
        /// assigned between construction and showing the form.
        /// </summary>
        public HTFrmNavPageMoudle01()
        {
            InitializeComponent();

            this.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htButtonNormalBrowPage.Click += new EventHandler(this.htButtonNormalBrowPage_Click);
            this.htButtonNormalBrowMoudle.Click += new EventHandler(this.htButtonNormalBrowMoudle_Click);
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            htTextBoxPageName.Text = "";
            htTextBoxMoudleName.Text = "";
            htNumericUpDownRowIndex.Value = 0;
            htNumericUpDownShowIndex.Value = 0;
            // Controls are reset first, so a status other than Add or Modify leaves every field
            // empty and zero.
            if (_WinStatus == WinStatus.Add)
            {//添加

                this.SetFrmImageTitle("添加导航页模块关联", null);

                //选择导航页
                if (_modelPage != null)
                {
                    htTextBoxPageName.Text = _modelPage.PageName;
                }

                _model = new NavPageMoudleInfo();
                // A fresh Guid gives the new record its identity before Add; Modify keeps the
                // SysID already on _model.
                _model.SysID = Guid.NewGuid();      //设置新的标识                                         
                this.Show();

                htTextBoxMoudleName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {//修改

                this.SetFrmImageTitle("修改导航页模块关联", null);

                //显示原始数据
                if (_model != null)
                {
                    //选择导航页
                    _modelPage = _listPage.FirstOrDefault(a => a.SysID == _model.Page);
                    if (_modelPage != null)
                    {
                        htTextBoxPageName.Text = _modelPage.PageName;
                    }

                    //选择模块
                    _modelMoudle = _listMoudle.FirstOrDefault(a => a.SysID == _model.Moudle);
                    if (_modelMoudle != null)
                    {
                        htTextBoxMoudleName.Text = _modelMoudle.MoudleName;
                    }

                    htNumericUpDownRowIndex.Value = _model.RowIndex;
                    htNumericUpDownShowIndex.Value = _model.ShowIndex;
                }

                this.Show();
                htNumericUpDownRowIndex.Focus();
            }
        }


        /// <summary>
        /// 选择导航页
        /// </summary>
        private void BrowPage()
        {
            HTFrmBrowNavPage frm = new HTFrmBrowNavPage();
            frm._listModel = this._listPage;
            // Any result other than OK, such as cancelling, keeps the previous selection and text.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _modelPage = frm._model;
                htTextBoxPageName.Text = _modelPage.PageName;
            }
        }


        /// <summary>
        /// 选择模块
        /// </summary>
        private void BrowMoudel()
        {
            HTFrmBrowNavMoudle frm = new HTFrmBrowNavMoudle();
            frm._listModel = this._listMoudle;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _modelMoudle = frm._model;
                htTextBoxMoudleName.Text = _modelMoudle.MoudleName;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveData()
        {
            //数据验证
            string would = "";

            // Clears any earlier message so only the outcome of this attempt is shown.
            WriteMsg("", false);

            // Both the text and the selected object are required: text with no picked page fails,
            // and so does a picked page whose text was cleared.
            if (this.htTextBoxPageName.Text.Trim() == "" || _modelPage == null)
            {
                would = "导航页不能为空！";
                WriteMsg(would, false);
                return false;
            }

            if (this.htTextBoxMoudleName.Text.Trim() == "" || _modelMoudle == null)
            {
                would = "模块不能为空！";
                WriteMsg(would, false);
                return false;
            }


            //显示实体
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // Modifier fields are stamped on both Add and Modify; the creator fields and row
            // status below are set only on Add.
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.Page = _modelPage.SysID;
            _model.PageName = _modelPage.PageName;

            _model.Moudle = _modelMoudle.SysID;
            _model.MoudleName = _modelMoudle.MoudleName;

            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4.
            _model.RowIndex = Convert.ToInt32(htNumericUpDownRowIndex.Value);
            _model.ShowIndex = Convert.ToInt32(htNumericUpDownShowIndex.Value);

            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.InsUse);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }


            // A failure in the BLL call is shown through WriteMsg and false is returned, leaving
            // the form open so the user can correct the input and save again.
            try
            {
                if (_WinStatus == WinStatus.Add)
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
                would = ex.Message;
                WriteMsg(would, false);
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
            // The form closes with OK only after a successful save, so the caller can tell a saved
            // record from a cancelled form.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void htButtonNormalBrowPage_Click(object sender, EventArgs e)
        {
            BrowPage();
        }

        private void htButtonNormalBrowMoudle_Click(object sender, EventArgs e)
        {
            BrowMoudel();
        }
    }
}
