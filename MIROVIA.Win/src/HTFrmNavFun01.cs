/*
 * A dialog that adds or edits one function record that belongs to a window. Loading the form runs
 * InitWin, which clears the fields and then fills them according to _WinStatus. The "..." button
 * runs BrowWin, which opens a picker over _listType to choose the window. Saving runs SaveData,
 * which validates the input, copies it into _model and passes it to BLLNavFun Add or Update, then
 * closes with OK. _modelType is shared by InitWin, BrowWin and SaveData, and the caller must set
 * the public fields before the form loads because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// Adds or edits one function of a window. The caller sets _WinStatus, _listType and
    /// _listModel, plus _model for Modify. _modelType is optional and pre-selects the window when
    /// adding.
    /// </summary>
    public class HTFrmNavFun01 : HTBaseWinShow01
    {
        public List<NavWinInfo> _listType;  //类型列表信息模型
        public NavWinInfo _modelType;  //类型信息模型
        public List<NavFunInfo> _listModel;  //列表信息模型
        public NavFunInfo _model;  //信息模型
        private System.ComponentModel.IContainer components;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;
        private HTCheckBox htCheckBoxIsActive;
        private HTTextBox htTextBoxFunName;
        private HTLabel htLabel2;
        private HTTextBox htTextBoxFunNo;
        private HTLabel htLabel1;
        private HTTextBox htTextBoxWinNoName;
        private HTLabel htLabel3;
        private HTButtonNormal htButtonNormalBrowWin;
        /// <summary>
        /// Defaults to AddNew, so a caller that sets only the lists gets add mode.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.AddNew;
        /// <summary>
        /// Fetched through GetInstance when the form is constructed and used for every save from
        /// this form.
        /// </summary>
        BLLNavFun _BLLModel = BLLNavFun.GetInstance();
        #region 窗口初始化

        /// <summary>
        /// 构造窗体
        /// </summary>
        public HTFrmNavFun01()
        {
            InitializeComponent();

            // InitWin runs on Load rather than in the constructor, so the public fields the caller
            // sets after construction are already in place.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonNormalBrowWin.Click += new EventHandler(htButtonNormalBrowWin_Click);
        }

        /// <summary>
        /// 初始化窗口数据
        /// </summary>
        private void InitWin()
        {
            // Clears every field first so both modes start blank. A new function defaults to
            // active.
            htTextBoxWinNoName.Text = "";
            htTextBoxFunNo.Text = "";
            htTextBoxFunName.Text = "";
            htCheckBoxIsActive.Checked = true;
            htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.AddNew)
            {
                SetFrmImageTitle("添加功能", null);

                if (_modelType != null)
                {
                    htTextBoxWinNoName.Text = _modelType.WinNoName;
                }

                // Add mode always builds a fresh model with a new Guid key, replacing any _model
                // passed in.
                _model = new NavFunInfo();
                _model.SysID = Guid.NewGuid();

                // The form is shown before Focus because a control can take focus only while it is
                // visible.
                this.Show(); htTextBoxFunName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改功能", null);

                if (_model != null)
                {
                    // Looks up the owning window again from _listType by _model.Win. If none
                    // matches, the window box stays empty and saving is refused.
                    _modelType = _listType.FirstOrDefault(a => a.SysID == _model.Win);

                    if (_modelType != null)
                    {
                        htTextBoxWinNoName.Text = _modelType.WinNoName;
                    }

                    // Fields are filled only when _model is non-null; otherwise they stay blank
                    // from the reset above.
                    htTextBoxFunNo.Text = _model.FunNo;
                    htTextBoxFunName.Text = _model.FunName;
                    htCheckBoxIsActive.Checked = _model.IsActive;
                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show(); htTextBoxFunName.Focus();
            }
        }
        #endregion

        private void BrowWin()
        {
            var frm = new HTFrmBrowNavWin();
            // The picker lists the same windows that Modify mode searches for the owning window.
            frm._listModel = _listType;

            // Only OK replaces the chosen window. Cancelling keeps the previous choice.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The picked window goes into _modelType, and SaveData later copies its key,
                // number and name from it.
                _modelType = frm._model;
                htTextBoxWinNoName.Text = _modelType.WinNoName;
            }
        }

        #region 保存用户输入的数据
        /// <summary>
        /// 保存用户输入的数据
        /// </summary>
        public bool SaveData()
        {
            string strMsg = "";
            // Clears the message left by an earlier failed save before validating again.
            WriteMsg("", false);

            #region 验证数据合法性

            // Text in the box is not enough; a window must actually be chosen. Checks stop at the
            // first failure, so only one message shows.
            if (htTextBoxWinNoName.Text.Trim() == "" || _modelType == null)
            {
                strMsg = "窗口不能为空！"; WriteMsg(strMsg, false); return false;
            }
            else if (htTextBoxFunNo.Text.Trim() == "")
            {
                strMsg = "功能编号不能为空！"; WriteMsg(strMsg, false); return false;
            }
            else if (htTextBoxFunName.Text.Trim() == "")
            {
                strMsg = "功能名称不能为空！"; WriteMsg(strMsg, false); return false;
            }

            #endregion

            #region 保存资料

            // Modification audit fields are stamped on both add and modify.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // DateTime.Now is read separately for each field, so ModifyDay and RowUDTime can
            // differ by a few ticks.
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            // Window number and name are copied from the chosen window, so they follow whatever
            // was last picked.
            _model.Win = _modelType.SysID;
            _model.WinNo = _modelType.WinNo;
            _model.WinName = _modelType.WinName;
            // Values are stored exactly as typed. Trimming only affects the empty check above.
            _model.FunNo = htTextBoxFunNo.Text;
            _model.FunName = htTextBoxFunName.Text;
            _model.IsActive = htCheckBoxIsActive.Checked;
            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.AddNew)
            {
                // Creation fields are set only when adding, so an edit keeps the original creator
                // and status.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Correct);
                // Places the new function after the existing ones: with 4 in _listModel it gets 5.
                // _listModel must not be null here.
                _model.ShowIndex = _listModel.Count + 1;
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            try
            {
                // The same _model goes to Add or Update depending on the mode, and InitWin gave
                // add mode its new Guid.
                if (_WinStatus == WinStatus.AddNew) { _BLLModel.Add(_model); }
                else if (_WinStatus == WinStatus.Modify) { _BLLModel.Update(_model); }

            }
            catch (Exception ex)
            {
                // A failed add or update shows the exception text and keeps the dialog open.
                strMsg = ex.Message; WriteMsg(strMsg, false); return false;
            }

            #endregion

            return true;
        }
        #endregion

        private void HTFrm_Load(object sender, EventArgs e)
        {
            // InitWin is the only place where the fields are loaded, so reopening the dialog
            // starts from the caller's fields again.
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save; on failure it stays open and
            // shows the message that SaveData wrote.
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void htButtonNormalBrowWin_Click(object sender, EventArgs e)
        {
            // The browse dialog is modal, so BrowWin returns only after the user closes it.
            BrowWin();
        }

        protected override void Dispose(bool disposing)
        {
            // The standard designer disposal, which releases the components container when it
            // exists before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls of this form on top of those in the base form. Each SetChildIndex
        /// call with 0 moves a control to the front of the z-order, so the browse button, which is
        /// moved last, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new HTTextBox();
            this.htLabel6 = new HTLabel();
            this.htCheckBoxIsActive = new HTCheckBox();
            this.htTextBoxFunName = new HTTextBox();
            this.htLabel2 = new HTLabel();
            this.htTextBoxFunNo = new HTTextBox();
            this.htLabel1 = new HTLabel();
            this.htTextBoxWinNoName = new HTTextBox();
            this.htLabel3 = new HTLabel();
            this.htButtonNormalBrowWin = new HTButtonNormal();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new Font("宋体", 15F);
            this.htTextBoxRemark.Location = new Point(192, 272);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new Size(327, 90);
            this.htTextBoxRemark.TabIndex = 153;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new Font("宋体", 15F);
            this.htLabel6.Location = new Point(130, 272);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(49, 20);
            this.htLabel6.TabIndex = 155;
            this.htLabel6.Text = "备注";
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.FlatStyle = FlatStyle.Flat;
            this.htCheckBoxIsActive.Font = new Font("宋体", 15F);
            this.htCheckBoxIsActive.ForeColor = Color.Blue;
            this.htCheckBoxIsActive.Location = new Point(434, 153);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new Size(85, 24);
            this.htCheckBoxIsActive.TabIndex = 151;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htTextBoxFunName
            // 
            this.htTextBoxFunName.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxFunName.Font = new Font("宋体", 15F);
            this.htTextBoxFunName.Location = new Point(192, 211);
            this.htTextBoxFunName.Name = "htTextBoxFunName";
            this.htTextBoxFunName.Size = new Size(327, 30);
            this.htTextBoxFunName.TabIndex = 150;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new Font("宋体", 15F);
            this.htLabel2.Location = new Point(90, 216);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(89, 20);
            this.htLabel2.TabIndex = 154;
            this.htLabel2.Text = "功能名称";
            // 
            // htTextBoxFunNo
            // 
            this.htTextBoxFunNo.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxFunNo.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxFunNo.Location = new Point(192, 150);
            this.htTextBoxFunNo.Name = "htTextBoxFunNo";
            this.htTextBoxFunNo.Size = new Size(191, 30);
            this.htTextBoxFunNo.TabIndex = 158;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new Font("宋体", 15F);
            this.htLabel1.Location = new Point(90, 155);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(89, 20);
            this.htLabel1.TabIndex = 159;
            this.htLabel1.Text = "功能编号";
            // 
            // htTextBoxWinNoName
            // 
            this.htTextBoxWinNoName.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxWinNoName.Font = new Font("宋体", 15F);
            this.htTextBoxWinNoName.Location = new Point(192, 89);
            this.htTextBoxWinNoName.Name = "htTextBoxWinNoName";
            this.htTextBoxWinNoName.Size = new Size(327, 30);
            this.htTextBoxWinNoName.TabIndex = 188;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new Font("宋体", 15F);
            this.htLabel3.Location = new Point(130, 94);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(49, 20);
            this.htLabel3.TabIndex = 189;
            this.htLabel3.Text = "窗口";
            // 
            // htButtonNormalBrowWin
            // 
            this.htButtonNormalBrowWin.BackColor = Color.Transparent;
            this.htButtonNormalBrowWin.Font = new Font("宋体", 12F);
            this.htButtonNormalBrowWin.ForeColor = Color.White;
            this.htButtonNormalBrowWin.HTAlphaMouse = 64;
            this.htButtonNormalBrowWin.HTAlphaNormal = 180;
            this.htButtonNormalBrowWin.HTAlphaSelect = 48;
            this.htButtonNormalBrowWin.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowWin.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalBrowWin.HTColorMouse = Color.White;
            this.htButtonNormalBrowWin.HTColorNormal = Color.Tan;
            this.htButtonNormalBrowWin.HTColorSelect = Color.White;
            this.htButtonNormalBrowWin.HTColorSelectMouse = Color.White;
            this.htButtonNormalBrowWin.HTImage = null;
            this.htButtonNormalBrowWin.HTRegionPad = new Padding(3);
            this.htButtonNormalBrowWin.HTShowFrame = true;
            this.htButtonNormalBrowWin.HTShowImage = true;
            this.htButtonNormalBrowWin.HTShowSelect = false;
            this.htButtonNormalBrowWin.HTShowText = true;
            this.htButtonNormalBrowWin.HTSysID = "";
            this.htButtonNormalBrowWin.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowWin.HTTextDiffImage = 5;
            this.htButtonNormalBrowWin.Location = new Point(532, 93);
            this.htButtonNormalBrowWin.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalBrowWin.Name = "htButtonNormalBrowWin";
            this.htButtonNormalBrowWin.Size = new Size(29, 22);
            this.htButtonNormalBrowWin.TabIndex = 197;
            this.htButtonNormalBrowWin.TabStop = false;
            this.htButtonNormalBrowWin.Text = "...";
            // 
            // HTFrmNavFun01
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(692, 462);
            this.Controls.Add(this.htButtonNormalBrowWin);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxWinNoName);
            this.Controls.Add(this.htTextBoxFunNo);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htTextBoxFunName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmNavFun01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxFunName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsActive, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxFunNo, 0);
            this.Controls.SetChildIndex(this.htTextBoxWinNoName, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowWin, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
