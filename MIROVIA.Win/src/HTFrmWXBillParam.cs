/*
 * Lets an operator pick the four WeChat business-billing parameters (a swim ticket, a company
 * ticket, a member type and an App) and save them through the BLL singletons. The constructor
 * wires the buttons, then OpenWin logs entry, caches the full ticket, App and member-type lists
 * for the pickers, and calls QueryData to load the saved parameters into the read-only text boxes.
 * Each browse button opens a picker over a cached list and replaces one _model field. SaveData
 * writes the four fields back only when none of them is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;
namespace MIROVIA.Win
{
    public partial class HTFrmWXBillParam : HTBaseWin03
    {
        BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        BLLHREmpType _BLLEmpType = BLLHREmpType.GetInstance();
        BLLMngApp _BLLApp = BLLMngApp.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// These lists are filled once in OpenWin and handed to the pickers. RefreshWin does not
        /// reload them, and both ticket pickers share _listTicket.
        /// </summary>
        List<TKTicketInfo> _listTicket = new List<TKTicketInfo>();         //票据集合
        List<HREmpTypeInfo> _listEmpType = new List<HREmpTypeInfo>();      //会员类型集合
        List<MngAppInfo> _listApp = new List<MngAppInfo>();                //App集合

        /// <summary>
        /// These four fields hold the pending selection. The pickers and QueryData overwrite them,
        /// and SaveData persists exactly these values.
        /// </summary>
        TKTicketInfo _modelSellTicket;           //微信营业上账-票据：游泳票
        TKTicketInfo _modelCompanyTicket;        //微信营业上账-票据：企业票
        HREmpTypeInfo _modelEmpType;             //微信营业上账-会员类型
        MngAppInfo _modelApp;                    //微信营业上账-App

        public HTFrmWXBillParam()
        {
            InitializeComponent();

            this.htButtonNormalSave.Click += htButtonNormalSave_Click;              //保存参数
            this.htButtonNormalBrowSellTicket.Click += HtButtonNormalBrowSellTicket_Click;                  //选择游泳票
            this.htButtonNormalBrowCompanyTicket.Click += HtButtonNormalBrowCompanyTicket_Click;            //选择企业票
            this.htButtonNormalBrowEmpType.Click += HtButtonNormalBrowEmpType_Click;            //选择会员类型
            this.htButtonNormalBrowApp.Click += HtButtonNormalBrowApp_Click;            //选择App
            // OpenWin must follow InitializeComponent, because QueryData writes into the text
            // boxes it creates.
            InitWin();
            OpenWin();
        }

        #region 初始化窗体和启动窗体

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {

        }

        /// <summary>
        /// 窗体打开
        /// </summary>
        private void OpenWin()
        {
            //1、录入日志
            String sRemark = "进入窗口 ★微信营业参数";
            _BLLLog.Add(sRemark, HTLogType.操作员登录, "");            //【★注册日志★】

            //2、读取快捷集合
            _listTicket = _BLLTicket.GetModelAll();
            _listApp = _BLLApp.GetModelAll();
            _listEmpType = _BLLEmpType.GetModelAll();

            //3、查询参数
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            // A null result leaves the text box showing its previous text while the field becomes
            // null, which SaveData then treats as unset.
            _modelSellTicket = _BLLTicket.GetParamWXSellTicket();
            if (_modelSellTicket != null){
                this.htTextBoxSellTicket.Text = _modelSellTicket.TicketName;
            }

            _modelCompanyTicket = _BLLTicket.GetParamWXCompanyTicket();
            if (_modelCompanyTicket != null){
                this.htTextBoxCompanyTicket.Text = _modelCompanyTicket.TicketName;
            }

            _modelApp = _BLLApp.GetParamWXEmpApp();
            if (_modelApp != null){
                this.htTextBoxEmpAppTicket.Text = _modelApp.AppName;
            }

            _modelEmpType = _BLLEmpType.GetParamWXEmpType();
            if (_modelEmpType != null){
                this.htTextBoxRegEmpType.Text = _modelEmpType.EmpTypeName;
            }
        }

        /// <summary>
        /// 窗体刷新
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            // Reloading the saved parameters replaces any picks that were made but not yet saved.
            QueryData();
        }

        /// <summary>
        /// 保存参数
        /// </summary>
        private void SaveData()
        {
            WriteMsg("", false);
            String sErrMsg = "";

            // All four parameters are required. If any one is null, nothing is written and the
            // operator sees the prompt.
            if ((_modelApp == null)||(_modelSellTicket == null)||(_modelCompanyTicket == null)||(_modelEmpType == null))
            {
                sErrMsg = "请设置参数！";
                WriteMsg(sErrMsg, true);
                return;
            }

            try
            {
                // The setters run in this order. If one throws, the earlier ones are already
                // written, the later ones are skipped, and the exception message is shown.
                _BLLApp.SetParamWXEmpApp(_modelApp);
                _BLLEmpType.SetParamWXEmpType(_modelEmpType);
                _BLLTicket.SetParamWXSellTicket(_modelSellTicket);
                _BLLTicket.SetParamWXCompanyTicket(_modelCompanyTicket);
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
                WriteMsg(sErrMsg, true);
                return;
            }
            sErrMsg = "保存成功！";
            WriteMsg(sErrMsg, false);
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 保存参数
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// 选择游泳票
        /// </summary>
        private void HtButtonNormalBrowSellTicket_Click(object sender, EventArgs e)
        {
            HTFrmBrowTicket frm = new HTFrmBrowTicket();            //选择框体
            frm._listModel = _listTicket;
            // The field changes only on OK. Cancelling keeps the previous selection and its text.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelSellTicket = frm._model;
                this.htTextBoxSellTicket.Text = _modelSellTicket.TicketName;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frm.Dispose();
        }

        /// <summary>
        /// 选择会员类型
        /// </summary>
        private void HtButtonNormalBrowEmpType_Click(object sender, EventArgs e)
        {
            HTFrmBrowEmpType frm = new HTFrmBrowEmpType();            //选择框体
            frm._listModel = _listEmpType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelEmpType = frm._model;
                this.htTextBoxRegEmpType.Text = _modelEmpType.EmpTypeName;
            }
            frm.Dispose();
        }

        /// <summary>
        /// 选择企业票
        /// </summary>
        private void HtButtonNormalBrowCompanyTicket_Click(object sender, EventArgs e)
        {
            HTFrmBrowTicket frm = new HTFrmBrowTicket();            //选择框体
            // This picker uses the same list as the swim-ticket picker, so nothing here stops both
            // parameters from naming the same ticket.
            frm._listModel = _listTicket;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelCompanyTicket = frm._model;
                this.htTextBoxCompanyTicket.Text = _modelCompanyTicket.TicketName;
            }
            frm.Dispose();
        }

        /// <summary>
        /// 选择App
        /// </summary>
        private void HtButtonNormalBrowApp_Click(object sender, EventArgs e)
        {
            HTFrmBrowApp frm = new HTFrmBrowApp();            //选择框体
            frm._listModel = _listApp;
            // As with the other pickers, this one replaces _modelApp only when the dialog returns
            // OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelApp = frm._model;
                this.htTextBoxEmpAppTicket.Text = _modelApp.AppName;
            }
            frm.Dispose();
        }
        #endregion
    }
}
