/*
 * Lets the user create or edit one hand card type record and store it through BLLSptHandCardType.
 * On Load, InitWin clears every input, then either builds a fresh model (AddNew) or copies _model
 * into the controls and looks up its price plan in _listPricePlan (Modify). The browse button
 * fills _modelPricePlan, which is the shared state SaveData later reads. Save validates the name
 * and plan, copies the controls back into _model, stamps the audit fields, and calls Add or
 * Update. Only after that succeeds does the form close with DialogResult.OK, leaving the saved
 * values in _model.
 */
namespace MIROVIA.Win
{
    using MIROVIA.BLL;
    using MIROVIA.Controls;
    using MIROVIA.Fun;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Add-or-edit dialog for a hand tag type. The caller sets _WinStatus, _model (Modify only),
    /// _listModel and _listPricePlan before the form is shown, because Load reads them.
    /// </summary>
    public class HTFrmSptHandCardType01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Only its Count is read here, to number a new entry in AddNew mode; the items themselves
        /// are never inspected.
        /// </summary>
        public List<SptHandCardTypeInfo> _listModel;
        public SptHandCardTypeInfo _model;
        /// <summary>
        /// The same list instance is searched by SysID in Modify mode and handed to the browse
        /// dialog.
        /// </summary>
        public List<GLPricePlanInfo> _listPricePlan;
        /// <summary>
        /// Set either by the Modify lookup or by a browse; SaveData takes the plan's SysID and name
        /// from it, not from the text box.
        /// </summary>
        private GLPricePlanInfo _modelPricePlan;
        private IContainer components;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxCardTypeName;
        private HTLabel htLabel3;
        private HTTextBox htTextBoxLeasePricePlan;
        private HTLabel htLabel17;
        private HTCheckBox htCheckBoxIsPricePlan;
        private HTNumericUpDown htNumericUpDownLeasePrice;
        private HTLabel htLabel16;
        private HTNumericUpDown htNumericUpDownLeaseDeposit;
        private HTLabel htLabel1;
        private HTNumericUpDown htNumericUpDownMinDeposit;
        private HTLabel htLabel2;
        private HTButtonNormal htButtonNormalBrowPricePlan;
        /// <summary>
        /// With any value other than AddNew or Modify, InitWin sets no title and leaves the fields
        /// cleared, and SaveData calls neither Add nor Update yet still returns true.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.AddNew;
        private BLLSptHandCardType _BLLModel = BLLSptHandCardType.GetInstance();

        public HTFrmSptHandCardType01()
        {
            // The handlers are attached after InitializeComponent because the browse button must
            // exist first; the save button is inherited from HTBaseWinShow01.
            this.InitializeComponent();
            base.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htButtonNormalBrowPricePlan.Click += new EventHandler(this.htButtonNormalBrowPricePlan_Click);
        }

        /// <summary>
        /// Runs on Load, so the public fields set by the caller are read only when the form is
        /// first shown.
        /// </summary>
        private void InitWin()
        {
            // Every field is reset first, so values from the model only show in Modify mode.
            this.htTextBoxCardTypeName.Text = "";
            this.htTextBoxRemark.Text = "";
            this.htNumericUpDownLeaseDeposit.Value = 0M;
            this.htNumericUpDownMinDeposit.Value = 0M;
            this.htNumericUpDownLeasePrice.Value = 0M;
            this.htCheckBoxIsPricePlan.Checked = false;
            this.htTextBoxLeasePricePlan.Text = "";
            if (this._WinStatus == WinStatus.AddNew)
            {
                base.SetFrmImageTitle("添加手牌类型", null);
                // In AddNew mode any _model passed in is replaced by a fresh one with a new SysID.
                this._model = new SptHandCardTypeInfo();
                // The id is created here, before Add, so the record carries its key from the
                // start.
                this._model.SysID = new Guid?(Guid.NewGuid());
                base.Show();
                this.htTextBoxCardTypeName.Focus();
            }
            else if (this._WinStatus == WinStatus.Modify)
            {
                base.SetFrmImageTitle("修改手牌类型", null);
                // If _model is null, the form opens with just the cleared fields.
                if (this._model != null)
                {
                    this.htTextBoxCardTypeName.Text = this._model.CardTypeName;
                    this.htTextBoxRemark.Text = this._model.Remark;
                    this.htNumericUpDownLeaseDeposit.Value = this._model.LeaseDeposit;
                    this.htNumericUpDownMinDeposit.Value = this._model.MinDeposit;
                    this.htNumericUpDownLeasePrice.Value = this._model.LeasePrice;
                    this.htCheckBoxIsPricePlan.Checked = this._model.IsPricePlan;
                    if (this._model.IsPricePlan)
                    {
                        // In Modify mode with a plan flag, _listPricePlan must already be set. If
                        // the stored plan id is not in the list, the plan box stays empty and
                        // _modelPricePlan stays null, so saving fails until a plan is picked
                        // again.
                        this._modelPricePlan = this._listPricePlan.FirstOrDefault<GLPricePlanInfo>(a => a.SysID == this._model.LeasePricePlan);
                        if (this._modelPricePlan != null)
                        {
                            this.htTextBoxLeasePricePlan.Text = this._modelPricePlan.PricePlanName;
                        }
                    }
                }
                base.Show();
                this.htTextBoxCardTypeName.Focus();
            }
        }

