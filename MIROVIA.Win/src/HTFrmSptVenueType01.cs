/*
 * A dialog that takes a venue type name and a remark, then either inserts a new venue type record
 * or updates an existing one through the BLL object. On Load, InitWin clears both boxes. In new
 * mode it builds a fresh model with its own SysID; in edit mode it copies the given model's values
 * into the boxes. The save button calls SaveData, which checks the name, stamps audit fields and
 * calls Add or Update. The form closes with OK only when that succeeds. Callers must set
 * _WinStatus and the model fields before the form loads, because Load reads them.
 */
namespace MIROVIA.Win
{
    using MIROVIA.BLL;
    using MIROVIA.Controls;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Adds or edits a venue type, with _WinStatus picking the mode. New mode needs _listModel set.
    /// Edit mode needs _model set, since SaveData writes to it without a null check.
    /// </summary>
    public class HTFrmSptVenueType01 : HTBaseWinShow01
    {
        // Fields
        public WinStatus _WinStatus = WinStatus.WinStatusNew;
        /// <summary>
        /// Fetched once at construction; both Add and Update go through this instance.
        /// </summary>
        private BLLSptVenueType _BLLModel = BLLSptVenueType.GetInstance();
        public SptVenueTypeInfo _model;
        public List<SptVenueTypeInfo> _listModel;
        private IContainer components;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxVenueTypeName;
        private HTLabel htLabel2;

        // Methods
        public HTFrmSptVenueType01()
        {
            this.InitializeComponent();
            // InitWin runs on Load rather than in the constructor, so values the caller assigns
            // after construction are picked up.
            base.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns false after showing a message when the name is blank or the data call throws. If
        /// _WinStatus is neither New nor Edit, no data call is made and it still returns true.
        /// </summary>
        public bool SaveData()
        {
            string str = "";
            // Clears any message left from a previous attempt.
            base.WriteMsg("", false);
            // Only this check trims; the name is stored as typed.
            if (this.htTextBoxVenueTypeName.Text.Trim() == "")
            {
                str = "场馆类型名称不能为空！";
                base.WriteMsg(str, false);
                return false;
            }
            // The modify stamps are set in both modes. DateTime.Now is read separately for each
            // field, so ModifyDay, RowUDTime and CreateDay may differ slightly.
            this._model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            this._model.ModifyDay = new DateTime?(DateTime.Now);
            this._model.RowUDTime = new DateTime?(DateTime.Now);
            this._model.VenueTypeName = this.htTextBoxVenueTypeName.Text;
            this._model.Remark = this.htTextBoxRemark.Text;
            if (this._WinStatus == WinStatus.WinStatusNew)
            {
                this._model.RowStatus = Convert.ToInt32(HTRowStatus.RowStatusNormal);
                // New entries go after the existing ones: with 4 types in the list this gives 5.
                this._model.ShowIndex = this._listModel.Count + 1;
                // Guid.Parse throws on a value that is not a GUID. This runs before the try, so
                // that error is not reported through WriteMsg.
                this._model.Part = new Guid?(Guid.Parse(HTGlobalInfo.gsPartSysID));
                this._model.CreateBy = HTGlobalInfo.gsOprtNoName;
                this._model.CreateDay = new DateTime?(DateTime.Now);
            }
            try
            {
                if (this._WinStatus == WinStatus.WinStatusNew)
                {
                    this._BLLModel.Add(this._model);
                }
                else if (this._WinStatus == WinStatus.WinStatusEdit)
                {
                    this._BLLModel.Update(this._model);
                }
            }
            catch (Exception exception)
            {
                // Add or Update failures appear in the message area and return false, which keeps
                // the dialog open for another try.
                str = exception.Message;
                base.WriteMsg(str, false);
                return false;
            }
            return true;
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When the save fails, DialogResult is left unset and the form stays open.
            if (this.SaveData())
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) moves a control to the front, so the last call leaves the
        /// remark box at the top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new HTTextBox();
            this.htLabel6 = new HTLabel();
            this.htTextBoxVenueTypeName = new HTTextBox();
            this.htLabel2 = new HTLabel();
            base.SuspendLayout();
            this.htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new Font("宋体", 15f);
            this.htTextBoxRemark.Location = new Point(0xce, 0xa2);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new Size(0x147, 90);
            this.htTextBoxRemark.TabIndex = 0x12;
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new Font("宋体", 15f);
            this.htLabel6.Location = new Point(0x90, 0xa7);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(0x31, 20);
            this.htLabel6.TabIndex = 0x11;
            this.htLabel6.Text = "备注";
            this.htTextBoxVenueTypeName.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxVenueTypeName.Font = new Font("宋体", 15f);
            this.htTextBoxVenueTypeName.Location = new Point(0xce, 0x66);
            this.htTextBoxVenueTypeName.Name = "htTextBoxVenueTypeName";
            this.htTextBoxVenueTypeName.Size = new Size(0x147, 30);
            this.htTextBoxVenueTypeName.TabIndex = 0x10;
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new Font("宋体", 15f);
            this.htLabel2.Location = new Point(0x40, 0x6b);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(0x81, 20);
            this.htLabel2.TabIndex = 15;
            this.htLabel2.Text = "场馆类型名称";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x28c, 0x169);
            base.Controls.Add(this.htTextBoxRemark);
            base.Controls.Add(this.htLabel6);
            base.Controls.Add(this.htTextBoxVenueTypeName);
            base.Controls.Add(this.htLabel2);
            base.Name = "HTFrmSptVenueType01";
            base.Controls.SetChildIndex(this.htLabel2, 0);
            base.Controls.SetChildIndex(this.htTextBoxVenueTypeName, 0);
            base.Controls.SetChildIndex(this.htLabel6, 0);
            base.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void InitWin()
        {
            // Both boxes are cleared first, so edit mode with a null _model shows them empty.
            this.htTextBoxVenueTypeName.Text = "";
            this.htTextBoxRemark.Text = "";
            if (this._WinStatus == WinStatus.WinStatusNew)
            {
                base.SetFrmImageTitle("添加场馆类型", null);
                this._model = new SptVenueTypeInfo();
                // The id is made once per load, so a save retried after a failure keeps the same
                // SysID.
                this._model.SysID = new Guid?(Guid.NewGuid());
                // Show makes the form visible before Focus is called, because a control on a
                // hidden form cannot take focus.
                base.Show();
                this.htTextBoxVenueTypeName.Focus();
            }
            else if (this._WinStatus == WinStatus.WinStatusEdit)
            {
                base.SetFrmImageTitle("修改场馆类型", null);
                if (this._model != null)
                {
                    this.htTextBoxVenueTypeName.Text = this._model.VenueTypeName;
                    this.htTextBoxRemark.Text = this._model.Remark;
                }
                base.Show();
                this.htTextBoxVenueTypeName.Focus();
            }
        }
    }
}
