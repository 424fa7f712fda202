/*
 * Converts data from an existing database, working from a list of items and trainers read from a
 * text file. On construction, the form loads EmpTrans.txt from the executable's folder into the
 * _EmpTrans table, one row per line. When TransData runs, it first checks the connection details
 * typed into the form and stores them in _DBSrc. Only then does it call InitData followed by
 * TransDataEmp. Progress and errors go to the log text box, and optionally to an hourly log file;
 * WriteLog marshals each message onto the UI thread through the writeTXT delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// 数据库转换
    /// </summary>
    public partial class HTFrmDZDBTrans : MIROVIA.Controls.HTBaseWin03
    {
        private System.Windows.Forms.Timer timerRun;
        /// <summary>
        /// Holds one row per line of EmpTrans.txt, with eight columns in the same order as the
        /// comma-separated fields of each line.
        /// </summary>
        private DataTable _EmpTrans;
        private GLPayModeInfo _modelPayMode;
        private HREmpTypeInfo _modelEmpType_1, _modelEmpType_2, _modelEmpType_3;
        private HRCardTypeInfo _modelCardType_1, _modelCardType_2, _modelCardType_3;
        private MngAppInfo _modelAppMoney;
        private List<MngAppInfo> _listApp;
        private List<TRCourseInfo> _listCourse;
        private List<HREmpInfo> _listTrainer;
        private List<SptHandCardTypeInfo> _listHandCardType;

        /// <summary>
        /// Its signature matches WriteTXT(TextBox, string), so WriteLog can hand this delegate to
        /// BeginInvoke with an object array of exactly those two arguments.
        /// </summary>
        private delegate void WriteTXTCallback(TextBox txtBox, string msgInfo);
        private WriteTXTCallback writeTXT;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox htTextBoxLog;
        private MIROVIA.Controls.HTButtonNormal buttonExec;
        private MIROVIA.Controls.HTTextBox htTextBoxDBPWD;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxDBUser;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxDBName;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxDBServer;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxLogFile;
        private MIROVIA.Controls.HTCheckBox htCheckBoxTest;

        /// <summary>
        /// Its fields are filled from the text boxes in TransData, and only after the connection
        /// check there has passed.
        /// </summary>
        private HTDZDataInfo _DBSrc = new HTDZDataInfo();//旧数据库连接信息

        public HTFrmDZDBTrans()
            : base()
        {
            // Must run first, because the Click wiring and InitWin both use controls that
            // InitializeComponent creates.
            InitializeComponent();
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);

            InitWin();
            OpenWin();
        }

        //---系统变量---
        private object LockWriteLog = new object();

        //---自定义函数---
        #region 界面处理
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitWin()
        {
            writeTXT = new WriteTXTCallback(this.WriteTXT);
            htTextBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;

            this.htCheckBoxLogFile.Checked = true;
            this.htCheckBoxTest.Checked = true;

            this.htTextBoxDBServer.Text = "192.168.163.110";
            this.htTextBoxDBUser.Text = "sa";
            this.htTextBoxDBName.Text = "sports";
            this.htTextBoxDBPWD.Text = "<db-password>";

            // The timer gets a 200 ms interval and its Tick handler here, but InitWin does not
            // start it.
            timerRun = new Timer();
            timerRun.Interval = 200;
            timerRun.Tick += new EventHandler(timerRun_Tick);

            string eMsg = "";

            //------------------------
            #region 加入表结构定义
            DataColumn dc = null;
            _EmpTrans = new DataTable();
            dc = new DataColumn("ItemNo", System.Type.GetType("System.String"));
            _EmpTrans.Columns.Add(dc);
            dc = new DataColumn("ItemName", System.Type.GetType("System.String"));
            _EmpTrans.Columns.Add(dc);
            dc = new DataColumn("ItemType", System.Type.GetType("System.String"));
            _EmpTrans.Columns.Add(dc);
            dc = new DataColumn("ItemPrice", System.Type.GetType("System.Decimal"));
            _EmpTrans.Columns.Add(dc);
            dc = new DataColumn("TransName", System.Type.GetType("System.String"));
            _EmpTrans.Columns.Add(dc);
            //转让比率
            dc = new DataColumn("TransRate", System.Type.GetType("System.Decimal"));
            _EmpTrans.Columns.Add(dc);
            //接受人编码
            dc = new DataColumn("TrainerNo", System.Type.GetType("System.String"));
            _EmpTrans.Columns.Add(dc);
            //接受人名称
            dc = new DataColumn("TrainerName", System.Type.GetType("System.String"));
            _EmpTrans.Columns.Add(dc);
            #endregion

            //------------------------
            string strPath = Application.ExecutablePath;
            // Cuts the path just after its last backslash, leaving the executable's folder; for
            // example, C:\App\Run.exe becomes C:\App\ and then C:\App\EmpTrans.txt.
            strPath = strPath.Substring(0, strPath.LastIndexOf(@"\") + 1);
            strPath += @"EmpTrans.txt";
            // When the file is missing, the method reports it and returns, and _EmpTrans keeps its
            // columns but gets no rows.
            if (!File.Exists(strPath))
            {
                eMsg = "会员数据转换文件不存在！";
                WriteTXT(eMsg);
                return;
            }

            string strLine = "";
            string[] strArray = null;
            DataRow dr = null;
            int nIdx = 0;
            // Encoding.Default reads the file in the system's ANSI code page, not UTF-8.
            TextReader r = new StreamReader(strPath, Encoding.Default);
            while ((strLine = r.ReadLine()) != null)
            {
                WriteTXT(strLine);
                strArray = strLine.Split(new char[] { ',' });
                // Each line needs exactly eight fields; at the first line that differs, reading
                // stops, and rows added from earlier lines stay in the table.
                if (strArray.Length != 8)
                {
                    eMsg = "会员数据转换文件格式错误！";
                    WriteTXT(eMsg);
                    break;
                }

                nIdx = 0;
                #region 加入待转换列表
                dr = _EmpTrans.NewRow();
                dr["ItemNo"] = strArray[nIdx++];
                dr["ItemName"] = strArray[nIdx++];
                dr["ItemType"] = strArray[nIdx++];
                // Convert.ToDecimal parses with the current culture; a price or rate that is not a
                // number throws, and the exception leaves InitWin and therefore the constructor.
                dr["ItemPrice"] = Convert.ToDecimal(strArray[nIdx++]);
                dr["TransName"] = strArray[nIdx++];
                dr["TransRate"] = Convert.ToDecimal(strArray[nIdx++]);
                dr["TrainerNo"] = strArray[nIdx++];
                dr["TrainerName"] = strArray[nIdx++];
                _EmpTrans.Rows.Add(dr);
                #endregion

            }
            r.Close();
        }

        /// <summary>
        /// 窗口打开
        /// </summary>
        private void OpenWin()
        {
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="msgInfo"></param>
        /// <param name="nLogType"></param>
        private void WriteLog(string msgInfo, HTRunLogType nLogType)
        {
            // Messages of type Test are dropped unless the Test box is checked; every other type
            // is always logged.
            if (HTRunLogType.Test == nLogType && !this.htCheckBoxTest.Checked)
            {
                return;
            }

            Control ctrLog = this.htTextBoxLog;

            string info = "";
            if (HTRunLogType.Run == nLogType)
            {
                info = "[RUN]";
            }
            else if (HTRunLogType.Err == nLogType)
            {
                info = "[ERR]";
            }
            else if (HTRunLogType.Dat == nLogType)
            {
                info = "[DATA]";
            }
            else if (HTRunLogType.Test == nLogType)
            {
                info = "[TEST]";
            }

            // The time has millisecond precision, so a line reads like [RUN][HH:mm:ss:fff]text.
            string intoTime = "[" + DateTime.Now.ToString("HH:mm:ss:fff") + "]";
            string msg = info + intoTime + msgInfo + "\r\n";

            // The lock keeps the file append and the UI post of one message from interleaving with
            // those of other threads calling WriteLog.
            lock (LockWriteLog)
            {
                // Any exception from the file write or from BeginInvoke is discarded, so a logging
                // failure does not reach the caller.
                try
                {
                    //写日志文件
                    if (this.htCheckBoxLogFile.Checked)
                    {
                        string strPath = Application.ExecutablePath;
                        strPath = strPath.Substring(0, strPath.LastIndexOf(@"\") + 1);
                        strPath += @"Logs\";
                        if (!System.IO.Directory.Exists(strPath))
                        {
                            System.IO.Directory.CreateDirectory(strPath);
                        }
                        // The file name comes from the hour pattern yyyyMMddHH, so a new log file
                        // starts each hour inside the Logs folder.
                        strPath += DateTime.Now.ToString("yyyyMMddHH");
                        strPath += ".txt";

                        // FileMode.Append creates the hourly file if it does not exist yet and
                        // otherwise writes at its end.
                        FileStream fs = new FileStream(strPath, FileMode.Append);
                        Byte[] info1 = System.Text.Encoding.Default.GetBytes(msg);
                        fs.Write(info1, 0, info1.Length);
                        fs.Close();
                    }
                    // BeginInvoke queues WriteTXT(ctrLog, msg) on the UI thread and returns
                    // without waiting, so a worker thread can log without touching the control
                    // directly.
                    this.BeginInvoke(this.writeTXT, new object[] { ctrLog, msg });
                }
                catch { }
                Application.DoEvents();
            }
        }

        private void WriteTXT(TextBox txtBox, string msgInfo)
        {
            // Once the box holds more than 500 lines it is emptied before the new text is added,
            // which keeps the displayed log bounded.
            if (txtBox.Lines.Length > 500)
                txtBox.Text = "";
            txtBox.AppendText(msgInfo);
            Application.DoEvents();
        }

        private void WriteTXT(string msgInfo)
        {
           // The two-argument overload appends text as it is, so the line break is added here.
           this.WriteTXT(htTextBoxLog, msgInfo+"\r\n");
        }
        #endregion

        #region 自定义业务函数
        /// <summary>
        /// 转换星期格式
        /// </summary>
        /// <param name="nValue"></param>
        /// <returns></returns>
        private int ChgWeekDay(int nValue)
        {
            // DayOfWeek runs from Sunday = 0 to Saturday = 6, so in the input, bit n stands for
            // day n and Sunday sits in bit 0.
            bool bMonday = (nValue & (1 << Convert.ToInt32(DayOfWeek.Monday))) > 0;
            bool bTuesday = (nValue & (1 << Convert.ToInt32(DayOfWeek.Tuesday))) > 0;
            bool bWednesday = (nValue & (1 << Convert.ToInt32(DayOfWeek.Wednesday))) > 0;
            bool bThursday = (nValue & (1 << Convert.ToInt32(DayOfWeek.Thursday))) > 0;
            bool bFriday = (nValue & (1 << Convert.ToInt32(DayOfWeek.Friday))) > 0;
            bool bSaturday = (nValue & (1 << Convert.ToInt32(DayOfWeek.Saturday))) > 0;
            bool bSunday = (nValue & (1 << Convert.ToInt32(DayOfWeek.Sunday))) > 0;

            // The output puts Monday in bit 0 through Sunday in bit 6; for example, input 0x03
            // (Sunday and Monday) gives 0x01 | 0x40 = 0x41. Input bits above bit 6 are ignored.
            int nRetValue = 0;
            if (bMonday)
            {
                nRetValue |= 0x01;
            }
            if (bTuesday)
            {
                nRetValue |= 0x02;
            }
            if (bWednesday)
            {
                nRetValue |= 0x04;
            }
            if (bThursday)
            {
                nRetValue |= 0x08;
            }
            if (bFriday)
            {
                nRetValue |= 0x10;
            }
            if (bSaturday)
            {
                nRetValue |= 0x20;
            }
            if (bSunday)
            {
                nRetValue |= 0x40;
            }
            return nRetValue;
        }

        /// <summary>
        /// 开始转换数据
        /// </summary>
        private void TransData()
        {
            //-------数据库连接检测----------
            string dbServer = this.htTextBoxDBServer.Text;
            string dbUser = this.htTextBoxDBUser.Text;
            string dbPWD = this.htTextBoxDBPWD.Text;
            string dbName = this.htTextBoxDBName.Text;
            try
            {
                // A failed check surfaces as an exception here; its message is shown, and the
                // method returns before _DBSrc or any conversion step is touched.
                HTDZDataInfo.CheckDataConn(dbServer, dbUser, dbPWD, dbName);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;
            }

            //---------------------
            _DBSrc.DBServre = dbServer;
            _DBSrc.DBUser = dbUser;
            _DBSrc.DBPWD = dbPWD;
            _DBSrc.DBName = dbName;

            InitData();

            //转换会员数据
            TransDataEmp();
        }
        #endregion

    }
}
