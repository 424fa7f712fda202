/*
 * Imports member records from a comma-separated text file through the business layer. For each row
 * it creates a member and a creation event, and, when the row's value is positive, a training
 * sign-up plus a zero-amount finished bill with one detail line. Clicking the execute button
 * disables it and starts a 200 ms one-shot timer; the tick runs TransData on the UI thread, where
 * ReadFileDataTrain fills the shared _listTransData and lookup lists and TransDataEmpTrain then
 * saves one row at a time. Choosing a file runs CheckDataTrain, which only writes format problems
 * to the log box. A 13-field path (CheckData, ReadFileData, TransDataEmp) parses and saves
 * stored-value application rows with recharge entries in the same way, and all output reaches
 * htTextBoxLog through WriteLog or the WriteTXT overloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmDZDataTrans : HTBaseWin03
    {
        /// <summary>
        /// Signature matches WriteTXT(TextBox, string), so WriteLog can pass that method to
        /// BeginInvoke along with the target box and the text.
        /// </summary>
        private delegate void WriteTXTCallback(TextBox txtBox, string value);
        /// <summary>
        /// Assigned once in InitWin. WriteLog passes it to BeginInvoke, so InitWin must run before
        /// any logging.
        /// </summary>
        private WriteTXTCallback writeTXT;
        /// <summary>
        /// Created in InitWin and used as a one-shot trigger: the click handler starts it and the
        /// first tick stops it before importing, so each click causes at most one import.
        /// </summary>
        private Timer timerRun;

        /// <summary>
        /// Rows parsed from the file. A reader method clears and refills it, and an importer method
        /// iterates it, so each importer only sees what the last read left here, including rows
        /// added before a read stopped early.
        /// </summary>
        List<HTTransData> _listTransData = new List<HTTransData>();
        /// <summary>
        /// Member types by name. The reader methods load this list, and TransDataEmpTrain uses it
        /// without reloading, so it is only current if ReadFileDataTrain ran first.
        /// </summary>
        List<HREmpTypeInfo> _listEmpType = new List<HREmpTypeInfo>();
        /// <summary>
        /// Application configurations, loaded by ReadFileData and reloaded by TransDataEmp; rows
        /// whose application name matches none of them stop either method.
        /// </summary>
        List<MngAppInfo> _listApp = new List<MngAppInfo>();
        /// <summary>
        /// Courses, looked up by exact CourseName match against each row's AppTrainName in both the
        /// reader and the importer.
        /// </summary>
        List<TRCourseInfo> _listCourse = new List<TRCourseInfo>();
        /// <summary>
        /// Members returned by GetModelListByTrainer, matched by exact EmpName against the row's
        /// trainer name.
        /// </summary>
        List<HREmpInfo> _listTrainer = new List<HREmpInfo>();

        /// <summary>
        /// Designer controls must exist before the handlers are attached and before InitWin changes
        /// the log box, so InitializeComponent comes first.
        /// </summary>
        public HTFrmDZDataTrans()
        {
            InitializeComponent();

            // Both buttons are wired here in code rather than in the designer file.
            this.buttonExec.Click += new EventHandler(buttonExec_Click);
            this.htButtonNormalBrowFile.Click += new EventHandler(htButtonNormalBrowFile_Click);

            // InitWin creates writeTXT and the timer, and every later click depends on both.
            InitWin();
            OpenWin();
        }

        //初始化界面
        private void InitWin()
        {
            // Binds the delegate to the two-argument WriteTXT overload; the compiler picks that
            // overload from the delegate's signature.
            writeTXT = new WriteTXTCallback(WriteTXT);
            // The log box is multiline, so scroll bars let long runs and wide rejected lines stay
            // readable.
            htTextBoxLog.ScrollBars = ScrollBars.Both;

            // Built without a designer container, so it is not disposed through the components
            // field in Dispose.
            timerRun = new Timer();
            // 200 ms gives the click handler time to return and the disabled button to repaint
            // before the long import blocks the UI thread.
            timerRun.Interval = 200;
            timerRun.Tick += new EventHandler(timerRun_Tick);
        }
        //打开窗体
        private void OpenWin()
        {

        }
        //浏览数据导入文件
        private void BrowFileData()
        {
            // If the dialog is cancelled, the path box and log stay unchanged.
            OpenFileDialog file = new OpenFileDialog();
            if (file.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The path box is the only place the selected file is kept; every reader method reads
            // its path from here again.
            htTextBoxImport.Text = file.FileName;
            // Selecting a file triggers a format check at once, with results written straight to
            // the log box.
            CheckDataTrain();
        }

        //检查数据
        private void CheckDataTrain()
        {
            // Validates every line of the chosen file without saving anything: each problem line
            // is logged with its reason, and the loop moves on to the next line.
            string sErr = "";

            string sFileName = htTextBoxImport.Text;
            // A missing or empty path ends the check with a single log line.
            if (!File.Exists(sFileName))
            {
                sErr = "会员数据转换文件不存在！";
                WriteTXT(sErr);
                return;
            }

            string sLineText = "";
            string[] arrValue = null;
            int nIndex = 0;
            HTTransData model = null;

            // Uses Encoding.Default, so the file must be saved in the encoding that returns on
            // this machine; text decoded differently will not match names in later lookups.
            TextReader tr = new StreamReader(sFileName, Encoding.Default);
            while((sLineText = tr.ReadLine())!=null)
            {
                // Plain comma split with no quoting, so a comma inside any field changes the field
                // count and the line is rejected.
                arrValue = sLineText.Split(',');
                // Needs exactly 11 fields, which is 10 commas. A blank line splits into one
                // element, so it is logged as a format error.
                if(arrValue.Length != 11)
                {
                    sErr = sLineText + "    数据转换文件格式错误！";
                    WriteTXT(sErr);
                    continue;
                }

                // The parsed model is not stored anywhere; a line passes the check simply by
                // getting through all the conversions without an exception.
                model = new HTTransData();
                try
                {
                    // Column order for this check: type, name, sex, contact, course name, value,
                    // end day, card number, trainer, operator, remark.
                    nIndex = 0;
                    model.EmpType = arrValue[nIndex++].Trim();
                    model.EmpName = arrValue[nIndex++].Trim();
                    model.EmpSex = arrValue[nIndex++].Trim();
                    model.LinkInfo = arrValue[nIndex++].Trim();
                    model.AppTrainName = arrValue[nIndex++].Trim();
                    // Parsed with the current culture. A value such as "12.5" passes, while text
                    // like "abc" throws and is reported together with the raw line.
                    model.CardValue = Convert.ToDecimal(arrValue[nIndex++].Trim());
                    // Any string that DateTime conversion rejects in the current culture lands in
                    // the catch block below.
                    model.EndDay = Convert.ToDateTime(arrValue[nIndex++].Trim());
                    model.CardNo = arrValue[nIndex++].Trim();
                    model.TrainerName = arrValue[nIndex++].Trim();
                    
                    
                    model.OprtName = arrValue[nIndex++].Trim();
                    model.Remark = arrValue[nIndex++].Trim();
                }
                catch(Exception ex)
                {
                    // The catch covers every exception from this block, so one bad line never
                    // stops the check of the lines after it.
                    sErr = sLineText + "    "+ex.Message;
                    WriteTXT(sErr);
                    continue;
                }

            }
            // The reader is closed only on this path; the loop has no early exit other than
            // reaching the end of the file.
            tr.Close();

            WriteTXT("检测完成！");
        }
        //检查数据
        private void CheckData()
        {
            // Same line-by-line check as CheckDataTrain, but for the 13-column layout that
            // ReadFileData reads.
            string sErr = "";

            string sFileName = htTextBoxImport.Text;
            if (!File.Exists(sFileName))
            {
                sErr = "会员数据转换文件不存在！";
                WriteTXT(sErr);
                return;
            }

            string sLineText = "";
            string[] arrValue = null;
            int nIndex = 0;
            HTTransData model = null;

            TextReader tr = new StreamReader(sFileName, Encoding.Default);
            while ((sLineText = tr.ReadLine()) != null)
            {
                arrValue = sLineText.Split(',');
                // Needs 13 fields, which is 12 commas, matching ReadFileData's layout.
                if (arrValue.Length != 13)
                {
                    sErr = sLineText + "    数据转换文件格式错误！";
                    WriteTXT(sErr);
                    continue;
                }

                model = new HTTransData();
                try
                {
                    // Unlike the other readers, the fields are not trimmed, so text columns keep
                    // any spaces around them. Decimal and DateTime parsing allow surrounding white
                    // space by default.
                    nIndex = 0;
                    model.EmpType = arrValue[nIndex++];
                    model.EmpName = arrValue[nIndex++];
                    model.EmpSex = arrValue[nIndex++];
                    model.EmpIDNo = arrValue[nIndex++];
                    model.LinkInfo = arrValue[nIndex++];
                    model.AppTrainType = arrValue[nIndex++];
                    model.AppTrainName = arrValue[nIndex++];
                    model.CardValue = Convert.ToDecimal(arrValue[nIndex++]);
                    model.EndDay = Convert.ToDateTime(arrValue[nIndex++]);
                    model.CardNo = arrValue[nIndex++];
                    // A third conversion: the card start day must also parse, or the line is
                    // reported.
                    model.CardStartDay = Convert.ToDateTime(arrValue[nIndex++]);
                    model.OprtName = arrValue[nIndex++];
                    model.Remark = arrValue[nIndex++];
                }
                catch (Exception ex)
                {
                    sErr = sLineText + "    " + ex.Message;
                    WriteTXT(sErr);
                    continue;
                }

            }
            tr.Close();

            WriteTXT("检测完成！");
        }

        //记录日志
        private void WriteLog(string msgInfo, HTRunLogType nLogType)
        {
            // If the type matches none of the four checks, the prefix stays empty and the message
            // still gets its time stamp.
            string msgPrefix = "";
            if (HTRunLogType.Run == nLogType)
            {
                msgPrefix = "[RUN]";
            }
            if (HTRunLogType.Error == nLogType)
            {
                msgPrefix = "[ERR]";
            }
            if (HTRunLogType.Data == nLogType)
            {
                msgPrefix = "[DATA]";
            }
            if (HTRunLogType.Test == nLogType)
            {
                msgPrefix = "[TEST]";
            }
            // Milliseconds are joined with a colon. A run message comes out like
            // "[RUN][14:03:27:045]text" followed by CRLF.
            string nowTime = "[" + System.DateTime.Now.ToString("HH:mm:ss:fff") + "]";
            string msg = msgPrefix + nowTime + msgInfo + "\r\n";

            // BeginInvoke only queues the append on the UI thread, even when the caller is already
            // on that thread, as the timer tick is.
            this.BeginInvoke(writeTXT, new object[] { htTextBoxLog, msg });
            // Pumps the message queue so the queued append and a repaint happen now; without it,
            // the log would stay blank until the whole import finished, because the import blocks
            // the UI thread.
            Application.DoEvents();
        }
        //写入文本框
        private void WriteTXT(TextBox txtBox, string msgInfo)
        {
            // After more than 500 lines the box is cleared before appending, so a long import
            // keeps only its latest output and earlier errors disappear from view.
            if (txtBox.Lines.Length > 500)
            {
                txtBox.Text = "";
            }
            // AppendText adds at the end and scrolls there, unlike assigning Text.
            txtBox.AppendText(msgInfo);
            // Lets the box repaint while the calling loop keeps the UI thread busy.
            Application.DoEvents();
        }

        //记录日志
        private void WriteTXT(string msgInfo)
        {
            // Appends directly with no time stamp or prefix. The check methods use this, and they
            // run on the UI thread from the browse click.
            WriteTXT(htTextBoxLog, msgInfo+"\r\n");
        }

        //执行开始
        private void TransData()
        {
            //转换数据-教练
            ReadFileDataTrain();
            // Runs only after ReadFileDataTrain returns. That method can stop partway, and this
            // call still imports whatever rows were added before the stop.
            TransDataEmpTrain();
        }
        //读取数据文件
        private void ReadFileDataTrain()
        {
            // Cleared first, so a missing file or a bad first line leaves the importer nothing to
            // do.
            _listTransData.Clear();
            string sErr = "";

            BLLHREmpType theBLLHREmpType = BLLHREmpType.GetInstance();
            BLLTRCourse theBLLTRCourse = BLLTRCourse.GetInstance();
            BLLHREmp theBLLHREmp = BLLHREmp.GetInstance();
            // Loads the member types that TransDataEmpTrain later matches by name without
            // reloading them.
            _listEmpType = theBLLHREmpType.GetModelAll();
            _listCourse = theBLLTRCourse.GetModelAll();
            _listTrainer = theBLLHREmp.GetModelListByTrainer();


            // The file check comes after the lookup loads, so a missing file costs database reads
            // and then returns with an empty list.
            string sFileName = htTextBoxImport.Text;
            if (!File.Exists(sFileName))
            {
                sErr = "会员数据转换文件不存在！";
                WriteLog(sErr, HTRunLogType.Run);
                return;
            }

            string sLineText = "";
            string[] arrValue = null;
            int nIndex = 0;
            HTTransData model = null;
            TRCourseInfo modelCourse = null;

            TextReader tr = new StreamReader(sFileName, Encoding.Default);
            // Each raw line is logged before it is split, so the log shows exactly which text
            // failed.
            while ((sLineText = tr.ReadLine()) != null)
            {
                WriteLog(sLineText, HTRunLogType.Run);
                arrValue = sLineText.Split(',');
                // A wrong field count ends reading with break, not continue. Rows read before it
                // stay in the list; for example, if the third line of five is bad, two rows are
                // imported.
                if (arrValue.Length != 11)
                {
                    sErr = "数据转换文件格式错误！";
                    WriteLog(sErr, HTRunLogType.Run);
                    break;
                }

                model = new HTTransData();
                // Layout: type, name, sex, contact, course name, value, end day, trainer name,
                // card number, operator, remark; here the trainer column comes before the card
                // number column.
                nIndex = 0;
                model.EmpType = arrValue[nIndex++].Trim();
                model.EmpName = arrValue[nIndex++].Trim();
                model.EmpSex = arrValue[nIndex++].Trim();
                model.LinkInfo = arrValue[nIndex++].Trim();
                model.AppTrainName = arrValue[nIndex++].Trim();
                try
                {
                    // Only FormatException is caught; any other exception from these conversions
                    // leaves the method.
                    model.CardValue = Convert.ToDecimal(arrValue[nIndex++].Trim());
                    model.EndDay = Convert.ToDateTime(arrValue[nIndex++].Trim());
                }
                catch (FormatException ex)
                {
                    sErr = sLineText + "    " + ex.Message;
                    WriteLog(sErr, HTRunLogType.Error);
                    // A bad number or date also ends reading with break, keeping the rows already
                    // collected.
                    break;
                }
                model.TrainerName = arrValue[nIndex++].Trim();
                model.CardNo = arrValue[nIndex++].Trim();
                model.OprtName = arrValue[nIndex++].Trim();
                model.Remark = arrValue[nIndex++].Trim();

                // The course must be configured under exactly this name. An unknown name returns
                // at once, and earlier rows are kept.
                modelCourse = _listCourse.FirstOrDefault(a => a.CourseName == model.AppTrainName);
                if(modelCourse == null)
                {
                    sErr = "课程配置[" + model.AppTrainName + "]不正确";
                    WriteLog(sErr, HTRunLogType.Error);
                    return;
                }

                // The trainer is matched by exact name against the trainer list loaded above.
                HREmpInfo modelTrainer = _listTrainer.FirstOrDefault(a => a.EmpName == model.TrainerName);
                if (modelTrainer == null)
                {
                    sErr = "教练配置[" + model.TrainerName + "]不正确";
                    WriteLog(sErr, HTRunLogType.Error);
                    return;
                }

                // Added only after both lookups succeed. The importer checks course and trainer
                // again only for rows with a positive value.
                _listTransData.Add(model);

            }
            // Reached after the last line or after a break; the early returns above skip this
            // close.
            tr.Close();

        }


        //转换数据
        private void TransDataEmpTrain()
        {
            // Business objects come from GetInstance calls and are kept only for this run.
            BLLHREmp theBLLHREmp = BLLHREmp.GetInstance();
            BLLHREmpType theBLLHREmpType = BLLHREmpType.GetInstance();
            BLLHREmpNoCreate theBLLHREmpNoCreate = BLLHREmpNoCreate.GetInstance();
            BLLHREmpEvt theBLLHREmpEvt = BLLHREmpEvt.GetInstance();
            BLLTRCourse theBLLTRCourse = BLLTRCourse.GetInstance();
            BLLTRTrainSign theBLLTRTrainSign = BLLTRTrainSign.GetInstance();
            BLLBSBillMaster theBLLBSBillMaster = BLLBSBillMaster.GetInstance();
            BLLBSBillDetail theBLLBSBillDetail = BLLBSBillDetail.GetInstance();
            BLLGLRecordType theBLLGLRecordType = BLLGLRecordType.GetInstance();

            HREmpInfo modelEmp = null;
            HREmpEvtInfo modelEmpEvt = null;
            TRCourseInfo modelCourse = null;
            HREmpInfo modelTrainer = null;
            TRTrainSignInfo modelTrainSign = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            HREmpTypeInfo modelEmpType = null;

            string sErr = "";
            string sEmpNo = "";
            string sBillRecordNo = "";
            string sPayRecordNo = "";

            //读取全部课程
            _listCourse = theBLLTRCourse.GetModelAll();
            _listTrainer = theBLLHREmp.GetModelListByTrainer();

            //开始导入数据
            int nNum = 1;
            // Used with nNum for progress text such as "3/120"; nNum is increased while the
            // message is built, so the first row shows 1.
            int nAll = _listTransData.Count;
            foreach (HTTransData model in _listTransData)
            {
                sErr = "正在导入会员 " + (nNum++) + "/" + nAll + "  " + model.EmpName + "[" + model.CardNo + "]";
                WriteLog(sErr, HTRunLogType.Run);

                // The type is matched by name for each row. On a miss the method returns and saves
                // nothing further, but members already saved for earlier rows stay saved; the
                // message always names the same fixed type instead of the row's value.
                modelEmpType = _listEmpType.FirstOrDefault(a => a.EmpTypeName == model.EmpType);
                if (modelEmpType == null)
                {
                    sErr = "会员类型配置[学员]不正确";
                    WriteLog(sErr, HTRunLogType.Error);
                    return;
                }

                //1：创建会员
                sEmpNo = theBLLHREmp.AutoEmpNo(modelEmpType.SysID);
                //创建会员对象
                modelEmp = new HREmpInfo();
                // Each record gets a fresh Guid here, and the event, sign-up and bill rows that
                // follow refer to the member by this value.
                modelEmp.SysID = Guid.NewGuid();
                modelEmp.RowStatus = (int)HTRowStatus.Normal;
                modelEmp.RowUDTime = DateTime.Now;
                //
                modelEmp.EmpType = modelEmpType.SysID;
                modelEmp.EmpTypeName = modelEmpType.EmpTypeName;
                //
                modelEmp.EmpNo = sEmpNo;
                modelEmp.EmpName = model.EmpName;
                modelEmp.EmpStatus = (int)HTEmpStatus.Student;
                // EmpJX is filled from the name through PelraRiaTrans.GetChineseSpell.
                modelEmp.EmpJX = PelraRiaTrans.GetChineseSpell(model.EmpName);
                // Only the exact literal maps to true; any other text, including an empty cell,
                // stores false.
                modelEmp.EmpSex = model.EmpSex == "男" ? true : false;
                // ReadFileDataTrain never fills EmpIDNo, so this copies whatever HTTransData holds
                // by default.
                modelEmp.EmpIDNo = model.EmpIDNo;
                modelEmp.LinkInfo = model.LinkInfo;
                // No birthday column exists in this layout, so the import time is stored. StartDay
                // is also now, and EndDay is twenty years later.
                modelEmp.Birthday = DateTime.Now;
                modelEmp.StartDay = DateTime.Now;
                modelEmp.EndDay = DateTime.Now.AddYears(20);
                //
                modelEmp.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEmp.CreateDay = DateTime.Now;
                modelEmp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEmp.ModifyDay = DateTime.Now;
                // Keeps the card number, operator and file remark together, e.g. "C001-op-vip".
                modelEmp.Remark = model.CardNo + "-" + model.OprtName + "-" + model.Remark;
                //保存会员对象
                theBLLHREmp.Add(modelEmp);

                //创建会员对象
                modelEmpEvt = new HREmpEvtInfo();
                // One creation event is written for every imported member, whether or not a course
                // is created afterwards.
                modelEmpEvt.SysID = Guid.NewGuid();
                modelEmpEvt.RowStatus = (int)HTRowStatus.Normal;
                modelEmpEvt.RowUDTime = DateTime.Now;
                //
                modelEmpEvt.EmpType = modelEmpType.SysID;
                modelEmpEvt.EmpTypeName = modelEmpType.EmpTypeName;
                modelEmpEvt.Emp = modelEmp.SysID;
                modelEmpEvt.EmpNo = modelEmp.EmpNo;
                modelEmpEvt.EmpName = modelEmp.EmpName;
                modelEmpEvt.EvtTime = DateTime.Now;
                modelEmpEvt.EvtType = (int)HTEmpEvtType.EmpNoNormalCreate;
                // Guid.Parse throws FormatException if the global part or shop id is not a valid
                // GUID; that would stop the import after the member row is saved.
                modelEmpEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelEmpEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelEmpEvt.Computer = HTGlobalInfo.gsComputer;
                modelEmpEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEmpEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEmpEvt.CreateDay = DateTime.Now;
                modelEmpEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEmpEvt.ModifyDay = DateTime.Now;
                //保存会员事件
                theBLLHREmpEvt.Add(modelEmpEvt);

                //大于零则创建课程

                    if (model.CardValue > 0)
                    {
                        //0：课程验证
                        modelCourse = _listCourse.FirstOrDefault(a => a.CourseName == model.AppTrainName);
                        // Looked up again even though ReadFileDataTrain already checked it. A miss
                        // returns after this row's member and event are saved.
                        if (modelCourse == null)
                        {
                            sErr = "培训课程配置[" + model.AppTrainName + "]不正确";
                            WriteLog(sErr, HTRunLogType.Error);
                            return;
                        }
                        modelTrainer = _listTrainer.FirstOrDefault(a => a.EmpName == model.TrainerName);
                        if (modelTrainer == null)
                        {
                            sErr = "培训教练配置[" + model.TrainerName + "]不正确";
                            WriteLog(sErr, HTRunLogType.Error);
                            return;
                        }

                        //生成单据单号
                        sBillRecordNo = theBLLGLRecordType.GetRecordNo((int)HTRecordType.MemberIn);


                        //3：登记培训课程
                        modelTrainSign = new TRTrainSignInfo();
                        //
                        modelTrainSign.SysID = Guid.NewGuid();
                        modelTrainSign.RowStatus = (int)HTRowStatus.Normal;
                        modelTrainSign.RowUDTime = DateTime.Now;
                        //
                        modelTrainSign.Emp = modelEmp.SysID;
                        modelTrainSign.EmpNo = modelEmp.EmpNo;
                        modelTrainSign.EmpName = modelEmp.EmpName;
                        //
                        modelTrainSign.EmpType = modelEmp.EmpType;
                        modelTrainSign.EmpTypeName = modelEmp.EmpTypeName;
                        //
                        modelTrainSign.Course = modelCourse.SysID;
                        modelTrainSign.CourseName = modelCourse.CourseName;
                        //
                        modelTrainSign.SignTime = DateTime.Now;
                        // The earlier of the file's end day and now: a past end day becomes the
                        // start too, so the start is never after the end.
                        modelTrainSign.StartDay = model.EndDay < DateTime.Now ? model.EndDay : DateTime.Now;
                        modelTrainSign.EndDay = model.EndDay;
                        // Only the trainer's SysID is stored; the trainer's name is not copied.
                        modelTrainSign.Trainer = modelTrainer.SysID;
                        //
                        modelTrainSign.TrainNum = model.CardValue;
                        //
                        modelTrainSign.DefaultRegNum = modelCourse.DefaultRegNum;
                        // Fixed length of 90 and price of 0 for every imported sign-up, whatever
                        // the course settings hold.
                        modelTrainSign.TrainTime = 90;
                        modelTrainSign.TrainPrice = 0;
                        // Course defaults are copied onto the sign-up, so later changes to the
                        // course do not change imported rows.
                        modelTrainSign.InBefore = modelCourse.InBefore;
                        modelTrainSign.OutAfter = modelCourse.OutAfter;
                        //
                        modelTrainSign.RegNum = 0;
                        modelTrainSign.PatchRegNum = 0;
                        modelTrainSign.CashMoney = 0;
                        //
                        modelTrainSign.BillRecordNo = sBillRecordNo;
                        // No payment record is made during import, so this stays an empty string.
                        modelTrainSign.PayRecordNo = sPayRecordNo;
                        //
                        modelTrainSign.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelTrainSign.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelTrainSign.Computer = HTGlobalInfo.gsComputer;
                        modelTrainSign.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelTrainSign.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelTrainSign.CreateDay = DateTime.Now;
                        modelTrainSign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelTrainSign.ModifyDay = DateTime.Now;
                        //保存课程登记
                        theBLLTRTrainSign.Save(modelTrainSign);

                        //4：推广人单据
                        //创建新单据
                        modelBillMaster = new BSBillMasterInfo();
                        // The bill records a finished transaction with no money: every amount
                        // below is zero.
                        modelBillMaster.SysID = Guid.NewGuid();
                        modelBillMaster.RowStatus = (int)HTRowStatus.Normal;
                        modelBillMaster.RowUDTime = DateTime.Now;
                        //
                        modelBillMaster.RecordNo = sBillRecordNo;
                        modelBillMaster.BillClass = (int)HTBillClass.MemberCost;
                        modelBillMaster.BillStatus = (int)HTBillStatus.Finish;
                        modelBillMaster.PayValue = 0.00M;
                        modelBillMaster.RealValue = 0.00M;
                        modelBillMaster.CostValue = 0.00M;
                        modelBillMaster.RunValue = 0.00M;
                        modelBillMaster.DiscountValue = 0.00M;
                        modelBillMaster.PresentValue = 0.00M;
                        modelBillMaster.ServiceValue = 0.00M;
                        modelBillMaster.LowPosValue = 0.00M;
                        modelBillMaster.ZeroValue = 0.00M;
                        modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.BillDay = DateTime.Now;
                        modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.PayDay = DateTime.Now;
                        // The print template number is the TrainCost enum value as a string.
                        modelBillMaster.RecordPrintNo = ((int)HTRecordPrint.TrainCost).ToString();
                        modelBillMaster.RecordPrintNum = 1;
                        modelBillMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelBillMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                        modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.CreateDay = DateTime.Now;
                        modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.ModifyDay = DateTime.Now;
                        //保存新单据
                        theBLLBSBillMaster.Add(modelBillMaster);
                        //
                        //创建新单据明细
                        modelBillDetail = new BSBillDetailInfo();
                        modelBillDetail.SysID = Guid.NewGuid();
                        modelBillDetail.RowStatus = (int)HTRowStatus.Normal;
                        modelBillDetail.RowUDTime = DateTime.Now;
                        //
                        modelBillDetail.Bill = modelBillMaster.SysID;
                        modelBillDetail.BillRecordNo = sBillRecordNo;
                        modelBillDetail.BillTime = DateTime.Now;
                        modelBillDetail.BillType = (int)HTBillType.TrainCost;
                        // The detail points to the sign-up through its SysID, and Bill links it
                        // back to the master above.
                        modelBillDetail.BillValue = modelTrainSign.SysID;
                        // Built from the member's EmpNoName, a fixed literal, the course name and
                        // the session count with two decimals, e.g. "...-12.00".
                        modelBillDetail.BillInfo = modelEmp.EmpNoName + "报名" + modelTrainSign.CourseName + "-" + modelTrainSign.TrainNum.ToString("0.00");
                        modelBillDetail.RealValue = 0.00M;
                        modelBillDetail.CostValue = 0.00M;
                        modelBillDetail.DiscountValue = 0.00M;
                        modelBillDetail.PresentValue = 0.00M;
                        modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                        modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetail.CreateDay = DateTime.Now;
                        modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetail.ModifyDay = DateTime.Now;
                        //保存会员单据
                        theBLLBSBillDetail.Add(modelBillDetail);
                    }

            }


        }

        //读取数据文件
        private void ReadFileData()
        {
            // Reader for the 13-column application layout. It clears the shared list and loads
            // member types and applications for TransDataEmp.
            _listTransData.Clear();
            string sErr = "";

            BLLHREmpType theBLLHREmpType = BLLHREmpType.GetInstance();
            BLLMngApp theBLLMngApp = BLLMngApp.GetInstance();
            _listEmpType = theBLLHREmpType.GetModelAll();
            _listApp = theBLLMngApp.GetModelAll();


            string sFileName = htTextBoxImport.Text;
            if (!File.Exists(sFileName))
            {
                sErr = "会员数据转换文件不存在！";
                WriteLog(sErr, HTRunLogType.Run);
                return;
            }

            string sLineText = "";
            string[] arrValue = null;
            int nIndex = 0;
            HTTransData model = null;
            MngAppInfo modelApp = null;

            TextReader tr = new StreamReader(sFileName, Encoding.Default);
            // Each line is logged raw before parsing, as in ReadFileDataTrain.
            while ((sLineText = tr.ReadLine()) != null)
            {
                WriteLog(sLineText, HTRunLogType.Run);
                arrValue = sLineText.Split(',');
                // A wrong field count stops reading with break, keeping the rows gathered so far.
                if (arrValue.Length != 13)
                {
                    sErr = "数据转换文件格式错误！";
                    WriteLog(sErr,HTRunLogType.Run);
                    break;
                }

                model = new HTTransData();
                nIndex = 0;
                // Layout: type, name, sex, ID number, contact, item kind, item name, value, end
                // day, card number, card start day, operator, remark.
                model.EmpType = arrValue[nIndex++].Trim();
                model.EmpName = arrValue[nIndex++].Trim();
                model.EmpSex = arrValue[nIndex++].Trim();
                model.EmpIDNo = arrValue[nIndex++].Trim();
                model.LinkInfo = arrValue[nIndex++].Trim();
                model.AppTrainType = arrValue[nIndex++].Trim();
                model.AppTrainName = arrValue[nIndex++].Trim();
                // Not wrapped in try, so a bad number or date throws out of this method and the
                // reader is left open.
                model.CardValue = Convert.ToDecimal(arrValue[nIndex++].Trim());
                model.EndDay = Convert.ToDateTime(arrValue[nIndex++].Trim());
                model.CardNo = arrValue[nIndex++].Trim();
                model.CardStartDay = Convert.ToDateTime(arrValue[nIndex++].Trim());
                model.OprtName = arrValue[nIndex++].Trim();
                model.Remark = arrValue[nIndex++].Trim();

                // Only rows whose kind equals this literal are checked against the application
                // list; other rows are added unchecked.
                if (model.AppTrainType == "应用")
                {
                    //可能应用名称不存在
                    modelApp = _listApp.FirstOrDefault(a => a.AppName == model.AppTrainName);
                    if (modelApp == null)
                    {
                        sErr = "系统应用配置[" + model.AppTrainName + "]不正确";
                        WriteLog(sErr, HTRunLogType.Error);
                        return;
                    }
                    // Skips a row only if an earlier kept row has the same contact and the row is
                    // either an expired day-type item or has no positive value. The first row for
                    // a contact is never skipped: two rows with one phone number, values 200 then
                    // 0, keep only the first.
                    if (_listTransData.Any(a => a.LinkInfo == model.LinkInfo) && ((modelApp.AppType == (int)HTAppType.Day && model.EndDay < DateTime.Now) || model.CardValue <=0))
                    {
                        continue;
                    }
                }

                // Rows of other kinds and application rows that pass the checks are all added.
                _listTransData.Add(model);

            }
            tr.Close();

            //按金额排序
            _listTransData = _listTransData.OrderByDescending(a => a.CardValue).ToList();

        }


        //转换数据
        private void TransDataEmp()
        {
            BLLHREmp theBLLHREmp = BLLHREmp.GetInstance();
            BLLHREmpType theBLLHREmpType = BLLHREmpType.GetInstance();
            BLLHREmpNoCreate theBLLHREmpNoCreate = BLLHREmpNoCreate.GetInstance();
            BLLHREmpEvt theBLLHREmpEvt = BLLHREmpEvt.GetInstance();
            BLLMngApp theBLLMngApp = BLLMngApp.GetInstance();
            BLLHREmpApp theBLLHREmpApp = BLLHREmpApp.GetInstance();
            BLLHREmpInOut theBLLHREmpInOut = BLLHREmpInOut.GetInstance();
            BLLBSBillMaster theBLLBSBillMaster = BLLBSBillMaster.GetInstance();
            BLLBSBillDetail theBLLBSBillDetail = BLLBSBillDetail.GetInstance();
            BLLGLRecordType theBLLGLRecordType = BLLGLRecordType.GetInstance();

            HREmpInfo modelEmp = null;
            HREmpEvtInfo modelEmpEvt = null;
            HREmpAppInfo modelEmpApp = null;
            HREmpInOutInfo modelEmpInOut = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            HREmpTypeInfo modelEmpType = null;
            MngAppInfo modelApp = null;

            string sErr = "";
            string sEmpNo = "";
            string sBillRecordNo = "";
            string sPayRecordNo = "";

            // Path built from the application folder plus a Photo subfolder.
            string sPhotoPath = PelraRiaApp.GetAppPath() + "Photo\\";

            //读取全部会员类型
            _listEmpType = theBLLHREmpType.GetModelAll();
            //读取全部应用配置
            _listApp = theBLLMngApp.GetModelAll();

            //开始导入数据
            int nNum = 1;
            int nAll = _listTransData.Count;
            foreach (HTTransData model in _listTransData)
            {
                sErr = "正在导入会员 " + (nNum++) + "/" + nAll + "  " + model.EmpName + "[" + model.CardNo + "]";
                WriteLog(sErr, HTRunLogType.Run);

                modelEmpType = _listEmpType.FirstOrDefault(a => a.EmpTypeName == model.EmpType);
                if (modelEmpType == null)
                {
                    // Unlike the training importer, this message names the type value taken from
                    // the row.
                    sErr = "会员类型配置[" + model.EmpType + "]不正确";
                    WriteLog(sErr, HTRunLogType.Error);
                    return;
                }

                //1：创建会员
                sEmpNo = theBLLHREmp.AutoEmpNo(modelEmpType.SysID);
                //创建会员对象
                modelEmp = new HREmpInfo();
                modelEmp.SysID = Guid.NewGuid();
                modelEmp.RowStatus = (int)HTRowStatus.Normal;
                modelEmp.RowUDTime = DateTime.Now;
                //
                modelEmp.EmpType = modelEmpType.SysID;
                modelEmp.EmpTypeName = modelEmpType.EmpTypeName;
                //
                modelEmp.EmpNo = sEmpNo;
                modelEmp.EmpName = model.EmpName;
                modelEmp.EmpStatus = (int)HTEmpStatus.Student;
                modelEmp.EmpJX = PelraRiaTrans.GetChineseSpell(model.EmpName);
                modelEmp.EmpSex = model.EmpSex == "男" ? true : false;
                modelEmp.EmpIDNo = model.EmpIDNo;
                modelEmp.LinkInfo = model.LinkInfo;
                modelEmp.Birthday = DateTime.Now;
                modelEmp.StartDay = DateTime.Now;
                modelEmp.EndDay = DateTime.Now.AddYears(20);
                //
                modelEmp.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEmp.CreateDay = DateTime.Now;
                modelEmp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEmp.ModifyDay = DateTime.Now;
                // The remark also includes the card start day, formatted by its default ToString
                // in the current culture.
                modelEmp.Remark = model.CardNo + "-" + model.CardStartDay + "-" + model.OprtName + "-" + model.Remark;
                //保存会员对象
                theBLLHREmp.Add(modelEmp);

                //创建会员对象
                modelEmpEvt = new HREmpEvtInfo();
                modelEmpEvt.SysID = Guid.NewGuid();
                modelEmpEvt.RowStatus = (int)HTRowStatus.Normal;
                modelEmpEvt.RowUDTime = DateTime.Now;
                //
                modelEmpEvt.EmpType = modelEmpType.SysID;
                modelEmpEvt.EmpTypeName = modelEmpType.EmpTypeName;
                modelEmpEvt.Emp = modelEmp.SysID;
                modelEmpEvt.EmpNo = modelEmp.EmpNo;
                modelEmpEvt.EmpName = modelEmp.EmpName;
                modelEmpEvt.EvtTime = DateTime.Now;
                modelEmpEvt.EvtType = (int)HTEmpEvtType.EmpNoNormalCreate;
                modelEmpEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelEmpEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelEmpEvt.Computer = HTGlobalInfo.gsComputer;
                modelEmpEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEmpEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEmpEvt.CreateDay = DateTime.Now;
                modelEmpEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEmpEvt.ModifyDay = DateTime.Now;
                //保存会员事件
                theBLLHREmpEvt.Add(modelEmpEvt);

                // Rows of other kinds get only the member and the creation event.
                if (model.AppTrainType == "应用")
                {
                    // An unknown application name returns after this row's member and event are
                    // saved.
                    modelApp = _listApp.FirstOrDefault(a => a.AppName == model.AppTrainName);
                    if (modelApp == null)
                    {
                        sErr = "系统应用配置[" + model.AppTrainName + "]不正确";
                        WriteLog(sErr, HTRunLogType.Error);
                        return;
                    }

                    //大于零则创建应用
                    if (((modelApp.AppType == (int)HTAppType.Day && model.EndDay > DateTime.Now) || model.CardValue > 0))
                    {
                        //生成单据单号
                        sBillRecordNo = theBLLGLRecordType.GetRecordNo((int)HTRecordType.MemberIn);

                        //3：登记会员应用
                        modelEmpApp = new HREmpAppInfo();
                        //
                        modelEmpApp.SysID = Guid.NewGuid();
                        modelEmpApp.RowStatus = (int)HTRowStatus.Normal;
                        modelEmpApp.RowUDTime = DateTime.Now;
                        //
                        modelEmpApp.Emp = modelEmp.SysID;
                        modelEmpApp.EmpNo = modelEmp.EmpNo;
                        modelEmpApp.EmpName = modelEmp.EmpName;
                        //
                        modelEmpApp.SysApp = modelApp.SysID;
                        modelEmpApp.AppName = modelApp.AppName;
                        modelEmpApp.AppType = modelApp.AppType;
                        //
                        modelEmpApp.UseNum = 1;
                        modelEmpApp.CurrValue = model.CardValue;
                        modelEmpApp.EndDay = model.EndDay;
                        modelEmpApp.TotalInDay = 0;
                        modelEmpApp.TotalInValue = model.CardValue;
                        modelEmpApp.TotalOutValue = 0;
                        modelEmpApp.CashMoney = 0;
                        // Limits follow the member type; the per-record maximum, daily, monthly
                        // and credit limits are all zero.
                        modelEmpApp.IsFollowEmpTypeLimit = true;
                        modelEmpApp.MaxValue = 0;
                        modelEmpApp.DayLimitValue = 0;
                        modelEmpApp.MonthLimitValue = 0;
                        modelEmpApp.CreditValue = 0;
                        modelEmpApp.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelEmpApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                        modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelEmpApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpApp.CreateDay = DateTime.Now;
                        modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpApp.ModifyDay = DateTime.Now;
                        //保存会员应用
                        theBLLHREmpApp.Add(modelEmpApp);

                        //4：充值单据
                        //5：创建充值事件-会费
                        modelEmpInOut = new HREmpInOutInfo();
                        modelEmpInOut.SysID = Guid.NewGuid();
                        modelEmpInOut.RowStatus = (int)HTRowStatus.Normal;
                        modelEmpInOut.RowUDTime = DateTime.Now;
                        //会员ID
                        modelEmpInOut.Emp = modelEmp.SysID;
                        modelEmpInOut.EmpNo = modelEmp.EmpNo;
                        modelEmpInOut.EmpName = modelEmp.EmpName;
                        //应用ID
                        modelEmpInOut.SysApp = modelApp.SysID;
                        modelEmpInOut.AppName = modelApp.AppName;
                        modelEmpInOut.AppType = modelApp.AppType;
                        //
                        modelEmpInOut.InOutTime = DateTime.Now;
                        modelEmpInOut.InOutType = (int)HTEmpInOutType.MemberIn;
                        // Written as a recharge from an empty state: value 0 before, the file
                        // value after, and the end day moving from now to the file's end day. For
                        // example, 300 moves 0 to 300.
                        modelEmpInOut.ValueBefore = 0;
                        modelEmpInOut.EndDayBefore = DateTime.Now;
                        modelEmpInOut.UseNumBefore = 0;
                        modelEmpInOut.InValue = model.CardValue;
                        modelEmpInOut.InDay = 0;
                        modelEmpInOut.ValueAfter = model.CardValue;
                        modelEmpInOut.EndDayAfter = model.EndDay;
                        modelEmpInOut.UseNumAfter = 1;
                        modelEmpInOut.CashMoney = 0;
                        modelEmpInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                        //
                        modelEmpInOut.BillRecordNo = sBillRecordNo;
                        modelEmpInOut.PayRecordNo = sPayRecordNo;
                        // Marked active straight away, since no payment step follows during
                        // import.
                        modelEmpInOut.IsActive = true;
                        //
                        modelEmpInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelEmpInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelEmpInOut.Computer = HTGlobalInfo.gsComputer;
                        modelEmpInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelEmpInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.CreateDay = DateTime.Now;
                        modelEmpInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.ModifyDay = DateTime.Now;
                        //保存会员事件
                        theBLLHREmpInOut.Add(modelEmpInOut);

                        //创建新单据
                        modelBillMaster = new BSBillMasterInfo();
                        modelBillMaster.SysID = Guid.NewGuid();
                        modelBillMaster.RowStatus = (int)HTRowStatus.Normal;
                        modelBillMaster.RowUDTime = DateTime.Now;
                        //
                        modelBillMaster.RecordNo = sBillRecordNo;
                        modelBillMaster.BillClass = (int)HTBillClass.MemberCost;
                        modelBillMaster.BillStatus = (int)HTBillStatus.Finish;
                        modelBillMaster.PayValue = 0.00M;
                        modelBillMaster.RealValue = 0.00M;
                        modelBillMaster.CostValue = 0.00M;
                        modelBillMaster.RunValue = 0.00M;
                        modelBillMaster.DiscountValue = 0.00M;
                        modelBillMaster.PresentValue = 0.00M;
                        modelBillMaster.ServiceValue = 0.00M;
                        modelBillMaster.LowPosValue = 0.00M;
                        modelBillMaster.ZeroValue = 0.00M;
                        modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.BillDay = DateTime.Now;
                        modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.PayDay = DateTime.Now;
                        // Uses the MemberCost print template, while the training path uses
                        // TrainCost.
                        modelBillMaster.RecordPrintNo = ((int)HTRecordPrint.MemberCost).ToString();
                        modelBillMaster.RecordPrintNum = 1;
                        modelBillMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelBillMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                        modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.CreateDay = DateTime.Now;
                        modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMaster.ModifyDay = DateTime.Now;
                        //保存新单据
                        theBLLBSBillMaster.Add(modelBillMaster);
                        //
                        //创建新单据明细
                        modelBillDetail = new BSBillDetailInfo();
                        modelBillDetail.SysID = Guid.NewGuid();
                        modelBillDetail.RowStatus = (int)HTRowStatus.Normal;
                        modelBillDetail.RowUDTime = DateTime.Now;
                        //
                        modelBillDetail.Bill = modelBillMaster.SysID;
                        modelBillDetail.BillRecordNo = sBillRecordNo;
                        modelBillDetail.BillTime = DateTime.Now;
                        modelBillDetail.BillType = (int)HTBillType.HuiYuanChongZhi;
                        // The detail points to the recharge event rather than the balance record.
                        modelBillDetail.BillValue = modelEmpInOut.SysID;
                        // Reads as member, dash, item name, a fixed literal, then the value with
                        // two decimals, e.g. "...300.00".
                        modelBillDetail.BillInfo = modelEmp.EmpNoName + "-" + model.AppTrainName + "充值" + model.CardValue.ToString("0.00");
                        modelBillDetail.RealValue = 0.00M;
                        modelBillDetail.CostValue = 0.00M;
                        modelBillDetail.DiscountValue = 0.00M;
                        modelBillDetail.PresentValue = 0.00M;
                        modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                        modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetail.CreateDay = DateTime.Now;
                        modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetail.ModifyDay = DateTime.Now;
                        //保存会员单据
                        theBLLBSBillDetail.Add(modelBillDetail);
                    }

                }

            }


        }



        #region 事件函数

        //开始执行
        private void buttonExec_Click(object sender, EventArgs e)
        {
            // Disabled before the timer starts, so a second click cannot start another run while
            // one is pending or running.
            this.buttonExec.Enabled = false;
            // The import starts on the first tick, about 200 ms later, on the UI thread.
            timerRun.Start();
        }

        //浏览数据导入文件
        private void htButtonNormalBrowFile_Click(object sender, EventArgs e)
        {
            // Opens the file picker; a chosen file is checked right away.
            BrowFileData();
        }

        //开始执行-计时器
        private void timerRun_Tick(object sender, EventArgs e)
        {
            // Stopped before the work starts so the long import cannot be entered again by a later
            // tick.
            timerRun.Stop();
            // Runs synchronously on the UI thread; the log stays live only through the DoEvents
            // calls in the logging methods.
            TransData();
        }

        #endregion

        private object LockWriteLog = new object();

    }
}
