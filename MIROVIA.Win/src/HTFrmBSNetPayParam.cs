/*
 * Shows and saves the mobile payment parameters: which of two payment modes is active, the
 * merchant ID and the merchant key, all read from and written to the BLLBSNetPay instance. The
 * constructor wires the save button, logs entry to the window and loads the stored values.
 * RefreshWin reloads them whenever the window is shown again, so unsaved edits in the boxes are
 * replaced. Saving copies the three controls back in a fixed order and then reports success.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// 功能：移动支付参数类。
    /// </summary>
    public partial class HTFrmBSNetPayParam : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public HTFrmBSNetPayParam()
        {
            InitializeComponent();

            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);

            // InitWin runs before OpenWin so any control setup is done before QueryData fills the
            // controls; InitWin has no body.
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// 初始化显示窗口。
        /// </summary>
        private void InitWin()
        {
        }

        /// <summary>
        /// 在显示窗口之前完成数据初始化。
        /// </summary>
        private void OpenWin()
        {
            string msg = "进入窗口 ★移动支付参数";
            _BLLLog.Add(msg, HTLogType.Other, "");

            this.QueryData();
        }

        /// <summary>
        /// 查询数据。
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("", false);            

            // A false result selects the SSApiPay option, and SaveData maps it back through
            // htRadioButtonSSPay.Checked.
            if (_BLLNetPay.GetParamIsSSPay() == true)
            {
                this.htRadioButtonSSPay.Checked = true;
            }
            else
            {
                this.htRadioButtonSSApiPay.Checked = true;
            }

            this.htTextBoxSSPayID.Text = _BLLNetPay.GetParamSSPayID();
            this.htTextBoxSSPayKey.Text = _BLLNetPay.GetParamSSPayKey();
        }

        /// <summary>
        /// 显示窗口后被激发该函数。
        /// </summary>
        public override void RefreshWin()
        {
            // The base runs first, then stored values are reloaded, overwriting whatever is in the
            // text boxes.
            base.RefreshWin();

            this.QueryData();
        }

        /// <summary>
        /// 根据界面保存基本信息。
        /// </summary>
        private void SaveData()
        {
            this.WriteMsg("", false);

            string msg = "";
            
            // The flag comes from the SSPay button alone, so unchecked is stored as SSApiPay,
            // matching the branch in QueryData.
            _BLLNetPay.SetParamIsSSPay(this.htRadioButtonSSPay.Checked);
            _BLLNetPay.SetParamSSPayID(this.htTextBoxSSPayID.Text);
            _BLLNetPay.SetParamSSPayKey(this.htTextBoxSSPayKey.Text);

            // The success text is written only after all three setters return; if any of them
            // throws, it is skipped.
            msg = "保存成功！";
            this.WriteMsg(msg, false);
        }

        /// <summary>
        /// 保存参数。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }
    }
}
