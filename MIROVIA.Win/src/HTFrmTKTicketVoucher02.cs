/*
 * Edits the start and end dates of a ticket voucher record held in _model, which the caller
 * assigns before showing the form. On load, InitWin fills both pickers with today and one year
 * ahead, then replaces them with the record's own dates when _model is set. Clicking save runs
 * SaveData, which copies the picker values and a modifier stamp into _model and updates the record
 * through the BLL singleton. Only when that update succeeds does the form close with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmTKTicketVoucher02 : HTBaseWinShow01
   {

        #region 变量


        /// <summary>
        /// model
        /// </summary>
        public TKTicketVoucherInfo _model;

        /// <summary>
        /// HTBLLTKTicketVoucher
        /// </summary>
        private BLLTKTicketVoucher _BLLModel = BLLTKTicketVoucher.GetInstance();

        #endregion


        #region 初始化窗口

        public HTFrmTKTicketVoucher02()
        {
            InitializeComponent();

            this.Load += new System.EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }


        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            htDateTimePickerStartDay.Value = DateTime.Now;
            // These one-year defaults stay in the pickers only when _model is null.
            htDateTimePickerEndDay.Value = DateTime.Now.AddYears(1);

            this.SetFrmImageTitle("添加门票凭证", null);

            if (_model != null)
            {
               htDateTimePickerStartDay.Value = _model.StartDay.Value;
               htDateTimePickerEndDay.Value = _model.EndDay.Value;
            }

            this.Show();
            htDateTimePickerEndDay.Focus();
        }

        #endregion

        #region 事件
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveData()
        {
            string strMsg = "";
            this.WriteMsg("", false);
            htDateTimePickerStartDay.Focus(); 
            htDateTimePickerEndDay.Focus(); 
            // The audit fields and dates are written into _model before Update, so they remain
            // changed on the object even if the update throws.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.StartDay = htDateTimePickerStartDay.Value;
            _model.EndDay = htDateTimePickerEndDay.Value; 
            try
            {
                _BLLModel.Update(_model);  
            }
            catch (Exception ex)
            {
                // On failure the exception message is shown on the form and false is returned, so
                // the click handler leaves the form open for another try.
                strMsg = ex.Message;
                this.WriteMsg(strMsg, false);
                return false;
            }
            return true;
        }


         
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

 

        /// <summary>
        /// 保存事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
  
        #endregion
    }
}
