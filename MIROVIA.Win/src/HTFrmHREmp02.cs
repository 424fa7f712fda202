/*
 * Provides a dialog for entering or editing one extended attribute of a member: a name, one of
 * four value types, a value and a remark. On every Load, InitWin clears the inputs. Depending on
 * _WinStatus, it then either creates a fresh _model or copies the existing _model into the
 * controls. The save button runs SaveData, which rejects a blank name or value and a value that
 * does not parse as the chosen type, then copies the inputs and operator stamps into _model. Only
 * when SaveData returns true does the dialog set DialogResult to OK and close; nothing is
 * persisted here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// Dialog that adds or edits one extended attribute of a member. The caller sets _WinStatus,
    /// and also _model for editing or _modelEmp for adding, before showing it. SaveData only fills
    /// _model; the result stays there for the caller once the dialog closes with OK.
    /// </summary>
    public class HTFrmHREmp02 : HTBaseWinShow01
    {
        #region 属性、变量

        /// <summary>
        /// Add mode is the default, so a caller editing an attribute must set HTModifySave before
        /// the form loads.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.HTNewSave;
        private BLLHREmpExt _BLLModel = BLLHREmpExt.GetInstance();
        /// <summary>
        /// Read only in add mode, where its SysID, EmpNo and EmpName are copied onto the new
        /// attribute.
        /// </summary>
        public HREmpInfo _modelEmp = null;
        public List<HREmpExtInfo> _listModel = null;
        /// <summary>
        /// In add mode InitWin replaces this with a new instance, so any object the caller assigned
        /// beforehand is dropped.
        /// </summary>
        public HREmpExtInfo _model = null;
        #endregion

        #region 方法...
        public HTFrmHREmp02()
        {
            InitializeComponent();

            // InitWin runs on every Load, so the inputs are reset from _WinStatus and _model each
            // time the form is shown.
            this.Load += HTFrm_Load;

            // The save button is the only path to SaveData within this form.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            htTextBoxFieldName.Text = "";
            // Text is the default type. On edit, a stored FieldType matching none of the four
            // branches below keeps this choice.
            htRadioButtonFieldType10.Checked = true;
            htTextBoxFieldValue.Text = "";
            htTextBoxRemark.Text = "";

            // Any other _WinStatus value sets no title, leaves _model as the caller gave it and
            // leaves every input blank.
            if (this._WinStatus == WinStatus.HTNewSave)
            {
                this.SetFrmImageTitle("添加会员扩展属性", null);

                _model = new HREmpExtInfo();
                // Each new attribute gets a fresh SysID when the dialog loads, before anything is
                // entered.
                _model.SysID = Guid.NewGuid();

                // During Load the form is not yet visible and Focus does nothing on a hidden
                // control, so Show comes first to put the caret in the name box.
                this.Show();
                htTextBoxFieldName.Focus();
            }
            else if (this._WinStatus == WinStatus.HTModifySave)
            {
                this.SetFrmImageTitle("修改会员扩展属性", null);

                // A null _model in edit mode leaves the cleared inputs and the default text type
                // in place.
                if (_model != null)
                {
                    htTextBoxFieldName.Text = _model.FieldName;

                    // The stored int is compared with each enum value converted to int; for
                    // example, a stored value equal to FieldDec checks the third radio button.
                    int IType = _model.FieldType;
                    if (IType == Convert.ToInt32(HTDataFieldType.FieldChr))
                    {
                        htRadioButtonFieldType10.Checked = true;
                    }
                    else if (IType == Convert.ToInt32(HTDataFieldType.FieldInt))
                    {
                        htRadioButtonFieldType20.Checked = true;
                    }
                    else if (IType == Convert.ToInt32(HTDataFieldType.FieldDec))
                    {
                        htRadioButtonFieldType30.Checked = true;
                    }
                    else if (IType == Convert.ToInt32(HTDataFieldType.FieldDate))
                    {
                        htRadioButtonFieldType40.Checked = true;
                    }

                    htTextBoxFieldValue.Text = _model.FieldValue;
                    htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();
                htTextBoxFieldName.Focus();
            }

        }
        #endregion

        #region 保存数据

        /// <summary>
        /// 保存会员扩展属性
        /// </summary>
        public bool SaveData()
        {
            string sMsg = "";
            // Clears any message left from an earlier failed save before validating again.
            this.WriteMsg("", false);

            #region 检查输入正确性
            //扩展属性名称
            if (this.htTextBoxFieldName.Text.Trim() == "")
            { sMsg = "扩展属性名称不能为空！"; this.WriteMsg(sMsg, false); return false; }

            //扩展属性内容
            if (this.htTextBoxFieldValue.Text.Trim() == "")
            { sMsg = "扩展属性内容不能为空！"; this.WriteMsg(sMsg, false); return false; }

            #endregion

            #region 整理实体
            // If no radio button is checked, the attribute is treated as text.
            int IType = Convert.ToInt32(HTDataFieldType.FieldChr);
            // The buttons are tested in order from text to date, and the first checked one wins.
            if (this.htRadioButtonFieldType10.Checked == true)
            {
                IType = Convert.ToInt32(HTDataFieldType.FieldChr);
            }
            else if (this.htRadioButtonFieldType20.Checked == true)
            {
                IType = Convert.ToInt32(HTDataFieldType.FieldInt);
            }
            else if (this.htRadioButtonFieldType30.Checked == true)
            {
                IType = Convert.ToInt32(HTDataFieldType.FieldDec);
            }
            else if (this.htRadioButtonFieldType40.Checked == true)
            {
                IType = Convert.ToInt32(HTDataFieldType.FieldDate);
            }

            // The conversions only check the format and their results are discarded. FieldValue
            // keeps the raw text. Parsing uses the current culture, so "12.5" passes as decimal
            // but fails as a whole number. An int that is too large throws OverflowException and
            // gets the same message.
            try
            {
                // The text type skips every format check, so any non-blank value is accepted for
                // it.
                if (IType == Convert.ToInt32(HTDataFieldType.FieldInt))
                {
                    Convert.ToInt32(this.htTextBoxFieldValue.Text);
                }
                else if (IType == Convert.ToInt32(HTDataFieldType.FieldDec))
                {
                    Convert.ToDecimal(this.htTextBoxFieldValue.Text);
                }
                else if (IType == Convert.ToInt32(HTDataFieldType.FieldDate))
                {
                    // For example, "2024-13-01" has no month 13 and fails here, while "2024-01-05"
                    // passes and is still stored as that text.
                    Convert.ToDateTime(this.htTextBoxFieldValue.Text);
                }
            }
            catch
            {
                sMsg = "数据格式不正确，请确认！"; this.WriteMsg(sMsg, true); return false;
            }

            // The modify stamps are written on both add and edit. The create stamps below are
            // written only on add.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // ModifyDay and RowUDTime read the clock separately, so they may differ by a few
            // ticks.
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            // Name and value are stored as typed, including any leading or trailing spaces. Only
            // the emptiness checks above trim them.
            _model.FieldName = htTextBoxFieldName.Text;
            _model.FieldType = IType;
            _model.FieldValue = htTextBoxFieldValue.Text;
            _model.Remark = htTextBoxRemark.Text;

            #region 保存新增...
            if (this._WinStatus == WinStatus.HTNewSave)
            {
                // The row status is set only on add; an edit keeps whatever status the loaded
                // _model already had.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.HTNormal);
                // With no _modelEmp, a new attribute is saved without a member link.
                if (_modelEmp != null)
                {
                    _model.Emp = _modelEmp.SysID;
                    _model.EmpNo = _modelEmp.EmpNo;
                    _model.EmpName = _modelEmp.EmpName;
                }
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;

            }
            #endregion

            #endregion

            // True only means _model now holds the entered data; the caller must save it.
            return true;
        }
        #endregion

        #region 事件...
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {

            // The dialog stays open with the message shown until SaveData succeeds.
            if (this.SaveData())
            {
                // The OK result lets a caller that opened the form with ShowDialog tell a
                // completed save from a cancel.
                this.DialogResult = DialogResult.OK;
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
            // The components container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxFieldName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxFieldValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonFieldType30 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType40 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonFieldType20 = new MIROVIA.Controls.HTRadioButton();
            this.SuspendLayout();
            // 
            // htTextBoxFieldName
            // 
            this.htTextBoxFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldName.Location = new System.Drawing.Point(228, 89);
            this.htTextBoxFieldName.Name = "htTextBoxFieldName";
            this.htTextBoxFieldName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxFieldName.TabIndex = 0;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(86, 94);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(129, 20);
            this.htLabel2.TabIndex = 13;
            this.htLabel2.Text = "扩展属性名称";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(228, 287);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 6;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(166, 293);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 15;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxFieldValue
            // 
            this.htTextBoxFieldValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFieldValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFieldValue.Location = new System.Drawing.Point(228, 219);
            this.htTextBoxFieldValue.Name = "htTextBoxFieldValue";
            this.htTextBoxFieldValue.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxFieldValue.TabIndex = 5;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(86, 224);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(129, 20);
            this.htLabel1.TabIndex = 19;
            this.htLabel1.Text = "扩展属性内容";
            // 
            // htRadioButtonFieldType30
            // 
            this.htRadioButtonFieldType30.AutoSize = true;
            this.htRadioButtonFieldType30.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType30.Location = new System.Drawing.Point(348, 157);
            this.htRadioButtonFieldType30.Name = "htRadioButtonFieldType30";
            this.htRadioButtonFieldType30.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType30.TabIndex = 3;
            this.htRadioButtonFieldType30.TabStop = true;
            this.htRadioButtonFieldType30.Text = "小数型";
            this.htRadioButtonFieldType30.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType40
            // 
            this.htRadioButtonFieldType40.AutoSize = true;
            this.htRadioButtonFieldType40.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType40.Location = new System.Drawing.Point(468, 157);
            this.htRadioButtonFieldType40.Name = "htRadioButtonFieldType40";
            this.htRadioButtonFieldType40.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType40.TabIndex = 4;
            this.htRadioButtonFieldType40.TabStop = true;
            this.htRadioButtonFieldType40.Text = "时间型";
            this.htRadioButtonFieldType40.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType10
            // 
            this.htRadioButtonFieldType10.AutoSize = true;
            this.htRadioButtonFieldType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType10.Location = new System.Drawing.Point(128, 157);
            this.htRadioButtonFieldType10.Name = "htRadioButtonFieldType10";
            this.htRadioButtonFieldType10.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType10.TabIndex = 1;
            this.htRadioButtonFieldType10.TabStop = true;
            this.htRadioButtonFieldType10.Text = "字符型";
            this.htRadioButtonFieldType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonFieldType20
            // 
            this.htRadioButtonFieldType20.AutoSize = true;
            this.htRadioButtonFieldType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonFieldType20.Location = new System.Drawing.Point(239, 157);
            this.htRadioButtonFieldType20.Name = "htRadioButtonFieldType20";
            this.htRadioButtonFieldType20.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonFieldType20.TabIndex = 2;
            this.htRadioButtonFieldType20.TabStop = true;
            this.htRadioButtonFieldType20.Text = "数字型";
            this.htRadioButtonFieldType20.UseVisualStyleBackColor = true;
            // 
            // HTFrmHREmp02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(736, 472);
            this.Controls.Add(this.htRadioButtonFieldType40);
            this.Controls.Add(this.htRadioButtonFieldType30);
            this.Controls.Add(this.htTextBoxFieldValue);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htRadioButtonFieldType20);
            this.Controls.Add(this.htRadioButtonFieldType10);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxFieldName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmHREmp02";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxFieldName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType10, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType20, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxFieldValue, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType30, 0);
            this.Controls.SetChildIndex(this.htRadioButtonFieldType40, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private HTTextBox htTextBoxFieldName;
        private HTLabel htLabel2;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxFieldValue;
        private HTLabel htLabel1;
        /// <summary>
        /// The four radio buttons share one parent, so at most one can be checked; by their
        /// captions, 10 is text, 20 is whole number, 30 is decimal and 40 is date-time.
        /// </summary>
        private HTRadioButton htRadioButtonFieldType30;
        private HTRadioButton htRadioButtonFieldType40;
        private HTRadioButton htRadioButtonFieldType10;
        private HTRadioButton htRadioButtonFieldType20;

    }
}
