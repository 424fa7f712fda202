/*
 * Sends text messages in bulk from pasted lines. Each non-blank line of textBoxData is split on
 * commas into a mobile number and content, which go to the SVRSMS singleton's SendMsg. The
 * returned ReturnMsg is appended to textBoxLog. The click handler disables the button for the run,
 * and WriteLog pumps messages so the log repaints while the loop holds the UI thread.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public partial class HTFrmGLSMSSend : MIROVIA.Controls.HTBaseWin03
    {
        public HTFrmGLSMSSend()
        {
            InitializeComponent();
            buttonExec.Click += new EventHandler(buttonExec_Click);
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            textBoxData.Clear();
            textBoxLog.Clear();
        }

        private void OpenWin()
        {

        }

        private void WriteLog(string strMsg)
        {
            textBoxLog.AppendText(strMsg + "\r\n");
            // Processes pending window messages so each log line shows during the loop; because
            // the button is disabled, a click here cannot re-enter Exec.
            Application.DoEvents();
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        private void Exec()
        {
            MIROVIA.Service.SVRSMS oSVRSMS = MIROVIA.Service.SVRSMS.GetInstance();

            string[] arrData;
            int iCol;
            string strMobile;
            string strContent;
            GLSMSDataInfo oGLSMSDataInfo;

            foreach (string sd in textBoxData.Lines)
            {
                if (sd.Trim() == "")
                    continue;

                // A comma inside the content yields extra parts: "123,hi,there" splits into three
                // and is rejected, so message content cannot contain commas.
                arrData = sd.Split(new char[]{ ',' });
                if (arrData.Length != 2)
                {
                    WriteLog(sd + " 格式不正确！");
                    continue;
                }

                iCol = 0;
                strMobile = arrData[iCol++].Trim();
                strContent = arrData[iCol++].Trim();

                oGLSMSDataInfo = oSVRSMS.SendMsg(strMobile, strContent);
                WriteLog(strMobile + " " + oGLSMSDataInfo.ReturnMsg);
            }
            WriteLog("发送完成！");
        }
        private void buttonExec_Click(object sender, EventArgs e)
        {
            buttonExec.Enabled = false;
            Exec();
            buttonExec.Enabled = true;
        }
    }
}
