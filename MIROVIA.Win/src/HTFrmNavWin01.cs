/*
 * Adds or edits one navigation window entry through BLLNavWin. The caller sets _WinStatus, plus
 * _model for an edit or _listModel for an add, then shows the form. On Load, InitWin resets the
 * inputs and then either creates a fresh NavWinInfo or copies the given one into the controls. The
 * save button calls SaveData, which checks the inputs, copies the controls back into _model,
 * stamps the modify fields and calls Add or Update. The form closes with DialogResult.OK only when
 * that returns true.
 */
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Windows.Forms;

namespace MIROVIA.Win
{

    /// <summary>
    /// 窗口管理 - 添加或修改窗口
    /// </summary>
    public class HTFrmNavWin01 : MIROVIA.Controls.HTBaseWinShow01
    {
        // 公共变量
        // =============================================

        /// <summary>
        /// 窗口列表
        /// </summary>
        public System.Collections.Generic.List<NavWinInfo> _listModel;
        /// <summary>
        /// 当前正在编辑的实例，可能是 NULL
        /// </summary>
        public NavWinInfo _model;

        /// <summary>
        /// 当前窗口状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;

        // 需要引用的对象
        // =============================================
        private BLLNavWin _BLLModel = BLLNavWin.GetInstance();
        // =============================================

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmNavWin01()
        {
            InitializeComponent();
            // InitWin runs on Load, so the caller must set _WinStatus, and _model for edit mode,
            // before showing the form.
            this.Load += new System.EventHandler(HTFrm_Load);
            // Clicking Save runs SaveData. When it returns false the form stays open and the error
            // message stays on screen.
            htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
        }

        // 显示窗口
        // =============================================

        private void InitWin()
        {
            // Controls are reset first, so edit mode with a null _model shows these defaults:
            // blank text and every flag checked.
            htTextBoxWinNo.Text = "";
            htTextBoxWinName.Text = "";
            htTextBoxWinDLL.Text = "";
            htTextBoxWinClass.Text = "";
            htTextBoxWinParam.Text = "";
            htCheckBoxIsActive.Checked = true;
            htCheckBoxVer10Active.Checked = true;
            htCheckBoxVer20Active.Checked = true;
            htCheckBoxVer31Active.Checked = true;
            htCheckBoxVer32Active.Checked = true;
            htTextBoxRemark.Text = "";
            // A status other than Add or Edit matches neither branch, so the controls keep their
            // reset values and InitWin never calls Show.
            if (_WinStatus == WinStatus.Add)
            {
                SetFrmImageTitle("添加窗口", null);
                // A new NavWinInfo replaces whatever the caller put in _model, so in Add mode any
                // passed-in model is ignored.
                _model = new NavWinInfo();
                // The key is created once when the form loads, so repeated save attempts in one
                // session reuse the same SysID.
                _model.SysID = Guid.NewGuid();
                // Focus comes after Show because a control that is not yet visible cannot take
                // focus. The caret starts in the name box even though the number box sits above
                // it.
                this.Show();
                htTextBoxWinName.Focus();
                return;
            }
            if (_WinStatus == WinStatus.Edit)
            {
                SetFrmImageTitle("修改窗口", null);
                // Edit mode copies each stored field into its control, so the stored flags replace
                // the checked defaults.
                if (_model != null)
                {
                    htTextBoxWinNo.Text = _model.WinNo;
                    htTextBoxWinName.Text = _model.WinName;
                    htTextBoxWinDLL.Text = _model.WinDLL;
                    htTextBoxWinClass.Text = _model.WinClass;
                    htTextBoxWinParam.Text = _model.WinParam;
                    htCheckBoxIsActive.Checked = _model.IsActive;
                    htCheckBoxVer10Active.Checked = _model.Ver10Active;
                    htCheckBoxVer20Active.Checked = _model.Ver20Active;
                    htCheckBoxVer31Active.Checked = _model.Ver31Active;
                    htCheckBoxVer32Active.Checked = _model.Ver32Active;
                    htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                htTextBoxWinName.Focus();
                return;
            }
        }

        // 录入检查
        // =============================================

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            // Each failed check writes its message and returns false before any assignment to
            // _model, so a rejected save leaves the model unchanged.
            String errMsg = "";

            // Clear any earlier message so a successful save leaves no stale error on screen.
            WriteMsg("",false);

            // 输入检查
            if (htTextBoxWinNo.Text.Trim() == "")
            {
                errMsg = "窗口编号不能为空！";
                WriteMsg(errMsg, false);
                return false;
            }
            if (htTextBoxWinName.Text.Trim() == "")
            {
                errMsg = "窗口名称不能为空！";
                WriteMsg(errMsg, false);
                return false;
            }

            // These modify stamps apply to both add and edit. Each DateTime.Now call is read
            // separately, so ModifyDay and RowUDTime can differ slightly.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            // Only the emptiness checks trim. Text is stored exactly as typed, including leading
            // or trailing spaces.
            _model.WinNo = htTextBoxWinNo.Text;
            _model.WinName = htTextBoxWinName.Text;
            _model.WinDLL = htTextBoxWinDLL.Text;
            _model.WinClass = htTextBoxWinClass.Text;
            _model.WinParam = htTextBoxWinParam.Text;
            _model.IsActive = htCheckBoxIsActive.Checked;
            _model.Ver10Active = htCheckBoxVer10Active.Checked;
            _model.Ver20Active = htCheckBoxVer20Active.Checked;
            _model.Ver31Active = htCheckBoxVer31Active.Checked;
            _model.Ver32Active = htCheckBoxVer32Active.Checked;
            _model.Remark = htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.Add)
            {
                // Creation fields and row status are set only for a new entry, so an edit keeps
                // the stored creator and position.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                // A new entry goes to the end of the list. For example, 5 listed windows give
                // ShowIndex 6. _listModel must be set before saving in add mode.
                _model.ShowIndex = _listModel.Count + 1;
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            // Only the Add or Update call is guarded. By this point the typed values are already
            // written into _model, so in Edit mode the caller's object carries the new values even
            // if Update throws.
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }                
                else if (_WinStatus == WinStatus.Edit)
                {
                    _BLLModel.Update(_model);
                }
            }
            catch (Exception e1)
            {
                // On failure the dialog stays open for another try. _model already holds the typed
                // values.
                errMsg = e1.Message;
                WriteMsg(errMsg, false);
                return false;
            }

