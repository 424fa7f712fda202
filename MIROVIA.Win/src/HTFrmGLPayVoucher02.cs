/*
 * Dialog that edits the start and end dates of a payment voucher record, which the caller puts in
 * _model before showing it. On Load, InitWin first sets the pickers to today and one year later,
 * then replaces those dates with the model's own dates when a model is present. Save copies the
 * picker dates and a modifier name and timestamps into the model and passes it to the voucher
 * business layer. The dialog closes with OK only when that update succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public class HTFrmGLPayVoucher02 : MIROVIA.Controls.HTBaseWinShow01
    {
        public HTFrmGLPayVoucher02()
        {
            InitializeComponent();

            this.Load += new System.EventHandler(this.HTFrm_Load);

            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }

        /// <summary>
        /// Set by the caller before the form loads; InitWin allows null, but SaveData uses it
        /// without a null check.
        /// </summary>
        public MIROVIA.Model.GLPayVoucherInfo _model;

        private MIROVIA.BLL.BLLGLPayVoucher _BLLModel = MIROVIA.BLL.BLLGLPayVoucher.GetInstance();


        //初始化窗口
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.AddYears(1);

            this.SetFrmImageTitle("修改有效期", null);

            if (_model != null)
            {
                // Both nullable dates are read with .Value, so a model passed in must have
                // StartDay and EndDay set.
                this.htDateTimePickerStartDay.Value = _model.StartDay.Value;
                this.htDateTimePickerEndDay.Value = _model.EndDay.Value;
            }

            // The form is shown first because focus can only move to a control that is visible.
            this.Show();

            this.htDateTimePickerEndDay.Focus();
        }

        //保存数据
        public bool SaveData()
        {
            string sError = "";
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            this.WriteMsg("", false);
          
            // The model's fields are changed here before Update runs, so they stay changed in
            // memory even when Update throws.
            _model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = System.DateTime.Now;
            _model.RowUDTime = System.DateTime.Now;
            _model.StartDay = this.htDateTimePickerStartDay.Value;
            _model.EndDay = this.htDateTimePickerEndDay.Value;
            try
            {
                _BLLModel.Update(_model);
            }
            catch (Exception ex)
            {
                sError = ex.Message;
                // On failure the message stays visible and false keeps the dialog open.
                this.WriteMsg(sError, false);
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
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private System.ComponentModel.IContainer components = null;

        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(187, 172);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(200, 30);
            this.htDateTimePickerEndDay.TabIndex = 206;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(92, 177);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 221;
            this.htLabel5.Text = "停用日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(187, 104);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(200, 30);
            this.htDateTimePickerStartDay.TabIndex = 205;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(92, 109);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 220;
            this.htLabel4.Text = "启用日期";
            // 
            // HTFrmGLPayVoucher02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(486, 321);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel4);
            this.Name = "HTFrmGLPayVoucher02";
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
