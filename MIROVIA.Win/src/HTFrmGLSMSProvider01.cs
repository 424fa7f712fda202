/*
 * A dialog for adding or editing one SMS provider record (name, URL, user number, password,
 * remark). The Load event runs InitWin, which, depending on _WinStatus, either creates a new model
 * with a fresh Guid or copies the given model into the text boxes. Clicking save runs SaveData,
 * which checks the three required fields, copies the controls into _model and calls Add or Update
 * on the provider business singleton. The form closes with DialogResult OK only when that
 * succeeds.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Win;
namespace MIROVIA.Win
{
    public partial class HTFrmGLSMSProvider01 : HTBaseWinShow01
    {
        /// <summary>
        /// Used only to number a new provider: ShowIndex = Count + 1, e.g. 2 existing rows give 3.
        /// </summary>
        public List<GLSMSProviderInfo> _listModel = new List<GLSMSProviderInfo>();
        /// <summary>
        /// In Edit mode this is the caller's object and is updated in place by SaveData; in New
        /// mode InitWin replaces it.
        /// </summary>
        public GLSMSProviderInfo _model = new GLSMSProviderInfo();


        /// <summary>
        /// Decides between the New and Edit branches; a value matching neither skips both display
        /// and persistence.
        /// </summary>
        public WinStatus _WinStatus =  WinStatus.WinStatus_New;
        BLLGLSMSProvider _BLLModel = BLLGLSMSProvider.GetInstance();



        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmGLSMSProvider01()
        {
            
            InitializeComponent();
            // Subscribed after InitializeComponent so InitWin finds all controls created.
            this.Load += new System.EventHandler(HTFrm_Load);


            // Saving goes through SaveData, and only a true result closes the dialog.
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            
            
        }


        /// <summary>
        /// InitWin 
        /// </summary>
        private void InitWin()
        {



            htTextBoxProviderName.Text = "";
            htTextBoxRemark.Text = "";
            

            //窗口状态为新建
            if (_WinStatus == WinStatus.WinStatus_New)
            {
                this.SetFrmImageTitle("添加短信服务商", null);

                _model = new GLSMSProviderInfo();
                // The primary key is generated when the form opens, so Add receives a complete
                // SysID.
                _model.SysID = System.Guid.NewGuid();


                // The form is shown before Focus, since focusing only takes effect on a visible
                // control.
                this.Show();
                htTextBoxProviderName.Focus();
                return;
            }

            //窗口状态为编辑
            if (_WinStatus == WinStatus.WinStatus_Edit)
            {
                this.SetFrmImageTitle("修改短信服务商", null);



                if (_model != null)
                {

                    htTextBoxProviderName.Text = _model.ProviderName;
                    htTextBoxURL.Text = _model.URL;
                    htTextBoxUserNo.Text = _model.UserNo;
                    htTextBoxUserPWD.Text = _model.UserPWD;
                    htTextBoxRemark.Text = _model.Remark;
                   


                }


                this.Show();
                htTextBoxProviderName.Focus();
                return;
            }
        }

        /// <summary>
        /// SaveData
        /// </summary>
        public bool SaveData()
        {
            string strErr = "";
            WriteMsg("");

            // The three checks run in order and stop at the first failure, so only one message
            // appears at a time; URL and remark may be empty.
            if (htTextBoxProviderName.Text.Trim() == "")
            {
                strErr = "短信服务商不能为空！";
                WriteMsg(strErr);

                return false;
            }

            if (htTextBoxUserNo.Text.Trim() == "")
            {
                strErr = "用户编号不能为空！";
                WriteMsg(strErr);

                return false;
            }

            if (htTextBoxUserPWD.Text.Trim() == "")
            {
                strErr = "用户密码不能为空！";
                WriteMsg(strErr);

                return false;
            }




            // Modifier and update time are stamped on every save, for both new and edited rows.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = System.DateTime.Now;
            _model.RowUDTime = System.DateTime.Now;



            _model.ProviderName = htTextBoxProviderName.Text;
            _model.URL = htTextBoxURL.Text;
            _model.UserNo = htTextBoxUserNo.Text;
            _model.UserPWD = htTextBoxUserPWD.Text;
            _model.Remark = htTextBoxRemark.Text;

            //如果是新建的新增加的内容
            if (_WinStatus == WinStatus.WinStatus_New)
            {
                // Ordering, owner and creator are set only for new rows, leaving these values
                // untouched on edit.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Now);
                _model.ShowIndex = _listModel.Count + 1;

                // Guid.Parse runs before the try block, so a global value that is not a Guid
                // throws out of SaveData instead of being shown through WriteMsg.
                _model.Part = System.Guid.Parse(HTGlobalInfo.gsPartSysID);

                _model.CreateBy =HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = System.DateTime.Now;

            }


            //保存修改数据
            try
            {
                //新增添加
                if (_WinStatus == WinStatus.WinStatus_New)
                {
                    _BLLModel.Add(_model);
                }

                //修改
                if (_WinStatus == WinStatus.WinStatus_Edit)
                {
                    _BLLModel.Update(_model);
                }

            }
            catch (Exception ex)
            {
                // A failing Add or Update is reported in the message area, and returning false
                // keeps the dialog open.
                strErr = ex.Message;
                WriteMsg(strErr);

                return false;
            }


            return true;
        }


        /// <summary>
        /// 窗口的load事件 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //初始化 窗口数据
            InitWin();
        }


        /// <summary>
        /// 保存数据的方法，在新增与修改中，所要实现的内容存在不同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {


            if (SaveData())
            {
                // OK signals the ShowDialog caller that the provider list changed.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }


        }


   


    }
}
