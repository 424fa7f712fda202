/*
 * Shows the registration state held in HTGlobalInfo (version name, end date, site count, turnover
 * limit), can produce a registration key, and can apply a registration file. The constructor wires
 * both button clicks, clears the key box, fills the labels and then writes a log entry.
 * Registering reads a .HTReg file and hands its text to BLLMngPart to analyse and then save. The
 * labels are refreshed only when both of those calls succeed.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Model;

using MIROVIA.Controls;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    //======================================================================
    /// <summary>
    /// 项目注册重置窗口
    /// </summary>
    public partial class HTFrmMngPartReg : HTBaseWin03
    {
        /// <summary>
        /// Each helper is a shared instance taken from GetInstance, not a new object per form.
        /// </summary>
        private BLLMngPart _BLLPart = BLLMngPart.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        //构造函数
        //==========================
        public HTFrmMngPartReg()
        {
            InitializeComponent();

            this.htButtonNormalGenRegKey.Click += new EventHandler(this.HtButtonNormalGenRegKey_Click);
            this.htButtonNormalReg.Click += new EventHandler(this.HtButtonNormalReg_Click);
            // Labels are filled before the window-entry log entry is written.
            InitWin();
            OpenWin();
        }
        //初始化窗口
        private void InitWin()
        {
            this.textBoxRegKey.Text = "";
            SetRegInfo();
        }
        //打开窗口
        private void OpenWin()
        {
            string strLog;
            strLog = "进入窗口 ★项目注册";
            _BLLLog.Add(strLog, HTLogType.Manage, "");
        }
        //设置注册信息
        private void SetRegInfo()
        {
            this.labelVerName.Text = HTGlobalInfo.gsRegVerName;
            this.labelEndDay.Text = HTGlobalInfo.gdtRegEndDay.ToString("yyyy-MM-dd");
            this.labelSiteNum.Text = HTGlobalInfo.gnRegSiteNum.ToString();
            // A negative limit means no limit: -1 shows "无限制", while 1234.5 shows "1234.50".
            if (HTGlobalInfo.gdecRegBillMoney < 0)
            {
                this.labelBillMoney.Text = "无限制";
            }
            else
            {
                this.labelBillMoney.Text = HTGlobalInfo.gdecRegBillMoney.ToString("0.00");
            }
            // The register button is only ever hidden here and never shown again, so it stays
            // hidden until the form is recreated.
            if (HTGlobalInfo.gsRegVerName == "尊贵版")
            {
                this.htButtonNormalReg.Visible = false;
            }
        }

        //生成注册码
        private void GenRegKey()
        {
            // A key is generated only when none is stored, so later clicks reuse it; the box shows
            // HTGlobalInfo.gsRegKey as it stands after the call.
            if (HTGlobalInfo.gsRegKey == "")
            {
                _BLLPart.GenRegKey();
            }
            this.textBoxRegKey.Text = HTGlobalInfo.gsRegKey;
        }

        //版本注册功能
        //==========================
        //版本注册
        private void RegPart()
        {
            // Clears any message left from an earlier attempt.
            WriteMsg("", false);

            string strRegCode;
            strRegCode = "";
            OpenFileDialog dialogOpen;
            dialogOpen = new OpenFileDialog();
            dialogOpen.Filter = "*.HTReg|*.HTReg";
            if (dialogOpen.ShowDialog() == DialogResult.OK)
            {
                strRegCode =  ReadRegCode(dialogOpen.FileName);
            }
            dialogOpen.Dispose();
            // A cancelled dialog or an empty file leaves the code empty, so nothing is analysed or
            // saved.
            if (strRegCode == "")
            {
                return;
            }
            try
            {
                // The code is analysed before it is saved, so one that throws here is never saved;
                // the exception text is shown and the labels keep their old values.
                _BLLPart.AnalyseRegCode(strRegCode);
                _BLLPart.SaveRegCode(strRegCode);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }
            SetRegInfo();
        }
        //读注册码
        private string ReadRegCode(string strFileName)
        {
            // The whole file, read as UTF-8, becomes the registration code.
            StreamReader reader = new StreamReader(strFileName, Encoding.UTF8);
            string strRegCode;
            strRegCode = reader.ReadToEnd();
            reader.Close();
            return strRegCode;
        }

        //刷新窗口
        public override void RefreshWin()
        {
            base.RefreshWin();
        }
        //以下是控件事件
        //==========================
        private void HtButtonNormalReg_Click(object sender, EventArgs e)
        {
            RegPart();
        }
        //生成注册Key
        private void HtButtonNormalGenRegKey_Click(object sender, EventArgs e)
        {
            GenRegKey();
        }
    }
}
