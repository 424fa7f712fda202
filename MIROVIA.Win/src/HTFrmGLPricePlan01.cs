/*
 * Adds or edits one price plan. On load it clears the name and remark boxes, then, depending on
 * _WinStatus, either starts a new GLPricePlanInfo with a fresh Guid or shows the fields of the
 * caller-supplied _model. On save it checks the name, copies the boxes and audit fields onto
 * _model and calls BLLGLPricePlan.Add or Update. The form closes with DialogResult.OK only if that
 * call does not throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmGLPricePlan01 : HTBaseWinShow01
    {
        public HTFrmGLPricePlan01()
        {
            InitializeComponent();

            this.Load += new System.EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }

        #region 自己添加的方法
        BLLGLPricePlan _BLLModel = BLLGLPricePlan.GetInstance();
        public List<GLPricePlanInfo> _listModel;
        /// <summary>
        /// Set by the caller before the form loads, and defaults to Add. With any other value
        /// InitWin only clears the boxes.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        /// <summary>
        /// In Edit mode the caller supplies the plan to change. In Add mode InitWin replaces it
        /// with a new instance.
        /// </summary>
        public GLPricePlanInfo _model;

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Clearing first means an Edit with a null _model shows empty boxes instead of
            // leftover text.
            htTextBoxPricePlanName.Text = "";
            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加价格方案", null);
                _model = new GLPricePlanInfo();
                _model.SysID = Guid.NewGuid();
                // The form is shown before Focus is called, so the name box can take focus while
                // Load is still running.
                this.Show();
                htTextBoxPricePlanName.Focus();
            }
            else if (_WinStatus == WinStatus.Edit)
            {
                this.SetFrmImageTitle("修改价格方案", null);
                if (_model != null)
                {
                    htTextBoxPricePlanName.Text = _model.PricePlanName;
                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxPricePlanName.Focus();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>保存成功标志</returns>
        public bool SaveData()
        {
            string strMsg = "";
            // Clears any earlier message so only the result of this attempt is shown.
            WriteMsg("", false);
            // Only the trimmed text is checked; the stored name keeps any spaces typed around it.
            if (htTextBoxPricePlanName.Text.Trim() == "")
            {
                strMsg = "价格方案名称不能为空！"; WriteMsg(strMsg, false); return false;
            }
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.PricePlanName = htTextBoxPricePlanName.Text;
            _model.Remark = htTextBoxRemark.Text;
            // Status, order, Part and creation fields are set only for new plans. An Edit keeps
            // the values already on _model.
            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // New plans go to the end: with 4 plans in _listModel, the new one gets ShowIndex
                // 5. So _listModel must be assigned for Add mode.
                _model.ShowIndex = _listModel.Count + 1;
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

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
                // Errors from Add or Update are shown on the form, and returning false keeps it
                // open for another attempt.
                strMsg = ex.Message; WriteMsg(strMsg, false);
                return false;
            }
            return true;
        }


        #endregion 自己添加的方法

        #region 公共方法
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

        #endregion 公共方法

    }
}
