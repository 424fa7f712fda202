/*
 * Runs a hand-over screen. The constructor wires three button clicks, attaches one reusable bitmap
 * to the picture box, logs entry, disables the query and save buttons when operator permission
 * checks fail, and sets the time window. The window runs from one second after the last hand-over
 * to the database's current time. Querying draws a preview of that window onto the shared bitmap,
 * and RefreshWin does the same. Saving calls SetHandOver, disables both buttons on success, then
 * prints using the key it returned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using System.Drawing.Imaging;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmBSHandOver : HTBaseWin03
    {    
        // 业务逻辑
        private BLLBSHandOver _BLLHandOver = BLLBSHandOver.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();

        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        #region 构造函数

        /// <summary>
        /// 交班对账界面
        /// </summary>
        public HTFrmBSHandOver()
        {
            // Must run before the click handlers are attached, because it creates the buttons they
            // bind to.
            InitializeComponent();

            #region 界面控件事件

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            this.htButtonNormalSetCurrTime.Click += new EventHandler(htButtonNormalSetCurrTime_Click);

            #endregion

            InitWin();

            OpenWin();
        }

        #endregion

        #region 初始化/打开窗口

        private void InitWin()
        {
            // This one bitmap is drawn into by every query; with AutoSize the picture box takes
            // its 1000x1000 size.
            Bitmap bitmap = new Bitmap(1000, 1000); 
            Graphics gh = Graphics.FromImage(bitmap);
            this.htPictureBox1.Image = bitmap;

            htLabelOprt.Text = HTGlobalInfo.gsOprtName;
        }

        private void OpenWin() 
        {
            string msg = "进入窗口 ★交班对账";
            _logBLL.Add(msg, HTLogType.系统操作, "");

            // An operator without this function code cannot query; the next check gates saving the
            // same way.
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSHandOver_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSHandOver_Save"))
            {
                htButtonNormalSave.Enabled = false;
            }

            InitTime();
        }

        #endregion

        #region InitTime() 初始化交班-时间段

        private void InitTime()
        {
            DateTime dtStart = System.DateTime.Now;
            DateTime dtEnd = System.DateTime.Now;

            // Example: a last hand-over at 10:00:00 gives a start of 10:00:01; if the database
            // clock reads 09:59:59, the end is raised to 10:00:01 so the range never runs
            // backwards.
            dtStart = _BLLHandOver.GetLastHandOverTime();
            dtStart = dtStart.AddSeconds(1);
            dtEnd = _BLLDB.GetCurrTime();
            if (dtEnd < dtStart)
            {
                dtEnd = dtStart;
            }
            // Formatting and reparsing drops fractional seconds, e.g. 10:05:30.742 becomes
            // 10:05:30.
            dtEnd = System.DateTime.Parse(dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            htLabelStartTime.Text = dtStart.ToString("yyyy-MM-dd HH:mm:ss");
            htDateTimePickerEndTime.Value = dtEnd;
        }

        #endregion

        #region QueryData() 查询数据

        private void QueryData()
        {
            // The start is parsed back from the label, so InitTime must have written it in a
            // parseable format first.
            DateTime dtStart = Convert.ToDateTime(htLabelStartTime.Text);
            DateTime dtEnd = htDateTimePickerEndTime.Value;

            Graphics gh = Graphics.FromImage(htPictureBox1.Image);
            // Clearing to white wipes the previous preview, since the same bitmap is redrawn each
            // time.
            gh.Clear(Color.White);
            _SVRRecordPrint.PreviewRecord_HandOver(gh, dtStart, dtEnd);
            // The Image reference is unchanged, so an explicit repaint is needed to show the new
            // drawing.
            htPictureBox1.Refresh();
        }

        #endregion

        #region SaveData() 保存数据

        private void SaveData() 
        {
            WriteMsg("", false);
            string ret = "";
            string recordPrinkKey = "";

            DateTime dtStart = Convert.ToDateTime(htLabelStartTime.Text);
            DateTime dtEnd = htDateTimePickerEndTime.Value;

            try
            {
                recordPrinkKey = _BLLHandOver.SetHandOver(dtStart, dtEnd);
            }
            catch(Exception err)
            {
                // On failure the message is shown, both buttons stay enabled and nothing is
                // printed.
                ret = err.Message;
                WriteMsg(ret, true);
                return;
            }

            // After a successful save both buttons are disabled, so the same window cannot be
            // submitted again from here.
            htButtonNormalSave.Enabled = false;
            htButtonNormalQuery.Enabled = false;
            ret = "交班成功";
            WriteMsg(ret, false);

            // 打印交班信息
            HTRecordPrint recType = HTRecordPrint.交班信息;
            // The record type is the enum's integer value as a string; the key returned by
            // SetHandOver selects the record to print.
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(recType).ToString(), recordPrinkKey, false);
        }

        #endregion

        #region RefreshWin() 刷新数据

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        #endregion
        #region RefreshData() 刷新界面数据

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            QueryData();
        }

        #endregion

        #region 事件

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        void htButtonNormalSetCurrTime_Click(object sender, EventArgs e)
        {
            // Uses the local machine clock, whereas InitTime takes the end time from the database.
            htDateTimePickerEndTime.Value = System.DateTime.Now;
        }
        #endregion
    }
}
