/*
 * Shows a dialog for adding a new course or editing an existing one. The caller sets _WinStatus,
 * the type lists, _listModel (for Add) or _model (for Update) before showing it, and the Load
 * handler then runs InitWin, which clears every control and refills it from _model or starts a
 * fresh record. The two "..." buttons open picker dialogs that set _modelType or _modelTrainerType
 * together with their read-only text boxes. Save runs SaveData, which checks three text fields,
 * copies the controls into _model, and passes it to the business layer's Add or Update. The form
 * closes with OK only when that call succeeds.
 */
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 课程管理
    /// </summary>
    public class HTFrmTRCourse01 : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 全局变量
        /// <summary>
        /// Read only in Add mode, and only for its Count, which gives the new course's ShowIndex.
        /// </summary>
        public List<TRCourseInfo> _listModel;
        /// <summary>
        /// The record being edited. SaveData writes the control values into this object before
        /// calling the business layer, so it holds the edited values even when the save then fails.
        /// </summary>
        public TRCourseInfo _model;
        /// <summary>
        /// Callers switch to Update and set _model before showing the form, because InitWin reads
        /// these on Load.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        /// <summary>
        /// Fetched once when the form is created and used by SaveData for both Add and Update.
        /// </summary>
        BLLTRCourse _BLLModel = BLLTRCourse.GetInstance();
        /// <summary>
        /// Source list handed to the course type picker, and searched by SysID in Update mode.
        /// </summary>
        public List<TRCourseTypeInfo> _listType;
        /// <summary>
        /// Public so a caller can preselect a course type for Add mode; InitWin shows its name in
        /// the text box.
        /// </summary>
        public TRCourseTypeInfo _modelType;
        /// <summary>
        /// Source list handed to the trainer group picker, and searched by SysID in Update mode.
        /// </summary>
        public List<HREmpTypeInfo> _listTrainerType;
        /// <summary>
        /// Set only by the Update lookup in InitWin or by the trainer group picker, never by the
        /// caller.
        /// </summary>
        HREmpTypeInfo _modelTrainerType;
        #endregion

        #region 构造
        /// <summary>
        /// 课程管理-构造
        /// </summary>
        public HTFrmTRCourse01()
        {
            // Must come before the handler wiring below, because it creates the buttons those
            // lines subscribe to.
            InitializeComponent();

            // Deferring setup to Load gives the caller time to set the public fields after
            // construction.
            this.Load += new EventHandler(HTFrm_Load);

            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonNormalBrowCourseType.Click += new EventHandler(htButtonNormalBrowCourseType_Click);
            htButtonNormalBrowTrainerType.Click += new EventHandler(htButtonNormalBrowTrainerType_Click);

        }
        #endregion

        /// <summary>
        /// 课程管理-初始化表单
        /// </summary>
        private void InitWin()
        {
            // Every control is reset before the mode branch, so any field the branch does not fill
            // stays blank or zero.
            this.htTextBoxCourseType.Text = "";
            this.htTextBoxTrainerType.Text = "";
            this.htTextBoxCourseName.Text = "";
            this.htCheckBoxCanModify.Checked = false;
            // Zeroing here overrides the designer's starting price of 10000, so a new course
            // always opens at 0.
            this.htNumericUpDownTrainPrice.Value = 0;
            this.htNumericUpDownEmpLimit.Value = 0;
            this.htNumericUpDownTrainNum.Value = 0;
            this.htNumericUpDownDefaultRegNum.Value = 0;
            this.htNumericUpDownTrainTime.Value = 0;
            this.htNumericUpDownInBefore.Value = 0;
            this.htNumericUpDownOutAfter.Value = 0;
            this.htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加课程");
                _model = new TRCourseInfo();
                // A new key is made each time the form loads in Add mode, so every opening saves a
                // distinct course.
                _model.SysID = Guid.NewGuid();
                // Only the course type can be preselected. In Add mode the trainer group always
                // starts empty, so the user must pick one before SaveData's checks pass.
                if (_modelType != null)
                {
                    this.htTextBoxCourseType.Text = _modelType.CourseTypeName;
                }
                // InitWin runs from Load, while the form is not yet visible; showing it first lets
                // the focus call take effect.
                this.Show();
                this.htTextBoxCourseName.Focus();
            }
            else if (_WinStatus == WinStatus.Update)
            {
                this.SetFrmImageTitle("修改课程");
                if (_model != null)
                {
                    // In Update mode _listType and _listTrainerType must already hold the types
                    // referenced by _model; the lookups match on SysID, and the names are read
                    // straight from the results.
                    _modelType = _listType.FirstOrDefault(a => a.SysID == _model.CourseType);
                    _modelTrainerType = _listTrainerType.FirstOrDefault(a => a.SysID == _model.TrainerType);
                    this.htTextBoxCourseType.Text = _modelType.CourseTypeName;
                    this.htTextBoxTrainerType.Text = _modelTrainerType.EmpTypeName;
                    this.htTextBoxCourseName.Text = _model.CourseName;
                    this.htCheckBoxCanModify.Checked = _model.CanModify;
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and
                    // Maximum, so stored values must lie between 0 and 10000 (100000 for price).
                    this.htNumericUpDownTrainPrice.Value = _model.TrainPrice;
                    this.htNumericUpDownEmpLimit.Value = _model.EmpLimit;
                    this.htNumericUpDownTrainNum.Value = _model.TrainNum;
                    this.htNumericUpDownDefaultRegNum.Value = _model.DefaultRegNum;
                    this.htNumericUpDownTrainTime.Value = _model.TrainTime;
                    this.htNumericUpDownInBefore.Value = _model.InBefore;
                    this.htNumericUpDownOutAfter.Value = _model.OutAfter;
                    this.htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                this.htTextBoxCourseName.Focus();
            }
        }

        /// <summary>
        /// 课程管理-浏览教练组
        /// </summary>
        private void BrowTrainerTypeData()
        {
            // The picker shows _listTrainerType and returns its choice in frm._model.
            HTFrmBrowTrainerType frm = new HTFrmBrowTrainerType();
            frm._listModel = _listTrainerType;

            // Only OK replaces the selection; cancelling keeps the previous type and text.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelTrainerType = frm._model;
                this.htTextBoxTrainerType.Text = _modelTrainerType.EmpTypeName;
            }
        }

        /// <summary>
        /// 课程管理-浏览课程类型
        /// </summary>
        private void BrowCourseTypeData()
        {
            // Works like the trainer group picker: only OK replaces _modelType and the shown name.
            HTFrmBrowCourseType frm = new HTFrmBrowCourseType();
            frm._listModel = _listType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelType = frm._model;
                this.htTextBoxCourseType.Text = _modelType.CourseTypeName;
            }
        }

        /// <summary>
        /// 课程管理-保存数据
        /// </summary>
        public bool SaveData()
        {
            string sMsg = "";
            //写入提示信息
            this.WriteMsg("");

            //检测数据
            if (this.htTextBoxCourseType.Text.Trim() == "")
            {
                sMsg = "课程类型不能为空！";
                this.WriteMsg(sMsg);
                return false;
            }
            //检测数据
            if (this.htTextBoxTrainerType.Text.Trim() == "")
            {
                sMsg = "教练组不能为空！";
                this.WriteMsg(sMsg);
                return false;
            }
            //检测数据
            if (this.htTextBoxCourseName.Text.Trim() == "")
            {
                sMsg = "课程名称不能为空！";
                this.WriteMsg(sMsg);
                return false;
            }
            // The two read-only text boxes are filled only together with _modelType and
            // _modelTrainerType, so the non-empty checks above are what ensure both are set before
            // they are read here.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // DateTime.Now is read separately for each stamp, so the two values can differ
            // slightly.
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.CourseType = _modelType.SysID;
            _model.CourseTypeName = _modelType.CourseTypeName;
            _model.TrainerType = _modelTrainerType.SysID;
            _model.TrainerTypeName = _modelTrainerType.EmpTypeName;
            // Only the emptiness check trims; the name is stored exactly as typed.
            _model.CourseName = this.htTextBoxCourseName.Text;
            _model.CanModify = this.htCheckBoxCanModify.Checked;
            // EmpLimit, TrainTime, InBefore and OutAfter have no decimal places, so converting
            // them to int loses nothing; TrainNum and DefaultRegNum allow two decimals and stay
            // decimal.
            _model.EmpLimit = System.Convert.ToInt32(this.htNumericUpDownEmpLimit.Value);
            _model.TrainPrice = this.htNumericUpDownTrainPrice.Value;
            _model.TrainNum = this.htNumericUpDownTrainNum.Value;
            _model.DefaultRegNum = this.htNumericUpDownDefaultRegNum.Value;
            _model.TrainTime = System.Convert.ToInt32(this.htNumericUpDownTrainTime.Value);
            _model.InBefore = System.Convert.ToInt32(this.htNumericUpDownInBefore.Value);
            _model.OutAfter = System.Convert.ToInt32(this.htNumericUpDownOutAfter.Value);
            _model.Remark = this.htTextBoxRemark.Text;
            // These fields are set only when creating a course. In Update mode the stored
            // RowStatus, ShowIndex, Part and creation stamps on _model are sent back unchanged.
            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = System.Convert.ToInt32(HTRowStatus.actived);
                // Places the new course after the existing ones, e.g. 5 listed courses give
                // ShowIndex 6; _listModel must be set in Add mode.
                _model.ShowIndex = _listModel.Count+1;
                // Guid.Parse throws FormatException on a malformed value, and this runs before the
                // try, so such an error is not reported through WriteMsg.
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            // Only the business-layer call is guarded; its exception message is shown and the form
            // stays open for correction.
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Update)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception x)
            {
                // The business layer's exception text is shown as-is in the form's message area.
                sMsg = x.Message;
                this.WriteMsg(sMsg);
                return false;
            }
            return true;
        }

        #region 事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When SaveData returns false, its message is already shown and the form stays open
            // with the user's input intact.
            if (this.SaveData())
            {
                // The caller sees OK only after a successful save.
                this.DialogResult = DialogResult.OK;
                // DialogResult is set before Close so a ShowDialog caller receives OK.
                this.Close();
            }
        }

        /// <summary>
        /// 浏览课程类型
        /// </summary>
        private void htButtonNormalBrowCourseType_Click(object sender, EventArgs e)
        {
            // Any new selection replaces the previous course type immediately, before saving.
            BrowCourseTypeData();
        }

        /// <summary>
        /// 浏览教练组
        /// </summary>
        private void htButtonNormalBrowTrainerType_Click(object sender, EventArgs e)
        {
            // Any new selection replaces the previous trainer group immediately, before saving.
            BrowTrainerTypeData();
        }

        #endregion

        private IContainer components;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCourseType;
        private MIROVIA.Controls.HTTextBox htTextBoxCourseType;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainNum;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainTime;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEmpLimit;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTrainPrice;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInBefore;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutAfter;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowTrainerType;
        private MIROVIA.Controls.HTTextBox htTextBoxTrainerType;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxCourseName;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanModify;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDefaultRegNum;

        /// <summary>
        /// Releases the designer container, if one exists, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing
                    && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. Each numeric box is wrapped in BeginInit and EndInit so that its
        /// Maximum and Value can be set in any order. Only the price box gets a designer Value of
        /// 10000, which its 100000 maximum allows. Every numeric box keeps the default minimum of
        /// 0. Tab order runs course type, name, price, the modify check box, trainer group, then
        /// the numbers and the remark. Both "..." buttons have TabStop off, so they are reached
        /// only by mouse.
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalBrowCourseType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCourseType = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEmpLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTrainPrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownInBefore = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutAfter = new MIROVIA.Controls.HTNumericUpDown();
            this.htButtonNormalBrowTrainerType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTrainerType = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCourseName = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCanModify = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDefaultRegNum = new MIROVIA.Controls.HTNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDefaultRegNum)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowCourseType
            // 
            this.htButtonNormalBrowCourseType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCourseType.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCourseType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCourseType.HTAlphaMouse = 64;
            this.htButtonNormalBrowCourseType.HTAlphaNormal = 180;
            this.htButtonNormalBrowCourseType.HTAlphaSelect = 48;
            this.htButtonNormalBrowCourseType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCourseType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCourseType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourseType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCourseType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCourseType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCourseType.HTImage = null;
            this.htButtonNormalBrowCourseType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCourseType.HTShowFrame = true;
            this.htButtonNormalBrowCourseType.HTShowImage = true;
            this.htButtonNormalBrowCourseType.HTShowSelect = false;
            this.htButtonNormalBrowCourseType.HTShowText = true;
            this.htButtonNormalBrowCourseType.HTSysID = "";
            this.htButtonNormalBrowCourseType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormalBrowCourseType.HTTextDiffImage = 5;
            this.htButtonNormalBrowCourseType.Location = new System.Drawing.Point(523, 78);
            this.htButtonNormalBrowCourseType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCourseType.Name = "htButtonNormalBrowCourseType";
            this.htButtonNormalBrowCourseType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCourseType.TabIndex = 1;
            this.htButtonNormalBrowCourseType.TabStop = false;
            this.htButtonNormalBrowCourseType.Text = "...";
            // 
            // htTextBoxCourseType
            // 
            this.htTextBoxCourseType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCourseType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCourseType.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxCourseType.Location = new System.Drawing.Point(188, 76);
            this.htTextBoxCourseType.Name = "htTextBoxCourseType";
            this.htTextBoxCourseType.ReadOnly = true;
            this.htTextBoxCourseType.Size = new System.Drawing.Size(322, 26);
            this.htTextBoxCourseType.TabIndex = 0;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel10.Location = new System.Drawing.Point(110, 81);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(72, 16);
            this.htLabel10.TabIndex = 197;
            this.htLabel10.Text = "课程类型";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel3.Location = new System.Drawing.Point(277, 298);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(88, 16);
            this.htLabel3.TabIndex = 200;
            this.htLabel3.Text = "总上课次数";
            // 
            // htNumericUpDownTrainNum
            // 
            this.htNumericUpDownTrainNum.DecimalPlaces = 2;
            this.htNumericUpDownTrainNum.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownTrainNum.Location = new System.Drawing.Point(371, 293);
            this.htNumericUpDownTrainNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownTrainNum.Name = "htNumericUpDownTrainNum";
            this.htNumericUpDownTrainNum.Size = new System.Drawing.Size(80, 26);
            this.htNumericUpDownTrainNum.TabIndex = 8;
            this.htNumericUpDownTrainNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel1.Location = new System.Drawing.Point(110, 298);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 16);
            this.htLabel1.TabIndex = 202;
            this.htLabel1.Text = "上课时长";
            // 
            // htNumericUpDownTrainTime
            // 
            this.htNumericUpDownTrainTime.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownTrainTime.Location = new System.Drawing.Point(188, 293);
            this.htNumericUpDownTrainTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownTrainTime.Name = "htNumericUpDownTrainTime";
            this.htNumericUpDownTrainTime.Size = new System.Drawing.Size(76, 26);
            this.htNumericUpDownTrainTime.TabIndex = 7;
            this.htNumericUpDownTrainTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel2.Location = new System.Drawing.Point(491, 350);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(72, 16);
            this.htLabel2.TabIndex = 204;
            this.htLabel2.Text = "报名限额";
            // 
            // htNumericUpDownEmpLimit
            // 
            this.htNumericUpDownEmpLimit.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownEmpLimit.Location = new System.Drawing.Point(569, 345);
            this.htNumericUpDownEmpLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownEmpLimit.Name = "htNumericUpDownEmpLimit";
            this.htNumericUpDownEmpLimit.Size = new System.Drawing.Size(84, 26);
            this.htNumericUpDownEmpLimit.TabIndex = 12;
            this.htNumericUpDownEmpLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(122, 185);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(60, 24);
            this.htLabel4.TabIndex = 206;
            this.htLabel4.Text = "价格";
            // 
            // htNumericUpDownTrainPrice
            // 
            this.htNumericUpDownTrainPrice.DecimalPlaces = 2;
            this.htNumericUpDownTrainPrice.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownTrainPrice.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownTrainPrice.Location = new System.Drawing.Point(188, 180);
            this.htNumericUpDownTrainPrice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownTrainPrice.Name = "htNumericUpDownTrainPrice";
            this.htNumericUpDownTrainPrice.Size = new System.Drawing.Size(199, 35);
            this.htNumericUpDownTrainPrice.TabIndex = 3;
            this.htNumericUpDownTrainPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownTrainPrice.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel5.Location = new System.Drawing.Point(110, 350);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(72, 16);
            this.htLabel5.TabIndex = 208;
            this.htLabel5.Text = "提前入场";
            // 
            // htNumericUpDownInBefore
            // 
            this.htNumericUpDownInBefore.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownInBefore.Location = new System.Drawing.Point(188, 345);
            this.htNumericUpDownInBefore.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownInBefore.Name = "htNumericUpDownInBefore";
            this.htNumericUpDownInBefore.Size = new System.Drawing.Size(76, 26);
            this.htNumericUpDownInBefore.TabIndex = 10;
            this.htNumericUpDownInBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel6.Location = new System.Drawing.Point(293, 350);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(72, 16);
            this.htLabel6.TabIndex = 210;
            this.htLabel6.Text = "延后出场";
            // 
            // htNumericUpDownOutAfter
            // 
            this.htNumericUpDownOutAfter.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownOutAfter.Location = new System.Drawing.Point(371, 345);
            this.htNumericUpDownOutAfter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownOutAfter.Name = "htNumericUpDownOutAfter";
            this.htNumericUpDownOutAfter.Size = new System.Drawing.Size(80, 26);
            this.htNumericUpDownOutAfter.TabIndex = 11;
            this.htNumericUpDownOutAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htButtonNormalBrowTrainerType
            // 
            this.htButtonNormalBrowTrainerType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTrainerType.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowTrainerType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainerType.HTAlphaMouse = 64;
            this.htButtonNormalBrowTrainerType.HTAlphaNormal = 180;
            this.htButtonNormalBrowTrainerType.HTAlphaSelect = 48;
            this.htButtonNormalBrowTrainerType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTrainerType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTrainerType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainerType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTrainerType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainerType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainerType.HTImage = null;
            this.htButtonNormalBrowTrainerType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTrainerType.HTShowFrame = true;
            this.htButtonNormalBrowTrainerType.HTShowImage = true;
            this.htButtonNormalBrowTrainerType.HTShowSelect = false;
            this.htButtonNormalBrowTrainerType.HTShowText = true;
            this.htButtonNormalBrowTrainerType.HTSysID = "";
            this.htButtonNormalBrowTrainerType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormalBrowTrainerType.HTTextDiffImage = 5;
            this.htButtonNormalBrowTrainerType.Location = new System.Drawing.Point(494, 243);
            this.htButtonNormalBrowTrainerType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTrainerType.Name = "htButtonNormalBrowTrainerType";
            this.htButtonNormalBrowTrainerType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTrainerType.TabIndex = 6;
            this.htButtonNormalBrowTrainerType.TabStop = false;
            this.htButtonNormalBrowTrainerType.Text = "...";
            // 
            // htTextBoxTrainerType
            // 
            this.htTextBoxTrainerType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTrainerType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTrainerType.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxTrainerType.Location = new System.Drawing.Point(188, 241);
            this.htTextBoxTrainerType.Name = "htTextBoxTrainerType";
            this.htTextBoxTrainerType.ReadOnly = true;
            this.htTextBoxTrainerType.Size = new System.Drawing.Size(293, 26);
            this.htTextBoxTrainerType.TabIndex = 5;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel7.Location = new System.Drawing.Point(126, 246);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(56, 16);
            this.htLabel7.TabIndex = 213;
            this.htLabel7.Text = "教练组";
            // 
            // htTextBoxCourseName
            // 
            this.htTextBoxCourseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCourseName.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxCourseName.Location = new System.Drawing.Point(188, 128);
            this.htTextBoxCourseName.Name = "htTextBoxCourseName";
            this.htTextBoxCourseName.Size = new System.Drawing.Size(456, 26);
            this.htTextBoxCourseName.TabIndex = 2;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel11.Location = new System.Drawing.Point(110, 133);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(72, 16);
            this.htLabel11.TabIndex = 228;
            this.htLabel11.Text = "课程名称";
            // 
            // htCheckBoxCanModify
            // 
            this.htCheckBoxCanModify.AutoSize = true;
            this.htCheckBoxCanModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxCanModify.Font = new System.Drawing.Font("宋体", 12F);
            this.htCheckBoxCanModify.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxCanModify.Location = new System.Drawing.Point(447, 187);
            this.htCheckBoxCanModify.Name = "htCheckBoxCanModify";
            this.htCheckBoxCanModify.Size = new System.Drawing.Size(88, 20);
            this.htCheckBoxCanModify.TabIndex = 4;
            this.htCheckBoxCanModify.Text = "可修改？";
            this.htCheckBoxCanModify.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(188, 397);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(465, 65);
            this.htTextBoxRemark.TabIndex = 13;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel14.Location = new System.Drawing.Point(142, 401);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(40, 16);
            this.htLabel14.TabIndex = 244;
            this.htLabel14.Text = "备注";
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel15.Location = new System.Drawing.Point(475, 298);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(88, 16);
            this.htLabel15.TabIndex = 246;
            this.htLabel15.Text = "单次上课数";
            // 
            // htNumericUpDownDefaultRegNum
            // 
            this.htNumericUpDownDefaultRegNum.DecimalPlaces = 2;
            this.htNumericUpDownDefaultRegNum.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownDefaultRegNum.Location = new System.Drawing.Point(569, 293);
            this.htNumericUpDownDefaultRegNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownDefaultRegNum.Name = "htNumericUpDownDefaultRegNum";
            this.htNumericUpDownDefaultRegNum.Size = new System.Drawing.Size(84, 26);
            this.htNumericUpDownDefaultRegNum.TabIndex = 9;
            this.htNumericUpDownDefaultRegNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HTFrmTRCourse01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(731, 557);
            this.Controls.Add(this.htLabel15);
            this.Controls.Add(this.htNumericUpDownDefaultRegNum);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htCheckBoxCanModify);
            this.Controls.Add(this.htTextBoxCourseName);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htButtonNormalBrowTrainerType);
            this.Controls.Add(this.htTextBoxTrainerType);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htNumericUpDownOutAfter);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htNumericUpDownInBefore);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownTrainPrice);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htNumericUpDownEmpLimit);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htNumericUpDownTrainTime);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htNumericUpDownTrainNum);
            this.Controls.Add(this.htButtonNormalBrowCourseType);
            this.Controls.Add(this.htTextBoxCourseType);
            this.Controls.Add(this.htLabel10);
            this.Name = "HTFrmTRCourse01";
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxCourseType, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowCourseType, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownTrainNum, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownTrainTime, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownEmpLimit, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownTrainPrice, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownInBefore, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownOutAfter, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxTrainerType, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowTrainerType, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htTextBoxCourseName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxCanModify, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDefaultRegNum, 0);
            this.Controls.SetChildIndex(this.htLabel15, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTrainPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDefaultRegNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
