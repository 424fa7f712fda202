/*
 * Lets the user view and change the page-size parameter. On construction it logs entry into the
 * window and loads the stored page size into the numeric box. The save button writes the box value
 * to HTGlobalInfo.gnPageSize and then to the store through BLLApp. RefreshWin reloads the stored
 * value, and WriteMsg reports either success or the exception text.
 */
using System;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
	/// 程序参数
	/// </summary>
    public partial class HTFrmAppParam : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Disposed by the Dispose override in the designer part when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;


        // 数据库对象
        BLLApp _BLLApp = BLLApp.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();


        // 服务
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private HTNumericUpDown htNumericUpDownPageSize;
        private HTLabel htLabel1;

        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmAppParam()
        {
            // Must run first, because it creates the button and numeric box that the Click
            // subscription and QueryData below use.
            InitializeComponent();

            //========================================
            this.htButtonNormalSave.Click += this.htButtonNormalSave_Click;


            this.InitWin();
            // Opening logs the entry and then fills the box, so a new instance shows the stored
            // value without any further call.
            this.OpenWin();
        }


        /// <summary>
        /// 窗口初始化
        /// </summary>
        void InitWin()
        {
        }


        /// <summary>
        /// 窗口打开
        /// </summary>
        void OpenWin()
        {
            string strOprt = "进入窗口 ★系统参数";
            _BLLLog.Add(strOprt, HTLogType.买单付款, "");


            //========================================
            this.QueryData();
        }


        /// <summary>
        /// 查询数据
        /// </summary>
        void QueryData()
        {
            this.WriteMsg("", false);


            //========================================
            this.htNumericUpDownPageSize.Value = this._BLLApp.GetParamAppPageSize();
        }


        /// <summary>
        /// 刷新窗口，重载，供外部窗口调用
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();


            //========================================
            this.QueryData();
        }



        /// <summary>
        /// 保存数据
        /// </summary>
        void SaveData()
        {
            this.WriteMsg("", false);


            string strMessage = "";


            try
            {
                // The global changes before the store call, so if SetParamAppPageSize throws, the
                // running program keeps the new size while the error text is shown.
                HTGlobalInfo.gnPageSize = Convert.ToInt32(this.htNumericUpDownPageSize.Value);


                this._BLLApp.SetParamAppPageSize(HTGlobalInfo.gnPageSize);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
                this.WriteMsg(strMessage, true);
                // Returning here skips the success text, so each save writes only one of the two
                // messages.
                return;
            }


            //========================================
            strMessage = "保存成功！";
            this.WriteMsg(strMessage, false);
        }



        /// <summary>
        /// 保存按钮
        /// </summary>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

       
    }
}