        /// <summary>
        /// Gives the browse dialog the same plan list, so it offers the same plans the Modify
        /// lookup searches.
        /// </summary>
        private void BrowPricePlan()
        {
            HTFrmBrowPricePlan plan = new HTFrmBrowPricePlan();
            plan._listModel = this._listPricePlan;
            // Cancelling the browse keeps the previous selection.
            if (plan.ShowDialog() == DialogResult.OK)
            {
                // Picking a plan does not tick the checkbox; the choice is stored only if the box
                // is checked at save time.
                this._modelPricePlan = plan._model;
                this.htTextBoxLeasePricePlan.Text = this._modelPricePlan.PricePlanName;
            }
        }

        /// <summary>
        /// Returns true only when both checks pass and the business call does not throw; each
        /// failure is reported through WriteMsg and keeps the form open.
        /// </summary>
        private bool SaveData()
        {
            string str = "";
            // Clears the previous message, so an old error does not linger after a retry.
            base.WriteMsg("", false);
            // The name is checked after trimming but stored as typed, so "  A " is saved with its
            // spaces.
            if (this.htTextBoxCardTypeName.Text.Trim() == "")
            {
                str = "手牌类型名称不能为空！";
                base.WriteMsg(str, false);
                return false;
            }
            // Both conditions are needed because _modelPricePlan, not the text, is what gets
            // saved. Its non-null state here is what lets the lines below dereference it.
            if (this.htCheckBoxIsPricePlan.Checked && ((this.htTextBoxLeasePricePlan.Text.Trim() == "") || (this._modelPricePlan == null)))
            {
                str = "价格方案不能为空！";
                base.WriteMsg(str, false);
                return false;
            }
            // Audit fields are refreshed on every save. The Create fields are set only for new
            // records.
            this._model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // DateTime.Now is read separately for each stamp, so ModifyDay and RowUDTime can
            // differ by a few ticks.
            this._model.ModifyDay = new DateTime?(DateTime.Now);
            this._model.RowUDTime = new DateTime?(DateTime.Now);
            this._model.CardTypeName = this.htTextBoxCardTypeName.Text;
            this._model.Remark = this.htTextBoxRemark.Text;
            this._model.LeaseDeposit = this.htNumericUpDownLeaseDeposit.Value;
            this._model.MinDeposit = this.htNumericUpDownMinDeposit.Value;
            this._model.LeasePrice = this.htNumericUpDownLeasePrice.Value;
            this._model.IsPricePlan = this.htCheckBoxIsPricePlan.Checked;
            if (this._model.IsPricePlan)
            {
                this._model.LeasePricePlan = this._modelPricePlan.SysID;
                this._model.PricePlanName = this._modelPricePlan.PricePlanName;
            }
            else
            {
                // Unchecking the box clears any stored plan, even if one was browsed earlier in
                // this session.
                this._model.LeasePricePlan = null;
                this._model.PricePlanName = "";
            }
            if (this._WinStatus == WinStatus.AddNew)
            {
                this._model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // The new type is appended after the existing ones: with 5 entries in _listModel
                // it gets ShowIndex 6. This requires _listModel to be set in AddNew mode.
                this._model.ShowIndex = this._listModel.Count + 1;
                // Guid.Parse runs outside the try, so a gsPartSysID that is not a valid GUID
                // throws FormatException out of the click handler instead of showing a message.
                this._model.Part = new Guid?(Guid.Parse(HTGlobalInfo.gsPartSysID));
                this._model.CreateBy = HTGlobalInfo.gsOprtNoName;
                this._model.CreateDay = new DateTime?(DateTime.Now);
            }
            // _model already holds the edited values at this point, so a failed Add or Update
            // leaves them on the caller's object.
            try
            {
                if (this._WinStatus==WinStatus.AddNew)
                {
                    this._BLLModel.Add(this._model);
                }
                else if (this._WinStatus == WinStatus.Modify)
                {
                    this._BLLModel.Update(this._model);
                }
            }
            catch (Exception exception)
            {
                // In AddNew mode a retry after this failure reuses the same _model and therefore
                // the same SysID, because InitWin is not run again.
                str = exception.Message;
                base.WriteMsg(str, false);
                return false;
            }
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A false result has already written its message, so nothing more is needed here.
            if (this.SaveData())
            {
                // The form closes with OK only after a successful save. Otherwise it stays open
                // showing the message.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void htButtonNormalBrowPricePlan_Click(object sender, EventArgs e)
        {
            this.BrowPricePlan();
        }

        /// <summary>
        /// Disposes the components container only when called from Dispose(), then lets the base
        /// form release its own resources.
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
        /// The tab order is name, lease deposit, min deposit, lease price, plan checkbox, plan
        /// text, then remark. The browse button has TabStop false, so it is reached only with the
        /// mouse. BeginInit and EndInit bracket the numeric controls so their DecimalPlaces and
        /// Maximum are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new HTTextBox();
            this.htLabel6 = new HTLabel();
            this.htTextBoxCardTypeName = new HTTextBox();
            this.htLabel3 = new HTLabel();
            this.htTextBoxLeasePricePlan = new HTTextBox();
            this.htLabel17 = new HTLabel();
            this.htCheckBoxIsPricePlan = new HTCheckBox();
            this.htNumericUpDownLeasePrice = new HTNumericUpDown();
            this.htLabel16 = new HTLabel();
            this.htNumericUpDownLeaseDeposit = new HTNumericUpDown();
            this.htLabel1 = new HTLabel();
            this.htNumericUpDownMinDeposit = new HTNumericUpDown();
            this.htLabel2 = new HTLabel();
            this.htButtonNormalBrowPricePlan = new HTButtonNormal();
            this.htNumericUpDownLeasePrice.BeginInit();
            this.htNumericUpDownLeaseDeposit.BeginInit();
            this.htNumericUpDownMinDeposit.BeginInit();
            base.SuspendLayout();
            this.htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new Font("宋体", 15f);
            this.htTextBoxRemark.Location = new Point(0xf3, 0x146);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new Size(0x196, 90);
            this.htTextBoxRemark.TabIndex = 7;
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new Font("宋体", 15f);
            this.htLabel6.Location = new Point(0xb5, 0x14b);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(0x31, 20);
            this.htLabel6.TabIndex = 0xd5;
            this.htLabel6.Text = "备注";
            this.htTextBoxCardTypeName.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxCardTypeName.Font = new Font("宋体", 15f);
            this.htTextBoxCardTypeName.Location = new Point(0xf3, 110);
            this.htTextBoxCardTypeName.Name = "htTextBoxCardTypeName";
            this.htTextBoxCardTypeName.Size = new Size(0x196, 30);
            this.htTextBoxCardTypeName.TabIndex = 0;
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new Font("宋体", 15f);
            this.htLabel3.Location = new Point(0x65, 0x73);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(0x81, 20);
            this.htLabel3.TabIndex = 0xd4;
            this.htLabel3.Text = "手牌类型名称";
            this.htTextBoxLeasePricePlan.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxLeasePricePlan.Font = new Font("宋体", 15f);
            this.htTextBoxLeasePricePlan.Location = new Point(0xf1, 0x110);
            this.htTextBoxLeasePricePlan.Name = "htTextBoxLeasePricePlan";
            this.htTextBoxLeasePricePlan.Size = new Size(0x169, 30);
            this.htTextBoxLeasePricePlan.TabIndex = 5;
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new Font("宋体", 15f);
            this.htLabel17.Location = new Point(0x67, 0x115);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new Size(0x81, 20);
            this.htLabel17.TabIndex = 0xdf;
            this.htLabel17.Text = "租赁价格方案";
            this.htCheckBoxIsPricePlan.AutoSize = true;
            this.htCheckBoxIsPricePlan.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.htCheckBoxIsPricePlan.Location = new Point(0x189, 0xdd);
            this.htCheckBoxIsPricePlan.Name = "htCheckBoxIsPricePlan";
            this.htCheckBoxIsPricePlan.Size = new Size(0xaf, 0x18);
            this.htCheckBoxIsPricePlan.TabIndex = 4;
            this.htCheckBoxIsPricePlan.Text = "采用价格方案？";
            this.htCheckBoxIsPricePlan.UseVisualStyleBackColor = true;
            this.htNumericUpDownLeasePrice.DecimalPlaces = 2;
            this.htNumericUpDownLeasePrice.Font = new Font("宋体", 15f);
            this.htNumericUpDownLeasePrice.Location = new Point(0xf3, 0xda);
            this.htNumericUpDownLeasePrice.Maximum = new decimal(new int[] { 0x186a0, 0, 0, 0 });
            this.htNumericUpDownLeasePrice.Name = "htNumericUpDownLeasePrice";
            this.htNumericUpDownLeasePrice.Size = new Size(0x80, 30);
            this.htNumericUpDownLeasePrice.TabIndex = 3;
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new Font("宋体", 15f);
            this.htLabel16.Location = new Point(0x8f, 0xdf);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new Size(0x59, 20);
            this.htLabel16.TabIndex = 0xde;
            this.htLabel16.Text = "租赁单价";
            this.htNumericUpDownLeaseDeposit.DecimalPlaces = 2;
            this.htNumericUpDownLeaseDeposit.Font = new Font("宋体", 15f);
            this.htNumericUpDownLeaseDeposit.Location = new Point(0xf3, 0xa4);
            this.htNumericUpDownLeaseDeposit.Maximum = new decimal(new int[] { 0x186a0, 0, 0, 0 });
            this.htNumericUpDownLeaseDeposit.Name = "htNumericUpDownLeaseDeposit";
            this.htNumericUpDownLeaseDeposit.Size = new Size(0x80, 30);
            this.htNumericUpDownLeaseDeposit.TabIndex = 1;
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new Font("宋体", 15f);
            this.htLabel1.Location = new Point(0x8f, 0xa9);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(0x59, 20);
            this.htLabel1.TabIndex = 0xe1;
            this.htLabel1.Text = "租赁押金";
            this.htNumericUpDownMinDeposit.DecimalPlaces = 2;
            this.htNumericUpDownMinDeposit.Font = new Font("宋体", 15f);
            this.htNumericUpDownMinDeposit.Location = new Point(0x209, 0xa4);
            this.htNumericUpDownMinDeposit.Maximum = new decimal(new int[] { 0x186a0, 0, 0, 0 });
            this.htNumericUpDownMinDeposit.Name = "htNumericUpDownMinDeposit";
            this.htNumericUpDownMinDeposit.Size = new Size(0x80, 30);
            this.htNumericUpDownMinDeposit.TabIndex = 2;
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new Font("宋体", 15f);
            this.htLabel2.Location = new Point(0x1a5, 0xa9);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(0x59, 20);
            this.htLabel2.TabIndex = 0xe3;
            this.htLabel2.Text = "最少押金";
            this.htButtonNormalBrowPricePlan.BackColor = Color.Transparent;
            this.htButtonNormalBrowPricePlan.Font = new Font("宋体", 12f);
            this.htButtonNormalBrowPricePlan.ForeColor = Color.White;
            this.htButtonNormalBrowPricePlan.HTAlphaMouse = 0x40;
            this.htButtonNormalBrowPricePlan.HTAlphaNormal = 180;
            this.htButtonNormalBrowPricePlan.HTAlphaSelect = 0x30;
            this.htButtonNormalBrowPricePlan.HTAlphaSelectMouse = 0x50;
            this.htButtonNormalBrowPricePlan.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalBrowPricePlan.HTColorMouse = Color.White;
            this.htButtonNormalBrowPricePlan.HTColorNormal = Color.Tan;
            this.htButtonNormalBrowPricePlan.HTColorSelect = Color.White;
            this.htButtonNormalBrowPricePlan.HTColorSelectMouse = Color.White;
            this.htButtonNormalBrowPricePlan.HTImage = null;
            this.htButtonNormalBrowPricePlan.HTRegionPad = new Padding(3);
            this.htButtonNormalBrowPricePlan.HTShowFrame = true;
            this.htButtonNormalBrowPricePlan.HTShowImage = true;
            this.htButtonNormalBrowPricePlan.HTShowSelect = false;
            this.htButtonNormalBrowPricePlan.HTShowText = true;
            this.htButtonNormalBrowPricePlan.HTSysID = "";
            this.htButtonNormalBrowPricePlan.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BottomCenter;
            this.htButtonNormalBrowPricePlan.HTTextDiffImage = 5;
            this.htButtonNormalBrowPricePlan.Location = new Point(0x267, 0x114);
            this.htButtonNormalBrowPricePlan.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPricePlan.Name = "htButtonNormalBrowPricePlan";
            this.htButtonNormalBrowPricePlan.Size = new Size(0x22, 0x16);
            this.htButtonNormalBrowPricePlan.TabIndex = 0xe4;
            this.htButtonNormalBrowPricePlan.TabStop = false;
            this.htButtonNormalBrowPricePlan.Text = "...";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x371, 0x1fd);
            base.Controls.Add(this.htButtonNormalBrowPricePlan);
            base.Controls.Add(this.htNumericUpDownMinDeposit);
            base.Controls.Add(this.htLabel2);
            base.Controls.Add(this.htNumericUpDownLeaseDeposit);
            base.Controls.Add(this.htLabel1);
            base.Controls.Add(this.htTextBoxLeasePricePlan);
            base.Controls.Add(this.htLabel17);
            base.Controls.Add(this.htCheckBoxIsPricePlan);
            base.Controls.Add(this.htNumericUpDownLeasePrice);
            base.Controls.Add(this.htLabel16);
            base.Controls.Add(this.htTextBoxRemark);
            base.Controls.Add(this.htLabel6);
            base.Controls.Add(this.htTextBoxCardTypeName);
            base.Controls.Add(this.htLabel3);
            base.Name = "HTFrmSptHandCardType01";
            base.Controls.SetChildIndex(this.htLabel3, 0);
            base.Controls.SetChildIndex(this.htTextBoxCardTypeName, 0);
            base.Controls.SetChildIndex(this.htLabel6, 0);
            base.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            base.Controls.SetChildIndex(this.htLabel16, 0);
            base.Controls.SetChildIndex(this.htNumericUpDownLeasePrice, 0);
            base.Controls.SetChildIndex(this.htCheckBoxIsPricePlan, 0);
            base.Controls.SetChildIndex(this.htLabel17, 0);
            base.Controls.SetChildIndex(this.htTextBoxLeasePricePlan, 0);
            base.Controls.SetChildIndex(this.htLabel1, 0);
            base.Controls.SetChildIndex(this.htNumericUpDownLeaseDeposit, 0);
            base.Controls.SetChildIndex(this.htLabel2, 0);
            base.Controls.SetChildIndex(this.htNumericUpDownMinDeposit, 0);
            base.Controls.SetChildIndex(this.htButtonNormalBrowPricePlan, 0);
            this.htNumericUpDownLeasePrice.EndInit();
            this.htNumericUpDownLeaseDeposit.EndInit();
            this.htNumericUpDownMinDeposit.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
