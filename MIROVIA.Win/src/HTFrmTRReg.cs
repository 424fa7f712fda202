/*
 * Records a training attendance for a member against one of that member's course sign-ups. The
 * operator finds the member by typing member info or card info and pressing Enter. ChgCard
 * resolves the card, then hands its employee number to ChgEmp. ChgEmp loads the member's sign-ups
 * into the button panel through FillDataSign. Clicking a sign-up button runs ChgSign, which fills
 * in the trainer, the default class count and the past attendance grid. The 上课 button runs
 * RegData, which checks the _curr* fields shared by all these steps, saves through SVRTrain,
 * clears the form and prints the record.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 员工上课
    /// </summary>
    public partial class HTFrmTRReg : HTBaseWin03
    {
        #region 数据

        /// <summary>
        /// Each business and service object comes from its class's GetInstance and is held for the
        /// life of the form.
        /// </summary>
        BLLTRTrainSign _BLLTrainSign = BLLTRTrainSign.GetInstance();  // 训练课程报名      
        BLLTRTrainReg _BLLTrainReg = BLLTRTrainReg.GetInstance();     // 训练课程上课
        BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();           // 训练课程 
        BLLHREmp _BLLEmp = BLLHREmp.GetInstance();                    // 员工基本档案
        BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();        // 员工卡

        SVRTrain _SVRTrain = SVRTrain.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Holds every sign-up returned for the current member, sorted by start day, including
        /// expired or fully used ones that FillDataSign leaves off the panel; ItemClick searches
        /// this list by SysID.
        /// </summary>
        List<TRTrainSignInfo> _listTrainSign = null;   // 符合的报名
        /// <summary>
        /// Attendance records of the selected sign-up; FillData binds this list to the grid.
        /// </summary>
        List<TRTrainRegInfo> _listTrainReg = null;     // 上课记录

        /// <summary>
        /// Set only by ChgCard after the card passes its status check, and cleared by ResetData and
        /// the clear-card button.
        /// </summary>
        HREmpCardInfo _currEmpCard = null;    // 当前查询的学员卡
        /// <summary>
        /// RegData refuses to save while this is null; ChgEmp clears it before each lookup and sets
        /// it again only after the status check passes.
        /// </summary>
        HREmpInfo _currEmp = null;            // 当前的学员

        /// <summary>
        /// Chosen through the button panel; RegData uses it both for the remaining-count check and
        /// as the sign-up on the saved bill.
        /// </summary>
        TRTrainSignInfo _currTrainSign = null; // 当前的报名
        /// <summary>
        /// Defaults to the trainer stored on the selected sign-up (ChgSign), and BrowTrainer can
        /// replace it with one chosen from the course's trainer type.
        /// </summary>
        HREmpInfo _currTrainer = null;         // 当前报名的教练
        
        #endregion

        #region 基本方法

        public HTFrmTRReg()
        {
            InitializeComponent();

            // Handlers are attached before InitWin and OpenWin, so any event raised while those
            // methods set up the controls already reaches its handler.
            this.htButtonPanelSign.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelSign_ItemClick);

            this.htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            this.htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);

            this.htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            this.htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);
            this.htButtonNormalSaveEmpRemark.Click += new EventHandler(htButtonNormalSaveEmpRemark_Click);
            this.htButtonNormalBrowTrainer.Click += new EventHandler(htButtonNormalBrowTrainer_Click);
            this.htButtonNormalReg.Click += new EventHandler(htButtonNormalReg_Click);
            
            InitWin();

            // Runs after InitWin, so the permission check below sees a form whose controls have
            // already been cleared.
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Empties the text boxes and sets the class count to 0; unlike ResetData, it does not
            // touch the _curr* fields or the lists.
            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxCardInfo.Text = "";
            this.htTextBoxEmpRemark.Text = "";

            this.htTextBoxTrainer.Text = "";
            htNumericUpDownRegNum.Value = 0;
            this.htTextBoxRemark.Text = "";
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string needLog = "进入窗口 ★学员上课";
            // Writes an entry log line, then disables the 上课 button when the logged-in operator
            // lacks the "HTFrmTRReg_Save" function right, which keeps RegData from being reached
            // through the UI.
            _BLLLog.Add(needLog, HTLogType.浏览数据, "");

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRReg_Save"))
            {
                this.htButtonNormalReg.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// 重置页面
        /// </summary>
        private void ResetData()
        {
            // Clears every selection, text box and both lists, then empties the sign-up panel and
            // rebinds the now-empty grid through FillData.
            _currEmp = null;
            htTextBoxEmpInfo.Text = "";
            _currEmpCard = null;
            htTextBoxCardInfo.Text = "";

            htTextBoxEmpRemark.Text = "";

            _currTrainer = null;
            htTextBoxTrainer.Text = "";
            htNumericUpDownRegNum.Value = 0;
            htTextBoxRemark.Text = "";

            this._listTrainReg.Clear();
            this._listTrainSign.Clear();

            htButtonPanelSign.ClearButton();
            FillData();
        }

        #region 报名数据

        /// <summary>
        /// 展现报名
        /// </summary>
        public void FillDataSign()
        {
            string sysID = "";
            string sysName = "";

            decimal totalApNum, totalRegNum;
            totalApNum = 0;
            totalRegNum = 0;

            // The sorted result replaces _listTrainSign itself, so later lookups and the Count
            // check in ChgEmp work on the sorted list.
            _listTrainSign = (from a in _listTrainSign
                                 orderby a.StartDay
                                 select a).ToList();

            htButtonPanelSign.ClearButton();
            foreach (TRTrainSignInfo recvTemp in _listTrainSign)
            {
                // The available count is the trained number minus the returned number, and it is
                // compared with the count already attended. For example, TrainNum 10, BackNum 2
                // and RegNum 5 give 8 available, 5 used, and the label "5.00 / 8.00".
                totalApNum = recvTemp.TrainNum - recvTemp.BackNum;
                totalRegNum = recvTemp.RegNum;

                // A sign-up is hidden when its end date is before today, comparing dates only; one
                // ending today still shows.
                if (recvTemp.EndDay.Value.Date < DateTime.Now.Date)
                {
                    continue;
                }
                // A sign-up is also hidden when nothing is left, for example 8 available and 8
                // attended.
                if (totalApNum <= totalRegNum)
                {
                    continue;
                }

                // The SysID string becomes the button id, and ItemClick matches it again against
                // _listTrainSign.
                sysID = recvTemp.SysID.ToString();

                sysName = recvTemp.CourseName;
                // Button caption has four lines: course name, start date, end date, and attended
                // over available.
                sysName = sysName + "\r\n" + recvTemp.StartDay.Value.ToString("yyyy-MM-dd");
                sysName = sysName + "\r\n" + recvTemp.EndDay.Value.ToString("yyyy-MM-dd");
                sysName = sysName + "\r\n" + totalRegNum.ToString("0.00") + " / " + totalApNum.ToString("0.00");

                htButtonPanelSign.AddButton(sysID, sysName);
            }
        }

        /// <summary>
        /// 选中报名
        /// </summary>
        private void htButtonPanelSign_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // FirstOrDefault gives null when no sign-up has that SysID string; ChgSign then
            // returns without changing anything.
            this._currTrainSign = _listTrainSign.FirstOrDefault(a => a.SysID.ToString() == e.ClickedItem.HTSysID);

            ChgSign();
        }

        #endregion

        #region 学员

        /// <summary>
        /// 更换会员
        /// </summary>
        private void ChgEmp()
        {
            // Clears the message line, then clears the member, the selected sign-up and the
            // trainer before the lookup. If the status check fails, no member stays selected.
            WriteMsg("", false);

            string empInfo = this.htTextBoxEmpInfo.Text.Trim();
            _currEmp = null;
            _currTrainSign = null;
            _currTrainer = null;
            htTextBoxTrainer.Text = "";

            string error = "";
            HREmpInfo recv = this._BLLEmp.GetModelByEmpInfo(empInfo);

            // 检查员工状态
            try
            {
                // An exception from the status check is shown as the error message, and the method
                // ends before _currEmp is set.
                _BLLEmp.CheckEmpStatus(recv);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                WriteMsg(error, true);
                return;
            }
            _currEmp = recv;

            // Replaces the typed text with the member's number and name, and loads the stored
            // member remark for editing.
            htTextBoxEmpInfo.Text = recv.EmpNoName;
            htTextBoxEmpRemark.Text = recv.Remark;

            // 根据学员查询报名
            this._listTrainSign = _BLLTrainSign.GetModelListByEmp(_currEmp.SysID, false); ;
            this.FillDataSign();

            // Asks the panel to select its first button only when the member has at least one
            // sign-up in the list.
            if (this._listTrainSign.Count > 0)
            {
                this.htButtonPanelSign.SelectButton(0);
            }
        }

        #endregion

        #region 卡 

        /// <summary>
        /// 更换卡
        /// </summary>
        private void ChgCard()
        {
            // A card lookup that fails its status check shows the error and leaves the member
            // fields untouched.
            WriteMsg("", false);

            string cardInfo = this.htTextBoxCardInfo.Text.Trim();
            _currEmpCard = null;

            string error = "";
            HREmpCardInfo recv = this._BLLEmpCard.GetModelByCardInfo(cardInfo, false);
            try
            {
                _BLLEmpCard.CheckCardStatus(recv);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                WriteMsg(error, true);
                return;
            }
            _currEmpCard = recv;

            // Writes the card's employee number into the member box and runs ChgEmp, so the member
            // is looked up from that number exactly as if it had been typed.
            htTextBoxCardInfo.Text = recv.CardShowNo;
            htTextBoxEmpInfo.Text = recv.EmpNo;
            ChgEmp();
        }

        #endregion

        #region 上课

        /// <summary>
        /// 选中报名
        /// </summary>
        private void ChgSign()
        {
            if (_currTrainSign == null)
            {
                return;
            }

            // Trainer and default class count come from the selected sign-up. Its past attendance
            // records are then loaded and shown in the grid.
            _currTrainer = _BLLEmp.GetModel(_currTrainSign.Trainer);
            htTextBoxTrainer.Text = _currTrainer.EmpNoName;
            htNumericUpDownRegNum.Value = _currTrainSign.DefaultRegNum;

            _listTrainReg = _BLLTrainReg.GetModelListBySign(_currTrainSign.SysID);

            FillData();
        }

        #endregion

        /// <summary>
        /// 填充表格数据
        /// </summary>
        private void FillData()
        {
            // Binding an empty collection first drops any earlier binding before the real list is
            // bound, between BeginInit and EndInit.
            htDataGridView1.BeginInit();

            List<TRTrainRegInfo> recvTemp = new List<TRTrainRegInfo>();
            htDataGridView1.DataSource = new BindingCollection<TRTrainRegInfo>(recvTemp);

            htDataGridView1.DataSource = new BindingCollection<TRTrainRegInfo>(this._listTrainReg);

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
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            // Hides every column only while SysID is still visible, so later calls on the same
            // grid skip this pass.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // 自定义显示的列
            DataGridViewColumn dataGridViewColumn = null;

            // Each column is looked up by a TRTrainRegInfo property name, so a renamed property
            // leaves the indexer without that column for the following settings.
            dataGridViewColumn = htDataGridView1.Columns["RecordNo"];
            dataGridViewColumn.HeaderText = "单据号";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["CourseName"];
            dataGridViewColumn.HeaderText = "课程名称";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["RegTime"];
            dataGridViewColumn.HeaderText = "上课时间";
            dataGridViewColumn.Width = 150;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["RegTypeName"];
            dataGridViewColumn.HeaderText = "上课类型";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["EmpNoName"];
            dataGridViewColumn.HeaderText = "学员";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["TrainerNoName"];
            dataGridViewColumn.HeaderText = "教练";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["RegNum"];
            dataGridViewColumn.HeaderText = "上课数";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["TotalRegNum"];
            dataGridViewColumn.HeaderText = "总上课数";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                 
            dataGridViewColumn = htDataGridView1.Columns["CreateBy"];
            dataGridViewColumn.HeaderText = "创建人";
            dataGridViewColumn.Width = 140;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["CreateDay"];
            dataGridViewColumn.HeaderText = "创建时间";
            dataGridViewColumn.Width = 150;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewColumn = htDataGridView1.Columns["ModifyBy"];
            dataGridViewColumn.HeaderText = "修改人";
            dataGridViewColumn.Width = 140;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewColumn = htDataGridView1.Columns["ModifyDay"];
            dataGridViewColumn.HeaderText = "修改时间";
            dataGridViewColumn.Width = 150;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridViewColumn = htDataGridView1.Columns["Remark"];
            dataGridViewColumn.HeaderText = "备注";
            dataGridViewColumn.Width = 300;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            List<string> perOrder = new List<string>();
            perOrder.Add("RecordNo");
            perOrder.Add("CourseName");
            perOrder.Add("RegTime");
            perOrder.Add("RegTypeName");
            perOrder.Add("EmpNoName");
            perOrder.Add("TrainerNoName");
            perOrder.Add("RegNum");
            perOrder.Add("TotalRegNum");
            perOrder.Add("CreateBy");
            perOrder.Add("CreateDay");
            perOrder.Add("ModifyBy");
            perOrder.Add("ModifyDay");
            perOrder.Add("Remark");

            // Passes each name in perOrder with display index 0, 1, 2 and so on in list order, so
            // RecordNo is given 0 and Remark 12.
            int index = 0;
            foreach (string perTemp in perOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, perTemp, index++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存备注
        /// </summary>
        private void SaveEmpRemark()
        {
            // Does nothing without a current member. Otherwise it writes the trimmed remark onto
            // that member, saves it through Update and reports success.
            if (_currEmp == null)
            {
                return;
            }

            // 业务数据 
            _currEmp.Remark = htTextBoxEmpRemark.Text.Trim();
            this._BLLEmp.Update(this._currEmp);

            string needLog = "保存成功！";
            this.WriteMsg(needLog, false);
        }

        /// <summary>
        /// 浏览教练
        /// </summary>
        private void BrowTrainer()
        {
            string error = "";

            // A sign-up must be selected first, because the trainer list depends on its course.
            if (this._currTrainSign == null)
            {
                error = "请选择课程";
                WriteMsg(error, true);
                return;
            }
            
            TRCourseInfo courseModel = this._BLLCourse.GetModel(this._currTrainSign.Course);
            // If the course cannot be found, the method returns without a message and the current
            // trainer stays as it is.
            if (courseModel == null)
            {
                return;
            }

            // Only employees of the course's TrainerType are offered in the browse dialog.
            List<HREmpInfo> listEmp = this._BLLEmp.GetModelByType(courseModel.TrainerType);

            HTFrmBrowTrainer sonWin = new HTFrmBrowTrainer();
            sonWin._listModel = listEmp;
            // Only an OK result replaces the trainer; cancelling keeps the sign-up's default or an
            // earlier choice.
            if (sonWin.ShowDialog() == DialogResult.OK)
            {
                this._currTrainer = sonWin._model;
                this.htTextBoxTrainer.Text = this._currTrainer.EmpNoName;
            }            
        }

        /// <summary>
        /// 上课
        /// </summary>
        private void RegData()
        {
            // Checks run in order: member, sign-up, trainer, a positive class count, then the
            // remaining count. The first failure shows its message and stops.
            WriteMsg("", false);
            string error = "";

            // 检查必填信息
            if (_currEmp == null)
            {
                error = "请选择学员";
                WriteMsg(error, true);
                return;
            }
            if (_currTrainSign == null)
            {
                error = "请选择报名";
                WriteMsg(error, true);
                return;
            }
            if (_currTrainer == null)
            {
                error = "请选择教练";
                WriteMsg(error, true);
                return;
            }
            if (htNumericUpDownRegNum.Value <= 0)
            {
                error = "请输入上课数";
                WriteMsg(error, true);
                return;
            }

            // Remaining count is TrainNum minus RegNum minus BackNum. With 10 trained, 5 attended
            // and 2 returned, 3 remain, so 3.00 passes and 3.01 is refused.
            if (htNumericUpDownRegNum.Value > _currTrainSign.TrainNum - _currTrainSign.RegNum - _currTrainSign.BackNum)
            {
                error = "余课数不足";
                WriteMsg(error, true);
                return;
            }

            BillTrainRegInfo billModel = new BillTrainRegInfo();
            billModel.Emp = _currEmp;
            billModel.Trainer = _currTrainer;
            billModel.Sign = _currTrainSign;
            billModel.RegNum = htNumericUpDownRegNum.Value;
            // Each record saved from this form uses the 刷课 attendance type.
            billModel.RegType = Convert.ToInt32(HTTrainRegType.刷课);
            billModel.Remark = htTextBoxRemark.Text;

            // 开始刷卡
            string recordID = "";
            try
            {
                // Any exception from the save is shown as the error message, and the form keeps
                // its state so the operator can retry.
                recordID = this._SVRTrain.SaveTrainReg(billModel);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                WriteMsg(error, true);
                return;
            }

            // The success text is built before ResetData, because ResetData sets _currTrainSign
            // and _currEmp to null.
            error = "上课成功，" + _currTrainSign.CourseName + "-" + this._currEmp.EmpNoName;
            WriteMsg(error, false);

            // 清空数据
            this.ResetData();

            // 打印
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.训练课程上课).ToString(), recordID, false);

        }

        #region 事件处理

        /// <summary>
        /// Enter in the member box runs the member lookup; other keys pass through.
        /// </summary>
        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgEmp();
            }
        }

        /// <summary>
        /// Enter in the card box runs the card lookup, which then looks up the member.
        /// </summary>
        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgCard();
            }
        }

        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Clearing the member makes RegData refuse to save until a member is looked up again;
            // focus returns to the member box for the next entry.
            _currEmp = null;
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Clears only the card and its text box and puts focus back in the card box.
            _currEmpCard = null;
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }

        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        private void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            BrowTrainer();
        }
        
        /// <summary>
        /// The button is disabled by OpenWin when the operator lacks the save right, so this
        /// handler then never runs.
        /// </summary>
        private void htButtonNormalReg_Click(object sender, EventArgs e)
        {
            RegData();
        }

        #endregion

    }
}
