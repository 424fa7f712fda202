/*
 * Runs an add/edit dialog for one supplier record: it loads the record into text boxes, checks
 * that a type and a name are present, copies the boxes back into _model and passes it to
 * BLLInvSupplier's Add or Update. The constructor wires the handlers, Load calls InitWin, the
 * browse button picks a type through HTFrmBrowSupplierType, and the save button calls SaveData,
 * which closes the dialog with OK on success. InitWin and BrowSupplierType fill _model and
 * _supplierTypeInfo, and SaveData reads both. In Add mode a saved record is also appended to the
 * caller's _listModel. Editing the name regenerates the spell code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// Add/edit dialog for one supplier. Before showing it, the caller sets _listType (always
    /// needed), _listModel (Add mode), _model (Update mode) and optionally _strSupplierTypeSysID to
    /// preselect a type.
    /// </summary>
    public class HTFrmInvSupplier01 : HTBaseWinShow01
    {
        /// <summary>
        /// Read only in Add mode: its Count sets the new ShowIndex and a saved record is appended
        /// to it, so it must be non-null there.
        /// </summary>
        public List<InvSupplierInfo> _listModel = null;
        /// <summary>
        /// In Add mode InitWin replaces this with a fresh record, so a value set by the caller
        /// before Load is discarded.
        /// </summary>
        public InvSupplierInfo _model = null;
        /// <summary>
        /// Every type lookup searches this list, and the same list is handed to the browse dialog.
        /// </summary>
        public List<InvSupplierTypeInfo> _listType = null;
        /// <summary>
        /// The type SaveData copies into the record; InitWin sets it from the preselected id or the
        /// loaded record, and BrowSupplierType sets it from the user's pick.
        /// </summary>
        private InvSupplierTypeInfo _supplierTypeInfo = null;
        /// <summary>
        /// Persists the record in SaveData.
        /// </summary>
        BLLInvSupplier _invSupplierBLL = BLLInvSupplier.GetInstance();
        BLLInvSupplierType _invSupplierTypeBLL = BLLInvSupplierType.GetInstance();
        /// <summary>
        /// Empty means no preselection; otherwise it must match a SysID in _listType, compared
        /// without regard to case.
        /// </summary>
        public string _strSupplierTypeSysID = "";
        /// <summary>
        /// Selects the Add or Update branch in both InitWin and SaveData; defaults to Add.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.State_Add;

        private IContainer components = null;
        private HTCheckBox htCheckBoxIsActive;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel11;
        private HTLabel htLabel10;
        private HTTextBox htTextBoxLinker;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxSpellCode;
        private HTLabel htLabel3;
        private HTTextBox htTextBoxSupplierName;
        private HTLabel htLabel1;
        private HTLabel htLabel2;
        private HTTextBox htTextBoxLinkInfo;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxAddress;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxAccountBank;
        private HTLabel htLabel7;
        private HTTextBox htTextBoxAccount;
        private HTLabel htLabel8;
        private HTButtonNormal htButtonNormalBrow;
        private HTTextBox htTextBoxSupplierType;

        /// <summary>
        /// The controls must exist before handlers can be attached to them; filling the form waits
        /// for Load, after the caller has set the public fields.
        /// </summary>
        public HTFrmInvSupplier01()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
            this.htTextBoxSupplierName.TextChanged += new EventHandler(htTextBoxSupplierName_TextChanged);
        }

        /// <summary>
        /// Every input is cleared first, so both modes start from the same blank state before the
        /// mode-specific values are applied.
        /// </summary>
        private void InitWin()
        {
            this.htTextBoxSupplierType.Text = "";
            this.htTextBoxSupplierName.Text = "";
            // New suppliers default to active.
            this.htCheckBoxIsActive.Checked = true;
            this.htTextBoxSpellCode.Text = "";
            this.htTextBoxLinker.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxAddress.Text = "";
            this.htTextBoxAccount.Text = "";
            this.htTextBoxAccountBank.Text = "";
            this.htTextBoxRemark.Text = "";

            if (_WinStatus == WinStatus.State_Add)
            {
                base.SetFrmImageTitle("添加供应商", null);

                if (_strSupplierTypeSysID != "")
                {
                    // With a preselected type, both the box and _supplierTypeInfo are filled, so
                    // SaveData passes validation without browsing; without one the box stays empty
                    // and a save is refused until a type is picked.
                    _supplierTypeInfo = GetSupplierTypeInfo(_strSupplierTypeSysID);
                    this.htTextBoxSupplierType.Text = _supplierTypeInfo.SupplierTypeName;
                    this.htTextBoxSupplierType.Tag = _supplierTypeInfo.SysID.ToString();
                }

                _model = new InvSupplierInfo();
                // The key is generated once per opening, so a retry after a failed save reuses the
                // same SysID.
                _model.SysID = Guid.NewGuid();
                
                // Focus only takes effect on a visible control, so the form is shown first.
                base.Show();
                this.htTextBoxSupplierName.Focus();
            }
            else if (_WinStatus == WinStatus.State_Upd)
            {
                base.SetFrmImageTitle("修改供应商", null);

                // With a null record the boxes stay blank, but the form is still shown.
                if (_model != null)
                {
                    _supplierTypeInfo = GetSupplierTypeInfo(_model.SupplierType.ToString());
                    this.htTextBoxSupplierType.Text = _supplierTypeInfo.SupplierTypeName;
                    this.htTextBoxSupplierType.Tag = _supplierTypeInfo.SysID.ToString();

                    // The shown text and tag come from the record. SaveData writes the type back
                    // from _supplierTypeInfo, which is set on the line above.
                    this.htTextBoxSupplierType.Text = _model.SupplierTypeName;
                    this.htTextBoxSupplierType.Tag = _model.SupplierType.ToString();
                    this.htTextBoxSupplierName.Text = _model.SupplierName;
                    this.htCheckBoxIsActive.Checked = _model.IsActive;
                    // This must stay after the name is assigned: setting the name fires
                    // TextChanged, which regenerates the spell code. Assigning the stored value
                    // afterwards keeps what was saved.
                    this.htTextBoxSpellCode.Text = _model.SpellCode;
                    this.htTextBoxLinker.Text = _model.Linker;
                    this.htTextBoxLinkInfo.Text = _model.LinkInfo;
                    this.htTextBoxAddress.Text = _model.Address;
                    this.htTextBoxAccount.Text = _model.AccountNo;
                    this.htTextBoxAccountBank.Text = _model.AccountBank;
                    this.htTextBoxRemark.Text = _model.Remark;
                }

                base.Show();
                this.htTextBoxSupplierName.Focus();
            } 
        }

        private InvSupplierTypeInfo GetSupplierTypeInfo(string strSysID)
        {
            // Both sides are upper-cased so the match ignores case. First() throws if no type in
            // _listType has this SysID, so the id must come from that list.
            return _listType.Where(a => a.SysID.ToString().ToUpper() == strSysID.ToUpper()).First();
        }

        /// <summary>
        /// The browser gets the same list, so the value it returns can be resolved by
        /// GetSupplierTypeInfo.
        /// </summary>
        private void BrowSupplierType()
        {
            HTFrmBrowSupplierType frmBrow = new HTFrmBrowSupplierType();
            frmBrow._listType = this._listType;

            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                this.htTextBoxSupplierType.Text = frmBrow._strSelectText;
                this.htTextBoxSupplierType.Tag = frmBrow._strSelectValue;
                // Text, tag and _supplierTypeInfo are changed only when the browser returns OK.
                // Cancelling keeps the previous type.
                _supplierTypeInfo = GetSupplierTypeInfo(frmBrow._strSelectValue);
            }
        }

        /// <summary>
        /// Returns false with a message for an empty type or name or for an exception from the
        /// business layer, and true otherwise. Audit fields, type fields and inputs are copied
        /// first, then the Add-only fields are set, and then the record is persisted.
        /// </summary>
        public bool SaveData()
        {
            string strMsg = "";
            // Clears any message left by an earlier attempt before validating again.
            this.WriteMsg("", false);

            //验证控件数据
            if (this.htTextBoxSupplierType.Text.Trim() == "")
            {
                strMsg = "供应商类型不能为空！";
                this.WriteMsg(strMsg, false);
                return false;
            }
            // Trim is used only for this check; the name is stored untrimmed below.
            if (this.htTextBoxSupplierName.Text.Trim() == "")
            {
                strMsg = "供应商名称不能为空！";
                this.WriteMsg(strMsg, false);
                return false;
            }

            //控件数据转实体数据
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // Each DateTime.Now call reads the clock separately, so these timestamps may differ by
            // a few ticks.
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            // Type fields are taken from _supplierTypeInfo, not the read-only box. That box is
            // only filled together with _supplierTypeInfo, so the non-empty check above means it
            // has a value.
            _model.SupplierType = _supplierTypeInfo.SysID;
            _model.SupplierTypeName = _supplierTypeInfo.SupplierTypeName;
            _model.SupplierIdentity = _supplierTypeInfo.SupplierIdentity;
            _model.SupplierName = this.htTextBoxSupplierName.Text;
            _model.SpellCode = this.htTextBoxSpellCode.Text;
            _model.IsActive = this.htCheckBoxIsActive.Checked;
            _model.Linker = this.htTextBoxLinker.Text;
            _model.LinkInfo = this.htTextBoxLinkInfo.Text;
            _model.Address = this.htTextBoxAddress.Text;
            _model.AccountNo = this.htTextBoxAccount.Text;
            _model.AccountBank = this.htTextBoxAccountBank.Text;
            _model.Remark = this.htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.State_Add) //添加
            {
                // These fields are set only in Add mode; in Update mode the loaded record keeps
                // its RowStatus, ShowIndex, Part, CreateBy and CreateDay.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // Appends after the existing rows: with 12 suppliers in _listModel, the new one
                // gets 13.
                _model.ShowIndex = _listModel.Count + 1;
                // The record's part comes from the global session value, parsed as a Guid.
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);

                //添加时添加的字段
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }

            //保存数据
            try
            {
                if (_WinStatus == WinStatus.State_Add) { 
                    _invSupplierBLL.Add(_model);
                }
                else if (_WinStatus == WinStatus.State_Upd)
                {
                   _invSupplierBLL.Update(_model);
                }
            }
            catch (Exception ex)
            {
                // The business layer's message is shown, and the dialog stays open so the user can
                // correct the input and save again.
                strMsg = ex.Message;
                this.WriteMsg(strMsg, false);
                return false;
            }

            if (_WinStatus == WinStatus.State_Add)
            {
                // The list is extended only after the business layer accepts the row. A failed
                // save leaves the count unchanged, so a retry computes the same ShowIndex.
                _listModel.Add(_model);
            }

            return true;
        }

        /// <summary>
        /// Load fires once, after the caller has set the public fields, so InitWin sees the final
        /// mode and data.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save. Otherwise it stays open with
            // the message shown.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            BrowSupplierType();
        }

        /// <summary>
        /// An empty or whitespace-only name is trimmed before conversion, so surrounding spaces do
        /// not affect the generated code.
        /// </summary>
        private void htTextBoxSupplierName_TextChanged(object sender, EventArgs e)
        {
            // Runs on every name change, so a spell code typed by hand is replaced whenever the
            // name is edited again.
            string strSpell = PelraRiaTrans.GetChineseSpell(this.htTextBoxSupplierName.Text.Trim()); //获取简拼
            this.htTextBoxSpellCode.Text = strSpell;
        }

        /// <summary>
        /// Disposes the component container when it exists, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The type box is read-only, so the type can only be changed through
        /// the browse button. Each SetChildIndex call moves a control to index 0, so the control
        /// moved last ends up at the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.htCheckBoxIsActive = new HTCheckBox();
            this.htTextBoxRemark = new HTTextBox();
            this.htLabel11 = new HTLabel();
            this.htLabel10 = new HTLabel();
            this.htTextBoxLinker = new HTTextBox();
            this.htLabel4 = new HTLabel();
            this.htTextBoxSpellCode = new HTTextBox();
            this.htLabel3 = new HTLabel();
            this.htTextBoxSupplierName = new HTTextBox();
            this.htLabel1 = new HTLabel();
            this.htLabel2 = new HTLabel();
            this.htTextBoxLinkInfo = new HTTextBox();
            this.htLabel5 = new HTLabel();
            this.htTextBoxAddress = new HTTextBox();
            this.htLabel6 = new HTLabel();
            this.htTextBoxAccountBank = new HTTextBox();
            this.htLabel7 = new HTLabel();
            this.htTextBoxAccount = new HTTextBox();
            this.htLabel8 = new HTLabel();
            this.htButtonNormalBrow = new HTButtonNormal();
            this.htTextBoxSupplierType = new HTTextBox();
            this.SuspendLayout();
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.Font = new Font("宋体", 15F);
            this.htCheckBoxIsActive.ForeColor = Color.FromArgb(0, 0, 192);
            this.htCheckBoxIsActive.Location = new Point(625, 101);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new Size(88, 24);
            this.htCheckBoxIsActive.TabIndex = 159;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new Font("宋体", 15F);
            this.htTextBoxRemark.Location = new Point(180, 358);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new Size(591, 73);
            this.htTextBoxRemark.TabIndex = 168;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new Font("宋体", 15F);
            this.htLabel11.Location = new Point(121, 358);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new Size(49, 20);
            this.htLabel11.TabIndex = 174;
            this.htLabel11.Text = "备注";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new Font("宋体", 15F);
            this.htLabel10.Location = new Point(61, 103);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new Size(109, 20);
            this.htLabel10.TabIndex = 173;
            this.htLabel10.Text = "供应商类型";
            // 
            // htTextBoxLinker
            // 
            this.htTextBoxLinker.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxLinker.Font = new Font("宋体", 15F);
            this.htTextBoxLinker.Location = new Point(180, 200);
            this.htTextBoxLinker.Name = "htTextBoxLinker";
            this.htTextBoxLinker.Size = new Size(239, 30);
            this.htTextBoxLinker.TabIndex = 163;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new Font("宋体", 15F);
            this.htLabel4.Location = new Point(101, 205);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new Size(69, 20);
            this.htLabel4.TabIndex = 172;
            this.htLabel4.Text = "联系人";
            // 
            // htTextBoxSpellCode
            // 
            this.htTextBoxSpellCode.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxSpellCode.Font = new Font("宋体", 15F);
            this.htTextBoxSpellCode.Location = new Point(614, 149);
            this.htTextBoxSpellCode.Name = "htTextBoxSpellCode";
            this.htTextBoxSpellCode.Size = new Size(157, 30);
            this.htTextBoxSpellCode.TabIndex = 162;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new Font("宋体", 15F);
            this.htLabel3.Location = new Point(547, 154);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(49, 20);
            this.htLabel3.TabIndex = 171;
            this.htLabel3.Text = "简写";
            // 
            // htTextBoxSupplierName
            // 
            this.htTextBoxSupplierName.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxSupplierName.Font = new Font("宋体", 15F);
            this.htTextBoxSupplierName.Location = new Point(180, 149);
            this.htTextBoxSupplierName.Name = "htTextBoxSupplierName";
            this.htTextBoxSupplierName.Size = new Size(348, 30);
            this.htTextBoxSupplierName.TabIndex = 161;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new Font("宋体", 15F);
            this.htLabel1.Location = new Point(61, 154);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(109, 20);
            this.htLabel1.TabIndex = 170;
            this.htLabel1.Text = "供应商名称";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new Font("宋体", 15F);
            this.htLabel2.Location = new Point(81, 156);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(0, 20);
            this.htLabel2.TabIndex = 169;
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new Font("宋体", 15F);
            this.htTextBoxLinkInfo.Location = new Point(524, 200);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new Size(247, 30);
            this.htTextBoxLinkInfo.TabIndex = 175;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new Font("宋体", 15F);
            this.htLabel5.Location = new Point(425, 205);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new Size(89, 20);
            this.htLabel5.TabIndex = 176;
            this.htLabel5.Text = "联系方式";
            // 
            // htTextBoxAddress
            // 
            this.htTextBoxAddress.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxAddress.Font = new Font("宋体", 15F);
            this.htTextBoxAddress.Location = new Point(180, 251);
            this.htTextBoxAddress.Name = "htTextBoxAddress";
            this.htTextBoxAddress.Size = new Size(591, 30);
            this.htTextBoxAddress.TabIndex = 177;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new Font("宋体", 15F);
            this.htLabel6.Location = new Point(81, 256);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(89, 20);
            this.htLabel6.TabIndex = 178;
            this.htLabel6.Text = "联系地址";
            // 
            // htTextBoxAccountBank
            // 
            this.htTextBoxAccountBank.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxAccountBank.Font = new Font("宋体", 15F);
            this.htTextBoxAccountBank.Location = new Point(524, 302);
            this.htTextBoxAccountBank.Name = "htTextBoxAccountBank";
            this.htTextBoxAccountBank.Size = new Size(247, 30);
            this.htTextBoxAccountBank.TabIndex = 181;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new Font("宋体", 15F);
            this.htLabel7.Location = new Point(445, 307);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new Size(69, 20);
            this.htLabel7.TabIndex = 182;
            this.htLabel7.Text = "开户行";
            // 
            // htTextBoxAccount
            // 
            this.htTextBoxAccount.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxAccount.Font = new Font("宋体", 15F);
            this.htTextBoxAccount.Location = new Point(180, 302);
            this.htTextBoxAccount.Name = "htTextBoxAccount";
            this.htTextBoxAccount.Size = new Size(239, 30);
            this.htTextBoxAccount.TabIndex = 179;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new Font("宋体", 15F);
            this.htLabel8.Location = new Point(121, 307);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new Size(49, 20);
            this.htLabel8.TabIndex = 180;
            this.htLabel8.Text = "账号";
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = Color.Transparent;
            this.htButtonNormalBrow.ForeColor = Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrow.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = Color.White;
            this.htButtonNormalBrow.HTColorNormal = Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new Point(541, 102);
            this.htButtonNormalBrow.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 184;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "Add";
            // 
            // htTextBoxSupplierType
            // 
            this.htTextBoxSupplierType.BackColor = SystemColors.Window;
            this.htTextBoxSupplierType.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxSupplierType.Font = new Font("宋体", 15F);
            this.htTextBoxSupplierType.Location = new Point(180, 98);
            this.htTextBoxSupplierType.Name = "htTextBoxSupplierType";
            this.htTextBoxSupplierType.ReadOnly = true;
            this.htTextBoxSupplierType.Size = new Size(348, 30);
            this.htTextBoxSupplierType.TabIndex = 183;
            // 
            // HTFrmInvSupplier01
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(849, 512);
            this.Controls.Add(this.htButtonNormalBrow);
            this.Controls.Add(this.htTextBoxSupplierType);
            this.Controls.Add(this.htTextBoxAccountBank);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htTextBoxAccount);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxAddress);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxLinkInfo);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxLinker);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxSpellCode);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxSupplierName);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmInvSupplier01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxSupplierName, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxSpellCode, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxLinker, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsActive, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htTextBoxLinkInfo, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxAddress, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htTextBoxAccount, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxAccountBank, 0);
            this.Controls.SetChildIndex(this.htTextBoxSupplierType, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrow, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
