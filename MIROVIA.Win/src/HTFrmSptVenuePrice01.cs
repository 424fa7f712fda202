/*
 * Adds one venue price record for the venue type held in _modelVenueType. On Load, InitWin resets
 * the inputs, shows the venue type name, picks the common price option and loads the member type
 * and price plan lists once. The two browse buttons open picker dialogs over those lists and keep
 * the chosen entry in _currEmpType or _currPricePlan. Save runs SaveData, which checks the inputs,
 * builds a new SptVenuePriceInfo from them and passes it to the venue price business object. The
 * form then closes with OK only if that succeeds. The caller must set _modelVenueType and
 * _listModel before the form loads.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenuePrice01 : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 初始化

        /// <summary>
        /// 默认构造函数.
        /// </summary>
        public HTFrmSptVenuePrice01()
        {
            // The designer controls are created here, so this call must come before the handlers
            // below are attached to them.
            InitializeComponent();
            this.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htButtonNormalBrowPricePlan.Click += new EventHandler(this.htButtonNormalBrowPricePlan_Click);
            this.htButtonNormalBrowEmpType.Click += new EventHandler(this.htButtonNormalBrowEmpType_Click);
            this.htRadioButtonEmp.CheckedChanged += new EventHandler(this.htRadioButtonEmp_CheckedChanged);
        }
        /// <summary>
        /// 初始化窗口对象
        /// </summary>
        private void InitWin()
        {
            this.htTextBoxEmpTypeName.Text = "";
            this.htTextBoxPlanName.Text = "";
            this.htLabelVenueType.Text = _modelVenueType.VenueTypeName;
            // Checking the member option before the common one makes htRadioButtonEmp raise
            // CheckedChanged. Its handler then sets htPanelEmp's visibility, so the member panel
            // follows the radio state and common price ends up as the default.
            this.htRadioButtonEmp.Checked = true;
            this.htRadioButtonCommon.Checked = true;

            SetFrmImageTitle("添加价格", null);
            // The form is shown first because Focus has no effect on a control that is not yet
            // visible.
            Show();
            htTextBoxPlanName.Focus();

            // Both lists are read once per form and handed to every picker dialog opened later.
            _listEmpType = _BLLEmpType.GetModelAll();
            _listPricePlan = _BLLPricePlan.GetModelAll();
        }
        /// <summary>
        /// 选择会员类型
        /// </summary>
        private void BrowEmpType()
        {
            HTFrmBrowEmpType frm = new HTFrmBrowEmpType();
            frm._listModel = _listEmpType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The selection changes only when the dialog returns OK, so a cancelled dialog
                // keeps the earlier choice and its text.
                _currEmpType = frm._model;
                htTextBoxEmpTypeName.Text = _currEmpType.EmpTypeName;
            }
        }
        /// <summary>
        /// 选择价格方案
        /// </summary>
        private void BrowPricePlan()
        {
            HTFrmBrowPricePlan frm = new HTFrmBrowPricePlan();
            frm._listModel = _listPricePlan;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The read-only plan text box is filled only here, so non-empty text in it means
                // _currPricePlan has been set.
                _currPricePlan = frm._model;
                htTextBoxPlanName.Text = _currPricePlan.PricePlanName;
            }
        }

        #endregion

        #region 定义成员变量

        /// <summary>
        /// 场馆类型
        /// </summary>
        public MIROVIA.Model.SptVenueTypeInfo _modelVenueType;
        /// <summary>
        /// 会员类型
        /// </summary>
        private List<MIROVIA.Model.HREmpTypeInfo> _listEmpType;
        /// <summary>
        /// 当前选择的会员类型
        /// </summary>
        private MIROVIA.Model.HREmpTypeInfo _currEmpType;
        /// <summary>
        /// 价格方案
        /// </summary>
        private List<MIROVIA.Model.GLPricePlanInfo> _listPricePlan;
        /// <summary>
        /// 当前选择的价格方案
        /// </summary>
        private MIROVIA.Model.GLPricePlanInfo _currPricePlan;
        /// <summary>
        /// 列表对象
        /// </summary>
        public List<MIROVIA.Model.SptVenuePriceInfo> _listModel;
        /// <summary>
        /// 当前对象
        /// </summary>
        public MIROVIA.Model.SptVenuePriceInfo _model;
        /// <summary>
        /// 会员类型逻辑层对象
        /// </summary>
        private MIROVIA.BLL.BLLHREmpType _BLLEmpType = MIROVIA.BLL.BLLHREmpType.GetInstance();
        /// <summary>
        /// 价格方案逻辑层对象
        /// </summary>
        private MIROVIA.BLL.BLLGLPricePlan _BLLPricePlan = MIROVIA.BLL.BLLGLPricePlan.GetInstance();
        /// <summary>
        /// 场馆价格逻辑层对象
        /// </summary>
        private MIROVIA.BLL.BLLSptVenuePrice _BLLModel = MIROVIA.BLL.BLLSptVenuePrice.GetInstance();

        #endregion

        #region 保存数据

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            // strID holds the message shown in the message bar, not an ID.
            string strID = "";
            //清空消息栏
            WriteMsg("", false);
            //判断是否填写完数据
            if (this.htTextBoxPlanName.Text.Trim() == "")
            {
                strID = "价格方案名称不能为空！";
                WriteMsg(strID, false);
                return false;
            }
            // A member type is required only for member pricing; the other two price types save
            // without one.
            if (this.htRadioButtonEmp.Checked)
            {
                if (this.htTextBoxEmpTypeName.Text.Trim() == "")
                {
                    strID = "会员类型不能为空！";
                    WriteMsg(strID, false);
                    return false;
                }
            }
            // This stays 0 only if no price option is checked.
            int vPriceType = 0;
            if (this.htRadioButtonCommon.Checked)
            {
                vPriceType = Convert.ToInt32(MIROVIA.Model.HTVenuePriceType.Common);
            }
            else if (this.htRadioButtonEmp.Checked)
            {
                vPriceType = Convert.ToInt32(MIROVIA.Model.HTVenuePriceType.Emp);
            }
            else if (this.htRadioButtonSpecial.Checked)
            {
                vPriceType = Convert.ToInt32(MIROVIA.Model.HTVenuePriceType.Special);
            }
            //实例化对象
            _model = new MIROVIA.Model.SptVenuePriceInfo();

            //数据赋到对象
            _model.SysID = System.Guid.NewGuid();
            _model.RowStatus = Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal);
            _model.RowUDTime = DateTime.Now;
            // This dereferences _modelVenueType, which the caller must have assigned.
            _model.VenueType = _modelVenueType.SysID;
            _model.VenueTypeName = _modelVenueType.VenueTypeName;
            _model.PriceType = vPriceType;
            if (this.htRadioButtonEmp.Checked)
            {
                // This is safe only because the check above requires non-empty member type text,
                // and that text is set only together with _currEmpType.
                _model.EmpType = _currEmpType.SysID;
                _model.EmpTypeName = _currEmpType.EmpTypeName;
            }
            // The earlier check on the plan name text guarantees that _currPricePlan is non-null
            // here.
            _model.PricePlan = _currPricePlan.SysID;
            _model.PricePlanName = _currPricePlan.PricePlanName;
            // The designer default is 100, so an unchanged control saves a discount of 100.
            _model.Discount = Convert.ToInt32(this.htNumericUpDownDiscount.Value);
            _model.Part = System.Guid.Parse(HTGlobalInfo.gsPartSysID);
            // The record is placed after the existing rows; for example, with 3 rows in _listModel
            // it gets ShowIndex 4. _listModel must not be null.
            _model.ShowIndex = _listModel.Count + 1;

            //记录创建人和创建时间
            _model.CreateBy = HTGlobalInfo.gsOprtNoName;
            // DateTime.Now is read separately for the create time and the modify time, so the two
            // values may differ by a tick.
            _model.CreateDay = DateTime.Now;
            //记录修改人和修改时间
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            //保存对象
            try
            {
                // Only exceptions thrown by Add are caught here; the exception's message goes to
                // the message bar and the form stays open.
                _BLLModel.Add(_model);
            }
            catch (Exception ex)
            {
                strID = ex.Message;
                WriteMsg(strID, false);
                return false;
            }
            return true;
        }

        #endregion

        #region 定义事件

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When SaveData returns false, its message is already shown and the form stays open so
            // the user can correct the input.
            if (SaveData() == true)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// 选择价格方案
        /// </summary>
        private void htButtonNormalBrowPricePlan_Click(object sender, EventArgs e)
        {
            BrowPricePlan();
        }
        /// <summary>
        /// 选择会员类型
        /// </summary>
        private void htButtonNormalBrowEmpType_Click(object sender, EventArgs e)
        {
            BrowEmpType();
        }
        #endregion

        /// <summary>
        /// 会员价事件
        /// </summary>
        private void htRadioButtonEmp_CheckedChanged(object sender, EventArgs e)
        {
            // The member type panel is visible only while member pricing is selected.
            this.htPanelEmp.Visible = this.htRadioButtonEmp.Checked;
        }
    }
}