            // True means the Add or Update call returned without throwing. The click handler
            // relies on this to decide whether to close.
            return true;
        }

        // 内部方法
        // =============================================

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // Setup runs here rather than in the constructor because _WinStatus, _model and
            // _listModel are assigned after construction and before the form is shown.
            InitWin();
        }

        // 保存按钮
        // =============================================
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Reporting OK only after a successful save tells the caller when it can refresh
                // its list.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // Setting DialogResult before Close lets a caller using ShowDialog read OK after
                // the form is gone.
                this.Close();
                return;
            }
        }

        #region 自动代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null. The check skips it,
            // and base.Dispose still releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWinName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWinNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWinParam = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWinClass = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxWinDLL = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htCheckBoxVer32Active = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxVer31Active = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxVer20Active = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxVer10Active = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
            this.htGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(155, 314);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 153;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(93, 314);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 155;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxWinName
            // 
            this.htTextBoxWinName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWinName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWinName.Location = new System.Drawing.Point(155, 130);
            this.htTextBoxWinName.Name = "htTextBoxWinName";
            this.htTextBoxWinName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxWinName.TabIndex = 150;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(53, 135);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 154;
            this.htLabel2.Text = "窗口名称";
            // 
            // htTextBoxWinNo
            // 
            this.htTextBoxWinNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWinNo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxWinNo.Location = new System.Drawing.Point(155, 84);
            this.htTextBoxWinNo.Name = "htTextBoxWinNo";
            this.htTextBoxWinNo.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxWinNo.TabIndex = 156;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(73, 89);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 157;
            this.htLabel1.Text = "功能号";
            // 
            // htTextBoxWinParam
            // 
            this.htTextBoxWinParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWinParam.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWinParam.Location = new System.Drawing.Point(155, 268);
            this.htTextBoxWinParam.Name = "htTextBoxWinParam";
            this.htTextBoxWinParam.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxWinParam.TabIndex = 160;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(93, 273);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(49, 20);
            this.htLabel8.TabIndex = 163;
            this.htLabel8.Text = "参数";
            // 
            // htTextBoxWinClass
            // 
            this.htTextBoxWinClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWinClass.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWinClass.Location = new System.Drawing.Point(155, 222);
            this.htTextBoxWinClass.Name = "htTextBoxWinClass";
            this.htTextBoxWinClass.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxWinClass.TabIndex = 159;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(93, 227);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 162;
            this.htLabel5.Text = "类名";
            // 
            // htTextBoxWinDLL
            // 
            this.htTextBoxWinDLL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxWinDLL.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxWinDLL.Location = new System.Drawing.Point(155, 176);
            this.htTextBoxWinDLL.Name = "htTextBoxWinDLL";
            this.htTextBoxWinDLL.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxWinDLL.TabIndex = 158;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(73, 181);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(69, 20);
            this.htLabel4.TabIndex = 161;
            this.htLabel4.Text = "动态库";
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htCheckBoxVer32Active);
            this.htGroupBox2.Controls.Add(this.htCheckBoxVer31Active);
            this.htGroupBox2.Controls.Add(this.htCheckBoxVer20Active);
            this.htGroupBox2.Controls.Add(this.htCheckBoxVer10Active);
            this.htGroupBox2.Controls.Add(this.htCheckBoxIsActive);
            this.htGroupBox2.Location = new System.Drawing.Point(516, 84);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(201, 320);
            this.htGroupBox2.TabIndex = 164;
            this.htGroupBox2.TabStop = false;
            // 
            // htCheckBoxVer32Active
            // 
            this.htCheckBoxVer32Active.AutoSize = true;
            this.htCheckBoxVer32Active.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxVer32Active.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxVer32Active.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxVer32Active.Location = new System.Drawing.Point(27, 260);
            this.htCheckBoxVer32Active.Name = "htCheckBoxVer32Active";
            this.htCheckBoxVer32Active.Size = new System.Drawing.Size(125, 24);
            this.htCheckBoxVer32Active.TabIndex = 4;
            this.htCheckBoxVer32Active.Text = "分部版有效";
            this.htCheckBoxVer32Active.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxVer31Active
            // 
            this.htCheckBoxVer31Active.AutoSize = true;
            this.htCheckBoxVer31Active.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxVer31Active.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxVer31Active.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxVer31Active.Location = new System.Drawing.Point(27, 203);
            this.htCheckBoxVer31Active.Name = "htCheckBoxVer31Active";
            this.htCheckBoxVer31Active.Size = new System.Drawing.Size(125, 24);
            this.htCheckBoxVer31Active.TabIndex = 3;
            this.htCheckBoxVer31Active.Text = "总部版有效";
            this.htCheckBoxVer31Active.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxVer20Active
            // 
            this.htCheckBoxVer20Active.AutoSize = true;
            this.htCheckBoxVer20Active.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxVer20Active.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxVer20Active.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxVer20Active.Location = new System.Drawing.Point(27, 146);
            this.htCheckBoxVer20Active.Name = "htCheckBoxVer20Active";
            this.htCheckBoxVer20Active.Size = new System.Drawing.Size(165, 24);
            this.htCheckBoxVer20Active.TabIndex = 2;
            this.htCheckBoxVer20Active.Text = "局域网版有效？";
            this.htCheckBoxVer20Active.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxVer10Active
            // 
            this.htCheckBoxVer10Active.AutoSize = true;
            this.htCheckBoxVer10Active.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxVer10Active.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxVer10Active.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxVer10Active.Location = new System.Drawing.Point(27, 89);
            this.htCheckBoxVer10Active.Name = "htCheckBoxVer10Active";
            this.htCheckBoxVer10Active.Size = new System.Drawing.Size(145, 24);
            this.htCheckBoxVer10Active.TabIndex = 1;
            this.htCheckBoxVer10Active.Text = "试用版有效？";
            this.htCheckBoxVer10Active.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsActive.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsActive.Location = new System.Drawing.Point(27, 32);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new System.Drawing.Size(85, 24);
            this.htCheckBoxIsActive.TabIndex = 0;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // HTFrmNavWin01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(773, 485);
            this.Controls.Add(this.htGroupBox2);
            this.Controls.Add(this.htTextBoxWinParam);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxWinClass);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxWinDLL);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxWinNo);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxWinName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmNavWin01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxWinName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxWinNo, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxWinDLL, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htTextBoxWinClass, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htTextBoxWinParam, 0);
            this.Controls.SetChildIndex(this.htGroupBox2, 0);
            this.htGroupBox2.ResumeLayout(false);
            this.htGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each input control maps to one NavWinInfo property. The text boxes hold WinNo, WinName,
        /// WinDLL, WinClass, WinParam and Remark, and the five check boxes in htGroupBox2 hold
        /// IsActive and the four version flags.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxWinName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxWinNo;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxWinParam;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxWinClass;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxWinDLL;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTGroupBox htGroupBox2;
        /// <summary>
        /// These are declared bottom to top. On screen IsActive sits at the top with tab index 0,
        /// and Ver32Active is at the bottom with tab index 4.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxVer32Active;
        private MIROVIA.Controls.HTCheckBox htCheckBoxVer31Active;
        private MIROVIA.Controls.HTCheckBox htCheckBoxVer20Active;
        private MIROVIA.Controls.HTCheckBox htCheckBoxVer10Active;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsActive;
        #endregion
    }
}
