/*
 * Runs a make-up class form: staff pick a member by number or card, choose one of that member's
 * sign-ups and a trainer, and save a make-up class record. ChgCard resolves a card and passes its
 * member number into ChgEmp. ChgEmp loads the member's sign-ups and class records, then builds the
 * course buttons, the sign-up buttons and the grid. Course or sign-up button clicks narrow
 * _listShow, and FillData rebinds the grid to it. RegData checks the selection and remaining
 * classes, saves through SVRTrain, clears the form and prints the saved record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>手工补课-分区</summary>
    public partial class HTFrmTRRegPatch : HTBaseWin03
    {
        #region 变量

        /// <summary>
        /// Stays null until ChgEmp loads a member, so FillDataCourse, FillDataSign and ResetData
        /// rely on a member having been loaded first.
        /// </summary>
        private List<MIROVIA.Model.TRTrainSignInfo> _listTrainSign;                                              //有效报名列表
        /// <summary>
        /// Holds every class record of the current member; ChgCourse and ChgSign filter it into
        /// _listShow instead of querying again.
        /// </summary>
        private List<MIROVIA.Model.TRTrainRegInfo> _listTrainReg;                                                //上课列表
        /// <summary>
        /// Starts as an empty list so the FillData call made from the constructor has something to
        /// bind before any member is chosen.
        /// </summary>
        private List<MIROVIA.Model.TRTrainRegInfo> _listShow = new List<MIROVIA.Model.TRTrainRegInfo>();             //显示的上课列表

        /// <summary>
        /// Set only after CheckCardStatus accepts the card, and set back to null at the start of
        /// each card lookup.
        /// </summary>
        private MIROVIA.Model.HREmpCardInfo _currEmpCard;                                                        //会员卡
        private MIROVIA.Model.HREmpInfo _currEmp;                                                                //会员
        /// <summary>
        /// Chosen through the sign-up buttons; RegData refuses to save while it is null.
        /// </summary>
        private MIROVIA.Model.TRTrainSignInfo _currTrainSign;                                                    //报名
        /// <summary>
        /// Filled from the sign-up's own trainer in ChgSign, or replaced through the browse dialog
        /// in BrowTrainer.
        /// </summary>
        private MIROVIA.Model.HREmpInfo _currTrainer;                                                            //教练

        private MIROVIA.BLL.BLLTRTrainSign _BLLTrainSign = MIROVIA.BLL.BLLTRTrainSign.GetInstance();                  //报名表
        private MIROVIA.BLL.BLLTRTrainReg _BLLTrainReg = MIROVIA.BLL.BLLTRTrainReg.GetInstance();                     //训练表
        private MIROVIA.BLL.BLLTRCourse _BLLCourse = MIROVIA.BLL.BLLTRCourse.GetInstance();                           //课程表
        private MIROVIA.BLL.BLLHREmp _BLLEmp = MIROVIA.BLL.BLLHREmp.GetInstance();                                    //人资信息表
        private MIROVIA.BLL.BLLHREmpCard _BLLEmpCard = MIROVIA.BLL.BLLHREmpCard.GetInstance();                        //会员卡表
        private MIROVIA.Service.SVRTrain _SVRTrain = MIROVIA.Service.SVRTrain.GetInstance();                          //服务
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();                                  //日志类
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();                   //操作人权限控制
        private MIROVIA.Service.SVRRecordPrint _SVRRecordPrint = MIROVIA.Service.SVRRecordPrint.GetInstance();        //单据打印

        /// <summary>
        /// Holds a course id as text, matching the button ids built in FillDataCourse; an empty
        /// string means no course is selected and makes ChgCourse do nothing.
        /// </summary>
        private string _currCourseSysID = "";                                                                  //当前课程

        #endregion
        /// <summary>手工补课:分区</summary>
        public HTFrmTRRegPatch()
        {
            // Must run before the handler wiring below, because it creates the controls those
            // handlers attach to.
            InitializeComponent();

            htButtonPanelSign.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelSign_ItemClick);
            htButtonPanelCourse.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelCourse_ItemClick);

            htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);

            htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);
            htButtonNormalSaveEmpRemark.Click += new EventHandler(htButtonNormalSaveEmpRemark_Click);
            htButtonNormalBrowTrainer.Click+=new EventHandler(htButtonNormalBrowTrainer_Click);
            htButtonNormalReg.Click+=new EventHandler(htButtonNormalReg_Click);

            // InitWin empties the inputs first, then OpenWin logs the entry, applies the
            // permission check and binds the empty grid.
            InitWin();
            OpenWin();
        }

        #region 方法

        /// <summary>初始化窗体</summary>
        private void InitWin()
        {
            // Puts every input back to empty, with zero classes, when the form first opens.
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxEmpRemark.Text = "";
            htTextBoxTrainer.Text = "";
            htNumericUpDownRegNum.Value = 0M;
            htTextBoxRemark.Text = "";
        }
        /// <summary>窗体打开</summary>
        private void OpenWin()
        {
            //日志记录
            string strLog = "进入窗口 ★学员补课";
            // Writes a log entry each time the form is opened.
            _BLLLog.Add(strLog, HTLogType.LoginOperate, "");

            //权限检查
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegPatch_Save") == false)
            {                
                // Without the save permission the make-up button is disabled; members can still be
                // looked up and browsed.
                htButtonNormalReg.Enabled = false;
            }

            // First binding of the grid, using the empty _listShow.
            FillData();

        }

        /// <summary>重置数据</summary>
        private void ResetData()
        {
            // Runs after a successful save and puts the form back to its no-member state.
            _currEmp = null;
            htTextBoxEmpInfo.Text = "";
            _currEmpCard = null;
            htTextBoxCardInfo.Text = "";

            htTextBoxEmpRemark.Text = "";
            _currTrainer = null;
            htTextBoxTrainer.Text = "";
            htNumericUpDownRegNum.Value = 0;
            htTextBoxRemark.Text = "";
            // ChgEmp sets _listShow to this same list object, so this Clear also empties _listShow
            // unless a course or sign-up filter has already replaced it with a copy.
            _listTrainReg.Clear();
            _listShow.Clear();

            _listTrainSign.Clear();
            // Only the sign-up buttons are cleared here; the course buttons keep their current
            // contents.
            htButtonPanelSign.ClearButton();

            // Rebinds the grid to the now empty _listShow, so it shows no rows.
            FillData();
        }
        /// <summary>适合课程数据</summary>
        private void FillDataCourse()
        {
            // Projects each sign-up to an anonymous pair of course id and course name.
            var groupCourse = from u in _listTrainSign select new { Course = u.Course, CourseName = u.CourseName };

            htButtonPanelCourse.ClearButton();
            // Anonymous types compare by all their properties, so Distinct drops repeated pairs;
            // for example, three sign-ups for course 5 give one button.
            foreach (var groupsign in groupCourse.Distinct())
            {
                // The button id is the course id as text, which ChgCourse later compares against
                // each record's Course.ToString().
                htButtonPanelCourse.AddButton(groupsign.Course.ToString(), groupsign.CourseName);
            }

        }

        /// <summary>报名数据</summary>
        public void FillDataSign()
        {
            // Builds one button per sign-up that has started and still has classes left, using the
            // newest start day first.
            string strSysID = "";
            string strRemark="";
            decimal decTotalNum=0;
            decimal decRegNum = 0;

            //【1】显示订单
            _listTrainSign = _listTrainSign.OrderByDescending(a => a.StartDay).ToList();

            htButtonPanelSign.ClearButton();
            foreach (var sign in _listTrainSign)
            {
                // Classes available are those bought minus those returned; for example, TrainNum
                // 10 and BackNum 2 give 8.
                decTotalNum = sign.TrainNum - sign.BackNum;
                decRegNum = sign.RegNum;

                //跳过未生效的报名
                if (sign.StartDay>DateTime.Now)
                {
                    // A sign-up whose StartDay is later than now gets no button, so it cannot be
                    // chosen for a make-up class.
                    continue;
                }
                //跳过无余课的报名
                if (decTotalNum <= decRegNum)
                {
                    // With 8 available and RegNum 8 the sign-up is skipped; with RegNum 5 it is
                    // shown.
                    continue;
                }

                strSysID = sign.SysID.ToString();
                strRemark = sign.CourseName;
                strRemark = strRemark + "\r\n" + sign.StartDay.Value.ToString("yyyy-MM-dd");
                strRemark = strRemark + "\r\n" + sign.EndDay.Value.ToString("yyyy-MM-dd");
                // The last text line shows used against available, for example "5.00 / 8.00".
                strRemark = strRemark + "\r\n" + decRegNum.ToString("0.00") + " / " + decTotalNum.ToString("0.00");

                // The button id is the sign-up SysID as text; htButtonPanelSign_ItemClick matches
                // it back to the sign-up.
                htButtonPanelSign.AddButton(strSysID, strRemark);
            }

        }

        /// <summary>改变报名</summary>
        private void htButtonPanelSign_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Matches on the text form of SysID; if nothing matches, _currTrainSign becomes null
            // and ChgSign returns without changing anything.
            _currTrainSign = _listTrainSign.FirstOrDefault(a => a.SysID.ToString() == e.ClickedItem.HTSysID);
            ChgSign();
        }

        /// <summary>改变课程</summary>
        private void htButtonPanelCourse_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Stores the clicked course id as the current filter, then applies it.
            _currCourseSysID = e.ClickedItem.HTSysID;
            ChgCourse();
        }

        /// <summary>改变会员</summary>
        private void ChgEmp()
        {
            // Clears any earlier message before this lookup.
            WriteMsg("");

            // Uses the text box contents as the lookup key; ChgCard fills this box with the card's
            // member number before calling here.
            string emp = htTextBoxEmpInfo.Text.Trim();

            //重置数据
            _currEmp = null;

            #region 检查

            string strErrRe = "";

            //检查会员 
            MIROVIA.Model.HREmpInfo empnew = _BLLEmp.GetModelByEmpInfo(emp);
            try
            {
                // CheckEmpStatus reports a rejected member by throwing; its message is shown and
                // the method stops, leaving _currEmp null.
                _BLLEmp.CheckEmpStatus(empnew);
            }
            catch (Exception ex)
            {
                strErrRe = ex.Message;
                WriteMsg(strErrRe, true);
                return;
            }

            #endregion

            #region //显示会员信息

            // The member text box is rewritten with the member's number-and-name display text.
            _currEmp = empnew;
            htTextBoxEmpInfo.Text = empnew.EmpNoName;
            htTextBoxEmpRemark.Text = empnew.Remark;
            
            //显示报名
            _listTrainSign = _BLLTrainSign.GetModelListByEmp(_currEmp.SysID, false);
            // Course buttons are built before the sign-up buttons, and both come from the list
            // loaded just above.
            FillDataCourse();
            FillDataSign();         

            //显示上课
            _listTrainReg = _BLLTrainReg.GetModelListByEmp(_currEmp.SysID);
            // The grid first shows every class record of the member, with no course or sign-up
            // filter.
            _listShow = _listTrainReg;
            FillData();


            // Clears the course and sign-up selection left from any earlier member.
            _currCourseSysID = "";
            _currTrainSign = null;

            #endregion

            if (_listTrainSign.Count > 0)
            {
                // Selects the first course button only when the member has at least one sign-up.
                htButtonPanelCourse.SelectButton(0);
            }
        }

        /// <summary>改变卡片</summary>
        private void ChgCard()
        {
            // Resolves a card to its member and hands over to ChgEmp, so both lookup paths end in
            // the same loading steps.
            WriteMsg("");

            string cardinfo = htTextBoxCardInfo.Text.Trim();

            //重置数据
            _currEmpCard = null;

            #region 检查

            string strErrRe = "";

            //检查卡片
            MIROVIA.Model.HREmpCardInfo cardnew = _BLLEmpCard.GetModelByCardInfo(cardinfo, false);
            try
            {
                // A rejected card throws; the message is shown and _currEmpCard stays null.
                _BLLEmpCard.CheckCardStatus(cardnew);
            }
            catch (Exception ex)
            {
                strErrRe = ex.Message;
                WriteMsg(strErrRe, true);
                return;
            }

            #endregion

            #region //显示会员卡信息

            _currEmpCard = cardnew;
            // Shows the card's display number in place of whatever was typed.
            htTextBoxCardInfo.Text = cardnew.CardShowNo;

            htTextBoxEmpInfo.Text = cardnew.EmpNo;
            // Loads the member through the member path; if that member is rejected, the card stays
            // selected but no member is loaded.
            ChgEmp();

            #endregion

        }

        /// <summary>改变课程</summary>
        private void ChgCourse()
        {
            // Does nothing until a course button has set the id.
            if (_currCourseSysID == "")
            {
                return;
            }

            // Makes a new filtered list, so later changes to _listShow no longer affect
            // _listTrainReg.
            _listShow = _listTrainReg.Where(a => a.Course.ToString() == _currCourseSysID).ToList();
            FillData();
        }

        /// <summary>改变报名</summary>
        private void ChgSign()
        {
            // Takes the trainer and default class count from the chosen sign-up, then shows only
            // that sign-up's records.
            if (_currTrainSign == null)
            {
                return;
            }

            MIROVIA.Model.HREmpInfo trainer=_BLLEmp.GetModel(_currTrainSign.Trainer);
            if (trainer == null)
            {
                WriteMsg("教练不存在，请检查！", true);
                // When the trainer is missing, the earlier trainer, class count and grid stay as
                // they were.
                return;
            }
            _currTrainer = trainer;
            htTextBoxTrainer.Text = _currTrainer.EmpNoName;
            // The control's Minimum is 0 and its Maximum is 1,000,000; a DefaultRegNum outside
            // that range makes NumericUpDown throw ArgumentOutOfRangeException.
            htNumericUpDownRegNum.Value = _currTrainSign.DefaultRegNum;

            // Filters records by the sign-up's SysID, not by course.
            _listShow = _listTrainReg.Where(a => a.TrainSign == _currTrainSign.SysID).ToList();
            FillData();
        }

        /// <summary>填充显示数据</summary>
        private void FillData()
        {
            // Wraps the rebinding and column setup in BeginInit and EndInit.
            htDataGridView1.BeginInit();

            List<MIROVIA.Model.TRTrainRegInfo> listEmpty = new List<TRTrainRegInfo>();
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.TRTrainRegInfo>(listEmpty);
            // Binds to an empty collection first, then to a new wrapper around _listShow, so the
            // grid is rebound from scratch on every call.
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.TRTrainRegInfo>(_listShow);

            // Set after binding, so the columns already built from TRTrainRegInfo's properties
            // remain in place.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            #region 显示列

            // On the first call SysID is still visible, so every column is hidden; on later calls
            // SysID is already hidden and this loop is skipped.
            if(htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dr in htDataGridView1.Columns)
                {
                    dr.Visible = false;
                }
            }

            // The column indexer returns null for an unknown name, so renaming any of these
            // TRTrainRegInfo properties breaks this setup with a NullReferenceException.
            DataGridViewColumn htCol = htDataGridView1.Columns["RecordNo"];
            htCol.HeaderText = "单据号";
            htCol.Width = 100;
            htCol.ReadOnly = true;
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["CourseName"];
            htCol.HeaderText = "课程名称";
            htCol.Width = 100;
            htCol.ReadOnly = true;
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["RegTime"];
            htCol.HeaderText = "上课时间";
            htCol.Width = 150;
            htCol.ReadOnly = true;
            htCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            htCol = htDataGridView1.Columns["RegTypeName"];
            htCol.HeaderText = "上课类型";
            htCol.Width = 100;
            htCol.ReadOnly = true; 
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;          
            
            htCol = htDataGridView1.Columns["EmpNoName"];
            htCol.HeaderText = "学员";
            htCol.Width = 100;
            htCol.ReadOnly = true;
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["TrainerNoName"];
            htCol.HeaderText = "教练";
            htCol.Width = 100;
            htCol.ReadOnly = true;
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["RegNum"];
            htCol.HeaderText = "上课数";
            htCol.Width = 100;
            htCol.ReadOnly = true;
            htCol.DefaultCellStyle.Format = "0.00"; 
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["TotalRegNum"];
            htCol.HeaderText = "总上课数";
            htCol.Width = 100;
            htCol.ReadOnly = true;
            htCol.DefaultCellStyle.Format = "0.00";
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["CreateBy"];
            htCol.HeaderText = "创建人";
            htCol.Width = 140;
            htCol.ReadOnly = true;
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["CreateDay"];
            htCol.HeaderText = "创建时间";
            htCol.Width = 150;
            htCol.ReadOnly = true;
            htCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            htCol = htDataGridView1.Columns["ModifyBy"];
            htCol.HeaderText = "修改人";
            htCol.Width = 140;
            htCol.ReadOnly = true;
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htCol = htDataGridView1.Columns["ModifyDay"];
            htCol.HeaderText = "修改时间";
            htCol.Width = 150;
            htCol.ReadOnly = true;
            htCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            htCol = htDataGridView1.Columns["Remark"];
            htCol.HeaderText = "备注";
            htCol.Width = 300;
            htCol.ReadOnly = true;
            htCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // Despite its name, this list sets column order: its position is the index passed for
            // each column.
            List<string> hideColName = new List<string>();
            hideColName.Add("RecordNo"); 
            hideColName.Add("CourseName");
            hideColName.Add("RegTime");
            hideColName.Add("RegTypeName");
            hideColName.Add("EmpNoName");
            hideColName.Add("TrainerNoName");
            hideColName.Add("RegNum");
            hideColName.Add("TotalRegNum");
            hideColName.Add("CreateBy");
            hideColName.Add("CreateDay");
            hideColName.Add("ModifyBy");
            hideColName.Add("ModifyDay");
            hideColName.Add("Remark");

            // The counter gives RecordNo 0 and Remark 12 across the thirteen names.
            int i = 0;
            foreach (string p in hideColName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1,p, i++);
            }

            #endregion

            htDataGridView1.EndInit();
        }


        /// <summary>保存会员备注</summary>
        private void SaveEmpRemark()
        {
            // Does nothing silently when no member is loaded.
            if (_currEmp == null)
            {
                return;
            }
            // Overwrites the loaded member's remark with the trimmed text and saves the whole
            // member object.
            _currEmp.Remark = htTextBoxEmpRemark.Text.Trim();
            _BLLEmp.Update(_currEmp);
            string strErrRe="保存成功！";
            WriteMsg(strErrRe, false);
        }

        /// <summary>浏览教练</summary>
        private void BrowTrainer()
        {
            string strErr = "";
            // The trainer list depends on the course of the chosen sign-up, so a sign-up is
            // required first.
            if (_currTrainSign == null)
            {
                strErr = "请选择课程";
                WriteMsg(strErr, true);
                return;
            }
            var model=_BLLCourse.GetModel(_currTrainSign.Course);
            if (model == null)
            {
                // Returns without any message when the course cannot be found.
                return;
            }
            // Offers only employees of the course's trainer type.
            var list = _BLLEmp.GetModelByType(model.TrainerType);
            HTFrmBrowTrainer fBrowTrainer = new HTFrmBrowTrainer();
            fBrowTrainer._listModel = list;
            if (fBrowTrainer.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the current trainer; cancelling keeps the trainer
                // chosen before.
                _currTrainer = fBrowTrainer._model;
                htTextBoxTrainer.Text = _currTrainer.EmpNoName;
            }
        }

        /// <summary>补课</summary>
        private void RegData()
        {
            #region 检查
            // The checks run in order, and the first one that fails shows its message and stops
            // the save.
            WriteMsg("");
            string strErr = "";
            if (_currEmp == null)
            {
                strErr = "请选择学员";
                WriteMsg(strErr, true);
                return;
            }
            if (_currTrainSign == null)
            {
                strErr = "请选择报名";
                WriteMsg(strErr, true);
                return;
            }
            if (_currTrainer == null)
            {
                strErr = "请选择教练";
                WriteMsg(strErr, true);
                return;
            }
            // Zero or a negative class count is rejected.
            if (htNumericUpDownRegNum.Value <= 0M)
            {
                strErr = "请输入上课数";
                WriteMsg(strErr, true);
                return;
            }
            // Remaining classes are bought minus used minus returned; for example, TrainNum 10,
            // RegNum 3 and BackNum 2 leave 5, so 5.00 is allowed and 5.50 is rejected.
            if (htNumericUpDownRegNum.Value > _currTrainSign.TrainNum - _currTrainSign.RegNum - _currTrainSign.BackNum)
            {
                strErr = "余课数不足";
                WriteMsg(strErr, true);
                return;
            }

            #endregion

            BillTrainRegInfo billTrainReg = new BillTrainRegInfo();
            billTrainReg.Emp = _currEmp;
            billTrainReg.Trainer = _currTrainer;
            billTrainReg.Sign = _currTrainSign;
            billTrainReg.RegNum = htNumericUpDownRegNum.Value;
            // Marks the record as a make-up class, which separates it from other record types
            // saved through the same SaveTrainReg call.
            billTrainReg.RegType = Convert.ToInt32(HTTrainRegType.Patch);
            billTrainReg.Remark = htTextBoxRemark.Text;

            string recordno = "";
            try
            {
                // Returns the number of the saved record, which is needed for printing after the
                // form has been reset.
                recordno = _SVRTrain.SaveTrainReg(billTrainReg);
            }
            catch (Exception ex)
            {
                // A failed save shows the service's message and stops before anything is cleared
                // or printed.
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            strErr = "补课成功，" + _currTrainSign.CourseName + "-" + _currEmp.EmpNoName;
            WriteMsg(strErr, false);
            
            // The success message is written before the reset, which clears the member, lists and
            // grid.
            ResetData();

            // Prints the record just saved, using recordno captured before the reset.
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.TrainReg).ToString(), recordno, false);
        }
        #endregion

        #region 事件
        /// <summary>员工卡号按下回车</summary>
        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts the member lookup; other keys just edit the text.
            if (e.KeyCode == Keys.Return)
            {
                ChgEmp();
            }
        }
        /// <summary>会员卡号按下回车</summary>
        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts the card lookup.
            if (e.KeyCode == Keys.Return)
            {
                ChgCard();
            }
        }


        /// <summary>清空会员</summary>
        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Clears only the member selection and its box; the loaded sign-ups, buttons and grid
            // stay until another member is loaded.
            _currEmp = null;
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        /// <summary>清空卡片</summary>
        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Clears only the card selection and its box, and leaves the loaded member unchanged.
            _currEmpCard = null;
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }

        /// <summary>保存员工备注</summary>
        void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        /// <summary>浏览教练</summary>
        private void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            BrowTrainer();
        }

        /// <summary>补课</summary>
        private void htButtonNormalReg_Click(object sender, EventArgs e)
        {
            RegData();
        }
        #endregion
    }
}
