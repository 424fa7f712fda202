// HTFrmTRTrainerInOut01
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 教练业绩调整添加小窗口
    /// </summary>
    public class HTFrmTRTrainerInOut01 : HTBaseWinShow01
    {
        /// <summary>
        /// Shared business-layer instance from GetInstance; SaveData hands the finished record to
        /// its Add method.
        /// </summary>
        BLLTRTrainerInOut _BLLModel = BLLTRTrainerInOut.GetInstance();

        #region 属性

        public List<TRTrainerInOutInfo> _listModel;
        /// <summary>
        /// Recreated with a fresh SysID by InitWin on each Load, then filled and inserted by
        /// SaveData.
        /// </summary>
        public TRTrainerInOutInfo _model;

        /// <summary>
        /// Set by the caller before the form is used; BrowTrainerData passes it unchanged to the
        /// browse dialog as its list to pick from.
        /// </summary>
        public List<HREmpInfo> _listTrainer;
        /// <summary>
        /// Assigned only when the browse dialog returns OK; SaveData reads its SysID, EmpNo and
        /// EmpName.
        /// </summary>
        private HREmpInfo _modelTrainer;

        private HTLabel htLabel4;
        private HTNumericUpDown htNumericUpDownInOutValue;
        private HTButtonNormal htButtonNormalBrowTrainer;
        private HTTextBox htTextBoxTrainer;
        private HTLabel htLabel7;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel14;
        private HTLabel htLabel1;
        private HTDateTimePicker htDateTimePickerInOutTime;
        private IContainer components;

        #endregion

        #region 构造函数

        /// <summary>
        /// htButtonNormalSave is not declared here, so it comes from the base window.
        /// </summary>
        public HTFrmTRTrainerInOut01()
        {
            InitializeComponent();

            this.Load += HTFrm_Load;
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonNormalBrowTrainer.Click += new EventHandler(htButtonNormalBrowTrainer_Click);
        }

        #endregion

        #region 方法

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // The trainer box is read-only and filled only by BrowTrainerData, so clearing it here
            // makes SaveData's empty check require a fresh pick.
            htTextBoxTrainer.Text = "";
            htDateTimePickerInOutTime.Value = DateTime.Now.Date;
            // Overrides the designer's starting value of 10000 so each new adjustment starts at
            // zero.
            htNumericUpDownInOutValue.Value = 0.0M;
            htTextBoxRemark.Text = "";

            this.SetFrmImageTitle("添加提成调整");

            // A new SysID on every Load means each time the form is opened, the save inserts a
            // separate record instead of reusing the previous one.
            _model = new TRTrainerInOutInfo();
            _model.SysID = Guid.NewGuid();

            this.Show();
            htNumericUpDownInOutValue.Focus();
        }

        /// <summary>
        /// 选择教练
        /// </summary> 
        private void BrowTrainerData()
        {
            HTFrmBrowTrainer win = new HTFrmBrowTrainer();
            win._listModel = this._listTrainer;
            // On Cancel, the previous trainer and text stay as they were.
            if (win.ShowDialog() == DialogResult.OK)
            {
                _modelTrainer = win._model;
                htTextBoxTrainer.Text = _modelTrainer.EmpName;
            }
        }

        /// <summary>
        /// 保存教练业绩调整数据
        /// </summary>
        public bool SaveData()
        {
            string strErr = "";
            this.WriteMsg("");

            // Because the box only holds text after a successful pick, this check also keeps
            // _modelTrainer from being read while still null.
            if (htTextBoxTrainer.Text.Trim() == "")
            {
                strErr = "教练不能为空！";
                this.WriteMsg(strErr);
                return false;
            }

            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.Computer = HTGlobalInfo.gsComputer;
            _model.ComputerIP = HTGlobalInfo.gsComputerIP;
            _model.RowUDTime = DateTime.Now;

            // Trainer id, number and name are all copied from the picked employee, not from the
            // text box.
            _model.Trainer = _modelTrainer.SysID;
            _model.TrainerNo = _modelTrainer.EmpNo;
            _model.TrainerName = _modelTrainer.EmpName;
            _model.InOutTime = htDateTimePickerInOutTime.Value;
            _model.InOutValue = htNumericUpDownInOutValue.Value;

            _model.Remark = htTextBoxRemark.Text;
            _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            // Part and shop come from the global session strings and must parse as GUIDs.
            _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            _model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

            _model.CreateBy = HTGlobalInfo.gsOprtNoName;
            _model.CreateDay = DateTime.Now;

            try
            {
                // Errors from Add are shown through WriteMsg, and false keeps the window open so
                // the user can retry.
                _BLLModel.Add(_model);
            }
            catch (Exception er)
            {
                strErr = er.Message;
                this.WriteMsg(strErr);
                return false;
            }
            return true;
        }
        #endregion

        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful insert, so callers can treat OK as
            // "record saved".
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            BrowTrainerData();
        }
        #endregion

        #region 代码生成区域
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The amount spinner allows -100000 to 100000 with two decimals, so negative adjustments
        /// can be entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownInOutValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htButtonNormalBrowTrainer = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTrainer = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerInOutTime = new MIROVIA.Controls.HTDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInOutValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(127, 257);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(60, 24);
            this.htLabel4.TabIndex = 206;
            this.htLabel4.Text = "提成";
            // 
            // htNumericUpDownInOutValue
            // 
            this.htNumericUpDownInOutValue.DecimalPlaces = 2;
            this.htNumericUpDownInOutValue.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownInOutValue.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownInOutValue.Location = new System.Drawing.Point(207, 252);
            this.htNumericUpDownInOutValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownInOutValue.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.htNumericUpDownInOutValue.Name = "htNumericUpDownInOutValue";
            this.htNumericUpDownInOutValue.Size = new System.Drawing.Size(159, 35);
            this.htNumericUpDownInOutValue.TabIndex = 205;
            this.htNumericUpDownInOutValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownInOutValue.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // htButtonNormalBrowTrainer
            // 
            this.htButtonNormalBrowTrainer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTrainer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBrowTrainer.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTAlphaMouse = 64;
            this.htButtonNormalBrowTrainer.HTAlphaNormal = 180;
            this.htButtonNormalBrowTrainer.HTAlphaSelect = 48;
            this.htButtonNormalBrowTrainer.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTrainer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTrainer.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTrainer.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainer.HTImage = null;
            this.htButtonNormalBrowTrainer.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTrainer.HTShowFrame = true;
            this.htButtonNormalBrowTrainer.HTShowImage = true;
            this.htButtonNormalBrowTrainer.HTShowSelect = false;
            this.htButtonNormalBrowTrainer.HTShowText = true;
            this.htButtonNormalBrowTrainer.HTSysID = "";
            this.htButtonNormalBrowTrainer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowTrainer.HTTextDiffImage = 5;
            this.htButtonNormalBrowTrainer.Location = new System.Drawing.Point(599, 182);
            this.htButtonNormalBrowTrainer.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTrainer.Name = "htButtonNormalBrowTrainer";
            this.htButtonNormalBrowTrainer.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTrainer.TabIndex = 212;
            this.htButtonNormalBrowTrainer.TabStop = false;
            this.htButtonNormalBrowTrainer.Text = "...";
            // 
            // htTextBoxTrainer
            // 
            this.htTextBoxTrainer.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTrainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTrainer.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htTextBoxTrainer.Location = new System.Drawing.Point(207, 176);
            this.htTextBoxTrainer.Name = "htTextBoxTrainer";
            this.htTextBoxTrainer.ReadOnly = true;
            this.htTextBoxTrainer.Size = new System.Drawing.Size(379, 35);
            this.htTextBoxTrainer.TabIndex = 211;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel7.Location = new System.Drawing.Point(127, 181);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(60, 24);
            this.htLabel7.TabIndex = 213;
            this.htLabel7.Text = "教练";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(207, 320);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(421, 84);
            this.htTextBoxRemark.TabIndex = 243;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel14.Location = new System.Drawing.Point(147, 322);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(40, 16);
            this.htLabel14.TabIndex = 244;
            this.htLabel14.Text = "备注";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(127, 106);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(60, 24);
            this.htLabel1.TabIndex = 245;
            this.htLabel1.Text = "日期";
            // 
            // htDateTimePickerInOutTime
            // 
            this.htDateTimePickerInOutTime.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerInOutTime.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htDateTimePickerInOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerInOutTime.Location = new System.Drawing.Point(207, 101);
            this.htDateTimePickerInOutTime.Name = "htDateTimePickerInOutTime";
            this.htDateTimePickerInOutTime.Size = new System.Drawing.Size(281, 35);
            this.htDateTimePickerInOutTime.TabIndex = 246;
            // 
            // HTFrmTRTrainerInOut01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(780, 517);
            this.Controls.Add(this.htDateTimePickerInOutTime);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htButtonNormalBrowTrainer);
            this.Controls.Add(this.htTextBoxTrainer);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownInOutValue);
            this.Name = "HTFrmTRTrainerInOut01";
            this.Controls.SetChildIndex(this.htNumericUpDownInOutValue, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxTrainer, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowTrainer, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerInOutTime, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInOutValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
