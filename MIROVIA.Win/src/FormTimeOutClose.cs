using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗口超时关闭 有输入时重置时间
    /// </summary>
    public class FormTimeOutClose : Form
    {
        /// <summary>
        /// 用户操作次数
        /// </summary>
        private static int _nOperIndex = 0;
        /// <summary>
        /// 本窗口最近看到的用户操作次数
        /// </summary>
        private int _nSeenOper = _nOperIndex;
        /// <summary>
        /// 本窗口的用户操作间隔时间
        /// </summary>
        private int _nTickCount = 0;

        /// <summary>
        /// 设置是否超时自动关闭
        /// </summary>
        public bool IsTimeOutClose = true;
        /// <summary>
        /// 超时的间隔时间 秒
        /// </summary>
        public int TimeOutCount = 60;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormTimeOutClose()
        {
            // Every form adds its own filter. They all advance the same static counter, so mouse
            // activity on any form restarts the countdown of every open form.
            this.InitializeComponent();
            Application.AddMessageFilter(new MyMessager());
            // With 1000 ms ticks, TimeOutCount is in seconds. The default of 60 closes the form
            // after about one minute without mouse input.
            this.timerTimeOut.Interval = 1000;//1秒
            this.timerTimeOut.Start();
            this.timerTimeOut.Tick += TimerTimeOut_Tick;
        }

        #region 事件
        /// <summary>
        /// 时间事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerTimeOut_Tick(object sender, EventArgs e)
        {
            // _nOperIndex is static and shared by all open forms; when it changes, this form's
            // own tick count starts again.
            if (_nSeenOper != _nOperIndex) { _nSeenOper = _nOperIndex; _nTickCount = 0; }
            _nTickCount++;
            // When IsTimeOutClose is false the count keeps rising, but the form stays open.
            if (_nTickCount >= this.TimeOutCount && this.IsTimeOutClose)//超过时间间隔
            {
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerTimeOut = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // FormTimeOutClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "FormTimeOutClose";
            this.Text = "FormTimeOutClose";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerTimeOut;

        /// <summary>
        /// 消息过滤类,有鼠标操作时重置计时
        /// </summary>
        public class MyMessager : IMessageFilter
        {
            /// <summary>
            /// 预览消息
            /// </summary>
            /// <param name="m"></param>
            /// <returns></returns>
            public bool PreFilterMessage(ref Message m)
            {
                // Only these listed mouse messages advance the count, which restarts each form's tick count.
                if (m.Msg == 0x0200 || m.Msg == 0x0201 || m.Msg == 0x0204 || m.Msg == 0x0207)
                {
                    _nOperIndex++;
                }
                // Returning false lets the message reach its control as usual.
                return false;
            }
        }
    }
}
