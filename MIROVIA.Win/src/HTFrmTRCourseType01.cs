/*
 * Lets the user add a new course type or edit an existing one, with a name and a remark. The
 * caller sets _WinStatus and, before the form loads, either _listModel for Add or _model for Edit.
 * Load runs InitWin, which clears the two text boxes and then either creates a fresh model with a
 * new Guid or copies the passed model into them. The save button runs SaveData, which validates
 * the input, stamps the audit fields, hands the model to BLLTRCourseType.Add or Update and reports
 * any failure through WriteMsg; only a successful save closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// 新增窗体
    /// </summary>
    public partial class HTFrmTRCourseType01 : Controls.HTBaseWinShow01
    {
        /// <summary>
        /// 获得或设置窗体状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;

        /// <summary>
        /// 实例化后将泛型集合对象传入，用于新增时排序编号自动加1
        /// </summary>
        public List<TRCourseTypeInfo> _listModel;
        
        /// <summary>
        /// 设置或获取传入窗体的对象数据
        /// </summary>
        public TRCourseTypeInfo _model;

        /// <summary>
        /// 获得或设置业务逻辑的运行类
        /// </summary>
        BLLTRCourseType _BLLModel = BLLTRCourseType.GetInstance();

        /// <summary>
        /// 构造函数，初始化加载组件
        /// </summary>
        public HTFrmTRCourseType01()
        {
            InitializeComponent();
            
            this.Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
        }

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        private void InitWin()
        {
            htTextBoxCourseTypeName.Text = "";
            htTextBoxRemark.Text = "";

            if (this._WinStatus == WinStatus.Add)
            {
                SetFrmImageTitle("添加课程类型",null);
                // In Add mode any _model the caller set is replaced, so the new record always gets
                // its own SysID.
                this._model = new TRCourseTypeInfo();
                _model.SysID = Guid.NewGuid();

                this.Show();
                htTextBoxCourseTypeName.Focus();
            }
            else if (this._WinStatus == WinStatus.Edit)
            {
                SetFrmImageTitle("修改课程类型",null);

                // Edit mode without a model leaves both boxes empty.
                if (_model != null)
                {
                    htTextBoxCourseTypeName.Text = _model.CourseTypeName;
                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxCourseTypeName.Focus();
            }
        }

        /// <summary>
        /// 保存数据，返回成功标志
        /// </summary>
        /// <returns></returns>
        public Boolean SaveData()
        {
            string msg = "";
            // Clears any message left by an earlier failed attempt before validating again.
            WriteMsg("", false);

            // 检查是否提交数据
            if (htTextBoxCourseTypeName.Text.Trim() == "") { msg = "课程类型名称不能为空！"; WriteMsg(msg, false); return false; }


            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            // Only the emptiness check trims; the name is stored as typed, surrounding spaces
            // included.
            _model.CourseTypeName = htTextBoxCourseTypeName.Text;
            _model.Remark = htTextBoxRemark.Text;


            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Valid);
                // New entries go after the existing ones: with three course types in _listModel
                // the new one gets ShowIndex 4.
                _model.ShowIndex = _listModel.Count + 1;

                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            // 保存数据库数据
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Edit)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown, and returning false keeps the form open so the user
                // can correct the input and retry.
                msg = ex.Message;
                WriteMsg(msg, false); return false;
            }

            return true;
        }

        /// <summary>
        /// 窗体事件，打开窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 于普通页面内，点击保存按钮执行[新建/修改]数据的保存
        /// <para>职能：执行业务保存数据</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            var IsSave = SaveData();
            // Closing with OK only after a successful save lets the opener tell a saved change
            // from a cancelled one.
            if (IsSave)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
