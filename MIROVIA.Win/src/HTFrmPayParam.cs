/*
 * Edits the two rounding parameters used at payment, a zero type and a zero accuracy, each chosen
 * by one of four radio buttons in its own group box. On construction it logs entry, and QueryData
 * maps the stored integers onto the buttons through the HTZeroTpye and HTZeroAccuracy enums.
 * SaveData maps the checked buttons back to integers and stores both through BLLApp. A
 * CheckedChanged handler on the 关闭 button disables the accuracy group while that button is
 * checked, and RefreshWin reloads from the store.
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
	/// 付款参数
	/// </summary>
    public partial class HTFrmPayParam : HTBaseWin03
    {
        private HTButtonNormal htButtonNormalSave;
        private System.ComponentModel.IContainer components;



        // 数据库对象
        BLLApp _BLLApp = BLLApp.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();


        // 服务
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmPayParam()
        {
            InitializeComponent();
            // Both handlers are attached before OpenWin, so when QueryData checks
            // htRadioButtonZeroType10 for a stored 关闭 value, the accuracy group is already
            // disabled on first display.
            this.htButtonNormalSave.Click += this.htButtonNormalSave_Click;
            this.htRadioButtonZeroType10.CheckedChanged += this.HtRadioButtonZeroType10_CheckedChanged;
            this.InitWin();
            this.OpenWin();
        }

        private void HtRadioButtonZeroType10_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever this button becomes checked or unchecked, so choosing any other type
            // re-enables the group; the accuracy choice stays checked while the group is disabled
            // and is still saved.
            this.groupBoxZeroAccuracy.Enabled = !this.htRadioButtonZeroType10.Checked;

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
            string strOprt = "进入窗口 ★付款参数";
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


            int nZeroType = this._BLLApp.GetParamPayZeroType();
            int nZeroAccuracy = this._BLLApp.GetParamPayZeroAccuracy();


            // A stored value that matches no enum member checks no button: on first load the group
            // then has none checked, and on refresh the previous choice stays.
            if (nZeroType == Convert.ToInt32(HTZeroTpye.关闭))
            {
                this.htRadioButtonZeroType10.Checked = true;
            }
            else if (nZeroType == Convert.ToInt32(HTZeroTpye.四舍五入))
            {
                this.htRadioButtonZeroType20.Checked = true;
            }
            else if (nZeroType == Convert.ToInt32(HTZeroTpye.进位))
            {
                this.htRadioButtonZeroType30.Checked = true;
            }
            else if (nZeroType == Convert.ToInt32(HTZeroTpye.去除))
            {
                this.htRadioButtonZeroType40.Checked = true;
            }


            // Accuracy is loaded even when the type is 关闭, so the group keeps its last choice for
            // when it is enabled again.
            if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Accuracy10))
            {
                this.htRadioButtonZeroAccuracy10.Checked = true;
            }
            else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Accuracy20))
            {
                this.htRadioButtonZeroAccuracy20.Checked = true;
            }
            else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Accuracy30))
            {
                this.htRadioButtonZeroAccuracy30.Checked = true;
            }
            else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Accuracy40))
            {
                this.htRadioButtonZeroAccuracy40.Checked = true;
            }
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
                // Defaults to 关闭 when no type button is checked, for example after a stored type
                // that matched no member.
                int nValueZeroType = Convert.ToInt32(HTZeroTpye.关闭);
                if (this.htRadioButtonZeroType10.Checked)
                {
                    nValueZeroType = Convert.ToInt32(HTZeroTpye.关闭);
                }
                else if (this.htRadioButtonZeroType20.Checked)
                {
                    nValueZeroType = Convert.ToInt32(HTZeroTpye.四舍五入);
                }
                else if (this.htRadioButtonZeroType30.Checked)
                {
                    nValueZeroType = Convert.ToInt32(HTZeroTpye.进位);
                }
                else if (this.htRadioButtonZeroType40.Checked)
                {
                    nValueZeroType = Convert.ToInt32(HTZeroTpye.去除);
                }
                // Defaults to Accuracy30, the button labelled 抹零到元, when no accuracy button is
                // checked; for example, type 四舍五入 with no accuracy selected saves 四舍五入 and
                // Accuracy30.
                int nValueZeroAccuracy = Convert.ToInt32(HTZeroAccuracy.Accuracy30);
                if (this.htRadioButtonZeroAccuracy10.Checked)
                {
                    nValueZeroAccuracy = Convert.ToInt32(HTZeroAccuracy.Accuracy10);
                }
                else if (this.htRadioButtonZeroAccuracy20.Checked)
                {
                    nValueZeroAccuracy = Convert.ToInt32(HTZeroAccuracy.Accuracy20);
                }
                else if (this.htRadioButtonZeroAccuracy30.Checked)
                {
                    nValueZeroAccuracy = Convert.ToInt32(HTZeroAccuracy.Accuracy30);
                }
                else if (this.htRadioButtonZeroAccuracy40.Checked)
                {
                    nValueZeroAccuracy = Convert.ToInt32(HTZeroAccuracy.Accuracy40);
                }


                // The two values are stored one after the other; if the accuracy call throws, the
                // type is already written and only the exception text is shown.
                this._BLLApp.SetParamPayZeroType(nValueZeroType);
                this._BLLApp.SetParamPayZeroAccuracy(nValueZeroAccuracy);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
                this.WriteMsg(strMessage, true);
                return;
            }


            //========================================
            strMessage = "保存成功！";
            // Reached only when both store calls returned without throwing.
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
