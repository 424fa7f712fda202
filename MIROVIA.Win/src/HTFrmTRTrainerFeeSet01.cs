/*
 * Edits one trainer commission setting, either creating a new record or updating the one passed
 * in. Before the form loads, the caller sets _WinStatus and the course and trainer lists, plus
 * _model for updates. On load the controls are reset and, for updates, filled from the record.
 * Course and trainer can be changed only through browse dialogs that set _modelCourse and
 * _modelTrainer. Saving checks both selections, copies the controls into _model, stamps audit
 * fields and passes the record to the business layer, closing with OK only on success.
 */
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmTRTrainerFeeSet01 : Controls.HTBaseWinShow01
    {
        public List<TRTrainerFeeInfo> _listModel = null;
        public TRTrainerFeeInfo _model = null;
        /// <summary>
        /// Picks the Add or Update branch in InitWin and SaveData; with any other value, SaveData
        /// calls neither Add nor Update.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;

        /// <summary>
        /// Lists supplied by the caller; they feed the browse dialogs and, in Update mode, are
        /// searched by SysID to find the stored course and trainer.
        /// </summary>
        public List<TRCourseInfo> _listCourse = null;
        public TRCourseInfo _modelCourse = null; 
        public List<HREmpInfo> _listTrainer = null;
        HREmpInfo _modelTrainer = null; 

        BLL.BLLTRTrainerFee _BLLModel = BLL.BLLTRTrainerFee.GetInstance();

        public  HTFrmTRTrainerFeeSet01()
        {
            InitializeComponent();

            Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htButtonNormalBrowCourse.Click += htButtonNormalBrowCourse_Click;
            htButtonNormalBrowTrainer.Click += htButtonNormalBrowTrainer_Click;
        }

        /// <summary>
        /// 窗体初始化固定信息
        /// </summary>
        void InitWin()
        {                      
            // The reset runs in both modes, so Add starts as sign-based and ratio-based with value
            // 0, replacing the designer's 10000; Update then overwrites these from _model.
            htTextBoxCourse.Text = "";
            htTextBoxTrainer.Text = ""; 
            htRadioButtonIsSign.Checked = true;
            htRadioButtonIsFee.Checked = true;
            htNumericUpDownFeeValue.Value = 0;  
            htTextBoxRemark.Text = "";  

            if (_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加提成参数", null);
                // The key is created once per load, so saving again after a failed Add reuses the
                // same SysID.
                _model = new TRTrainerFeeInfo();
                _model.SysID = Guid.NewGuid();
                Show();
                htNumericUpDownFeeValue.Focus(); 
            }
            else if (_WinStatus == WinStatus.Update)
            {
                this.SetFrmImageTitle("修改提成参数", null); 
                if (_model != null)
                {
                    // Resolving the stored ids here lets SaveData write them back unchanged when
                    // the user does not browse for a new course or trainer.
                    _modelCourse = _listCourse.Where (a=>a.SysID == _model.Course).FirstOrDefault();
                    _modelTrainer = _listTrainer.Where(a => a.SysID == _model.Trainer).FirstOrDefault();
                     
                    htTextBoxCourse.Text = _modelCourse.CourseName; 
                    htTextBoxTrainer.Text = _modelTrainer.EmpName;
                    // Each radio pair sits in its own group box, so checking one clears its
                    // partner; the second assignment covers the other choice.
                    htRadioButtonIsSign.Checked = _model.IsSign == true; 
                    htRadioButtonIsReg.Checked = _model.IsSign == false;
                    htRadioButtonIsFee.Checked = _model.IsFee == true;
                    htRadioButtonIsNum.Checked = _model.IsFee == false;
                    htNumericUpDownFeeValue.Value = _model.FeeValue;
                    htTextBoxRemark.Text = _model.Remark; 
                }
                Show();
                htNumericUpDownFeeValue.Focus(); 
            } 
        }

        /// <summary>
        /// 浏览教练信息
        /// </summary>
        void BrowTrainerData()
        {
            HTFrmBrowTrainer frmBrowTrainer = new HTFrmBrowTrainer();
            frmBrowTrainer._listModel = _listTrainer;
            // Only an OK result replaces the selection; cancelling keeps the previous trainer and
            // its text.
            if (frmBrowTrainer.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                _modelTrainer = frmBrowTrainer._model;
                htTextBoxTrainer.Text = _modelTrainer.EmpName;
            } 
        } 

        /// <summary>
        /// 浏览课程目录自定义
        /// </summary>
        void BrowCourseData()
        {
            HTFrmBrowCourse frmBrowCourse = new HTFrmBrowCourse ();
            frmBrowCourse._listModel = _listCourse;
            if (frmBrowCourse.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                _modelCourse = frmBrowCourse._model;
                htTextBoxCourse.Text = _modelCourse.CourseName;
            } 
        }


        /// <summary>
        /// 确认数据操作(插入或更新)
        /// </summary>
        public bool SaveData()
        {
            string strMsg = ""; 
            WriteMsg("", false); 

            // Both text boxes are read-only and are filled only by the browse dialogs or the
            // Update lookup, so non-empty text means the matching backing model has been set.
            if (htTextBoxCourse.Text.Trim() == "") { strMsg = "课程不能为空！"; WriteMsg(strMsg, false); return false; }
            if (htTextBoxTrainer.Text.Trim() == "") { strMsg = "教练不能为空！"; WriteMsg(strMsg, false); return false; } 
            
            // Modify stamps apply on every save; creation stamps, row status and part and shop
            // ownership are added below only for new records.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.Computer = HTGlobalInfo.gsComputer;
            _model.ComputerIP = HTGlobalInfo.gsComputerIP;
            _model.RowUDTime = DateTime.Now; 
            _model.Course = _modelCourse.SysID;
            _model.CourseName = _modelCourse.CourseName;
            _model.Trainer = _modelTrainer.SysID;
            _model.TrainerName = _modelTrainer.EmpName; 
            // An unchecked sign-based option means class-based, and an unchecked ratio-based
            // option means count-based, because each pair is exclusive.
            _model.IsSign = htRadioButtonIsSign.Checked;
            _model.IsFee = htRadioButtonIsFee.Checked;
            _model.FeeValue = htNumericUpDownFeeValue.Value;
            _model.Remark = htTextBoxRemark.Text ;

            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;  
            }
               
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel . Add(_model);
                }
                else if (_WinStatus == WinStatus.Update)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, false);
                return false;
            } 
            return true;
        }

        #region 窗体事件
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Closing with OK tells a caller that opened the form modally that a record was
            // written.
            if (SaveData() == true)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        } 

        void htButtonNormalBrowCourse_Click(object sender, EventArgs e)
        {
            BrowCourseData(); 
        }

        void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            BrowTrainerData(); 
        }  

        #endregion

    }
}
