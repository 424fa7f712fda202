#region 

/**********************************************
* 类作用：   供应商类型
***********************************************/

#endregion

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// Dialog that adds or edits one supplier type. InitWin reads the public fields _WinStatus and
    /// _model on Load, and SaveData reads _listModel, so they need their values before the form is
    /// shown; _WinStatus defaults to add mode.
    /// </summary>
    public class HTFrmInvSupplierType01 : HTBaseWinShow01
    {
        #region//1.0声明变量

        //1.1声明数据层
        private BLLInvSupplierType _invSupplierBLL = BLLInvSupplierType.GetInstance();

        //1.2声明数据集
        public List<InvSupplierTypeInfo> _listModel = null;
        //1.3实例类
        public InvSupplierTypeInfo _model = null;

        //1.4初始化
        public WinStatus _WinStatus = WinStatus.添加;

        private System.ComponentModel.IContainer components = null;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxSupplierTypeName;
        private HTLabel htLabel2;
        private HTRadioButton htRadioButtonIdentity10;
        private HTRadioButton htRadioButtonIdentity20;

        /// <summary>
        /// htButtonNormalSave is not declared in this class, so it comes from the base form; both
        /// handlers are attached after InitializeComponent has created the controls they use.
        /// </summary>
        public HTFrmInvSupplierType01()
        {
            InitializeComponent();
            Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
        }
        #endregion

        #region//4.0 自定义方法

        #region//4.1 初始化窗体值
        /// <summary>
        /// Resets the three inputs first, so both modes start from an empty name, the first
        /// identity and an empty remark. Add mode then builds a fresh model, while edit mode copies
        /// the existing _model into the controls.
        /// </summary>
        private void InitWin()
        {
            //控件赋值
            htTextBoxSupplierTypeName.Text = "";
            // In edit mode this stays checked when SupplierIdentity equals neither enum value, so
            // saving would then store the supplier identity.
            htRadioButtonIdentity10.Checked = true;
            htTextBoxRemark.Text = "";

            //控件状态
            if (_WinStatus == WinStatus.添加)//窗体添加
            {
                SetFrmImageTitle("添加供应商类型");
                _model = new InvSupplierTypeInfo();
                // The key is set here, before any save, so Add receives a model that already
                // carries its SysID.
                _model.SysID = System.Guid.NewGuid();
                Show();
                htTextBoxSupplierTypeName.Focus();
            }
            else if (_WinStatus == WinStatus.修改)//窗体修改
            {
                SetFrmImageTitle("修改供应商类型");
                // With a null _model the controls keep the empty defaults set above.
                if (_model != null)
                {
                    htTextBoxSupplierTypeName.Text = _model.SupplierTypeName;
                    if (_model.SupplierIdentity == Convert.ToInt32(HTSupplierIdentity.供应商))
                    {
                        htRadioButtonIdentity10.Checked = true;
                    }
                    else if (_model.SupplierIdentity == Convert.ToInt32(HTSupplierIdentity.客户))
                    {
                        htRadioButtonIdentity20.Checked = true;
                    }
                    htTextBoxRemark.Text = _model.Remark;
                }
                Show();
                htTextBoxSupplierTypeName.Focus();
            }
        }
        #endregion

        #region//4.2保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strError = "";
            // Clears any earlier message, so a save that passes leaves no old error on screen.
            WriteMsg("");

            // Trim makes a name of only spaces count as empty, but the untrimmed text is what gets
            // stored below.
            if (htTextBoxSupplierTypeName.Text.Trim() == "")
            {
                strError = "供应商类型名称不能为空！";
                WriteMsg(strError);
                return false;
            }

            // Modify stamps are written in both modes; the create fields below are filled only for
            // a new record.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.SupplierTypeName = htTextBoxSupplierTypeName.Text;
            // Only two values are ever written: any state other than the first radio button being
            // checked is stored as customer.
            if (htRadioButtonIdentity10.Checked)
            {
                _model.SupplierIdentity = Convert.ToInt32(HTSupplierIdentity.供应商);
            }
            else
            {
                _model.SupplierIdentity = Convert.ToInt32(HTSupplierIdentity.客户);
            }
            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.添加)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                // A new type is numbered after the existing list; with three entries in _listModel
                // it gets ShowIndex 4.
                _model.ShowIndex = _listModel.Count + 1;
                // gsPartSysID must hold a Guid string, or Guid.Parse throws FormatException.
                _model.Part = System.Guid.Parse(HTGlobalInfo.gsPartSysID);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;

            }

            // A BLL exception becomes a message on the form and a false return, so the dialog
            // stays open for another try.
            try
            {
                if (_WinStatus == WinStatus.添加)
                {
                    _invSupplierBLL.Add(_model);
                }
                else if (_WinStatus == WinStatus.修改)
                {
                    _invSupplierBLL.Update(_model);
                }
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                WriteMsg(strError);
                return false;
            }

            // The list grows only after Add succeeds, so a failed insert leaves _listModel
            // unchanged.
            if (_WinStatus == WinStatus.添加)
            {
                _listModel.Add(_model);
            }

            return true;
        }
        #endregion

        #endregion

        #region//5.0组件事件

        #region//5.1 窗体载入事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #endregion

        #region//5.2 保存
        /// <summary>
        /// The form closes with DialogResult OK only after SaveData returns true; otherwise it
        /// stays open showing SaveData's message.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the name box, the two identity radio buttons and the remark box at fixed
        /// positions. Each SetChildIndex(control, 0) call moves that control to the front, so the
        /// last one called ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            htTextBoxRemark = new HTTextBox();
            htLabel6 = new HTLabel();
            htTextBoxSupplierTypeName = new HTTextBox();
            htLabel2 = new HTLabel();
            htRadioButtonIdentity10 = new HTRadioButton();
            htRadioButtonIdentity20 = new HTRadioButton();
            SuspendLayout();
            //
            // htTextBoxRemark
            //
            htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            htTextBoxRemark.Location = new System.Drawing.Point(244, 229);
            htTextBoxRemark.Multiline = true;
            htTextBoxRemark.Name = "htTextBoxRemark";
            htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            htTextBoxRemark.TabIndex = 22;
            //
            // htLabel6
            //
            htLabel6.AutoSize = true;
            htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            htLabel6.Location = new System.Drawing.Point(182, 234);
            htLabel6.Name = "htLabel6";
            htLabel6.Size = new System.Drawing.Size(49, 20);
            htLabel6.TabIndex = 21;
            htLabel6.Text = "备注";
            //
            // htTextBoxSupplierTypeName
            //
            htTextBoxSupplierTypeName.BorderStyle = BorderStyle.FixedSingle;
            htTextBoxSupplierTypeName.Font = new System.Drawing.Font("宋体", 15F);
            htTextBoxSupplierTypeName.Location = new System.Drawing.Point(244, 114);
            htTextBoxSupplierTypeName.Name = "htTextBoxSupplierTypeName";
            htTextBoxSupplierTypeName.Size = new System.Drawing.Size(327, 30);
            htTextBoxSupplierTypeName.TabIndex = 20;
            //
            // htLabel2
            //
            htLabel2.AutoSize = true;
            htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            htLabel2.Location = new System.Drawing.Point(82, 119);
            htLabel2.Name = "htLabel2";
            htLabel2.Size = new System.Drawing.Size(149, 20);
            htLabel2.TabIndex = 19;
            htLabel2.Text = "供应商类型名称";
            //
            // htRadioButtonIdentity10
            //
            htRadioButtonIdentity10.AutoSize = true;
            htRadioButtonIdentity10.Font = new System.Drawing.Font("宋体", 15F);
            htRadioButtonIdentity10.Location = new System.Drawing.Point(244, 174);
            htRadioButtonIdentity10.Name = "htRadioButtonIdentity10";
            htRadioButtonIdentity10.Size = new System.Drawing.Size(87, 24);
            htRadioButtonIdentity10.TabIndex = 23;
            htRadioButtonIdentity10.TabStop = true;
            htRadioButtonIdentity10.Text = "供应商";
            htRadioButtonIdentity10.UseVisualStyleBackColor = true;
            //
            // htRadioButtonIdentity20
            //
            htRadioButtonIdentity20.AutoSize = true;
            htRadioButtonIdentity20.Font = new System.Drawing.Font("宋体", 15F);
            htRadioButtonIdentity20.Location = new System.Drawing.Point(378, 174);
            htRadioButtonIdentity20.Name = "htRadioButtonIdentity20";
            htRadioButtonIdentity20.Size = new System.Drawing.Size(67, 24);
            htRadioButtonIdentity20.TabIndex = 24;
            htRadioButtonIdentity20.TabStop = true;
            htRadioButtonIdentity20.Text = "客户";
            htRadioButtonIdentity20.UseVisualStyleBackColor = true;
            //
            // HTFrmInvSupplierType01
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            ClientSize = new System.Drawing.Size(707, 425);
            Controls.Add(htRadioButtonIdentity20);
            Controls.Add(htRadioButtonIdentity10);
            Controls.Add(htTextBoxRemark);
            Controls.Add(htLabel6);
            Controls.Add(htTextBoxSupplierTypeName);
            Controls.Add(htLabel2);
            Name = "HTFrmInvSupplierType01";
            Controls.SetChildIndex(htLabel2, 0);
            Controls.SetChildIndex(htTextBoxSupplierTypeName, 0);
            Controls.SetChildIndex(htLabel6, 0);
            Controls.SetChildIndex(htTextBoxRemark, 0);
            Controls.SetChildIndex(htRadioButtonIdentity10, 0);
            Controls.SetChildIndex(htRadioButtonIdentity20, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
