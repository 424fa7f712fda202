/*
 * Shows a scrolling communication log. UpdateData receives notices and turns CommLog_Run into
 * [RUN] lines and CommLog_Data into [DATA] lines. WriteLog stamps each line with the time to the
 * millisecond and appends it to htTextBoxLog. Data lines are dropped while the checkbox is
 * unchecked.
 */
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using HTAppGlobal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 实时数据
    /// </summary>
    public class HTFrmComDevLamp05 : HTBaseWin03
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmComDevLamp05()
        {
            InitializeComponent();

            InitWin();
        }

        #region 界面初始化
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitWin()
        {
            // Data lines are logged by default until the user unchecks the box.
            htCheckBoxData.Checked = true;
        }
        #endregion

        #region 代码操作

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="nLogType"></param>
        /// <param name="strMsg"></param>
        private void WriteLog(int nLogType, string strMsg)
        {
            //不显示通讯数据的时候，则直接退出
            if (nLogType == (int)HTCommLogTableCode.Data)
            {
                if (!htCheckBoxData.Checked)
                {
                    return;
                }
            }
            string strLogType = "";
            // A log type other than Run or Data gets no prefix.
            if ((int)HTCommLogTableCode.Run == nLogType)
            {
                strLogType = "[RUN]";
            }
            else if ((int)HTCommLogTableCode.Data == nLogType)
            {
                strLogType = "[DATA]";
            }

            string strTime = "[" + DateTime.Now.ToString("HH:mm:ss:fff") + "]";

            // For example, Run with "ok" at 09:05:03.042 gives "[RUN][09:05:03:042]ok" followed by
            // a line break.
            string strData = strLogType + strTime + strMsg + "\r\n";

            // Once the box holds more than 500 lines, all text is cleared before the append, so it
            // restarts with just the new line instead of trimming old ones.
            if (htTextBoxLog.Lines.Length > 500)
            {
                htTextBoxLog.Text = "";
            }
            htTextBoxLog.AppendText(strData);
            // Lets the new line paint even while the caller keeps the UI thread busy.
            Application.DoEvents();
        }
        #endregion

        #region 框架操作

        /// <summary>
        /// 窗体相应更新通知
        /// </summary>
        /// <param name="objValue"></param>
        /// <param name="nCode"></param>
        /// <param name="sender"></param>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base class handles every code first. Codes other than the two below end with no
            // log line.
            base.UpdateData(nCode, objValue, sender);

            //运行信息
            if (nCode == (int)HTUpdateCode.CommLog_Run)
            {
                WriteLog((int)HTCommLogTableCode.Run, Convert.ToString(objValue));
                return;
            }

            //数据信息
            if (nCode == (int)HTUpdateCode.CommLog_Data)
            {
                WriteLog((int)HTCommLogTableCode.Data, Convert.ToString(objValue));
                return;
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components;
        private HTPanel htPanel2;
        private HTCheckBox htCheckBoxData;
        private HTTextBox htTextBoxLog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkbox sits in a panel docked right inside the base's top panel, and the log box
        /// fills the main panel.
        /// </summary>
        private void InitializeComponent()
        {
            htPanel2 = new HTPanel();
            htCheckBoxData = new HTCheckBox();
            htTextBoxLog = new HTTextBox();
            htPanelTop.SuspendLayout();
            htPanelMain.SuspendLayout();
            htPanel2.SuspendLayout();
            SuspendLayout();
            //
            // htPanelTop
            //
            htPanelTop.Controls.Add(htPanel2);
            htPanelTop.Controls.SetChildIndex(htPanel2, 0);
            //
            // htPanelMain
            //
            htPanelMain.Controls.Add(htTextBoxLog);
            //
            // htPanel2
            //
            htPanel2.AutoScroll = true;
            htPanel2.BackColor = Color.Transparent;
            htPanel2.Controls.Add(htCheckBoxData);
            htPanel2.Dock = DockStyle.Right;
            htPanel2.HTBGAlpha = 0;
            htPanel2.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            htPanel2.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            htPanel2.HTFrameWidth = 3;
            htPanel2.HTRegionPad = new Padding(0);
            htPanel2.HTShowFrame = false;
            htPanel2.Location = new Point(694, 0);
            htPanel2.Name = "htPanel2";
            htPanel2.Size = new Size(206, 37);
            htPanel2.TabIndex = 42;
            //
            // htCheckBoxData
            //
            htCheckBoxData.AutoSize = true;
            htCheckBoxData.Location = new Point(16, 12);
            htCheckBoxData.Name = "htCheckBoxData";
            htCheckBoxData.Size = new Size(96, 16);
            htCheckBoxData.TabIndex = 6;
            htCheckBoxData.Text = "显示通讯数据";
            htCheckBoxData.UseVisualStyleBackColor = true;
            //
            // htTextBoxLog
            //
            htTextBoxLog.Dock = DockStyle.Fill;
            htTextBoxLog.Location = new Point(0, 0);
            htTextBoxLog.Multiline = true;
            htTextBoxLog.Name = "htTextBoxLog";
            htTextBoxLog.ScrollBars = ScrollBars.Both;
            htTextBoxLog.Size = new Size(900, 371);
            htTextBoxLog.TabIndex = 2;
            //
            // HTFrmComDevLamp05
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            Name = "HTFrmComDevLamp05";
            htPanelTop.ResumeLayout(false);
            htPanelTop.PerformLayout();
            htPanelMain.ResumeLayout(false);
            htPanelMain.PerformLayout();
            htPanel2.ResumeLayout(false);
            htPanel2.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
