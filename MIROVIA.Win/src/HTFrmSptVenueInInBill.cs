/*
 * Runs one venue-entry charge against a member's account. On load, InitWin clears the inputs and
 * OpenWin fetches the shop's venues, selects the first one and loads that venue type's price list
 * into _listVenuePos. Pressing Enter in the member or card box looks up the member, checks their
 * status and shows their apps as buttons. Clicking a button sets _currEmpApp, and ChgApp then sets
 * up the amount field and presets the venue's price for that app. Save checks the balance, the
 * expiry date and the spending password in that order, calls VenueIn, and closes the form with OK
 * only if the call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Fun.AppCode;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueInInBill : HTBaseWinShow01
    {
        /// <summary>
        /// Only read here: it is passed unchanged to VenueIn on save, so it must be assigned before
        /// the form is shown.
        /// </summary>
        public BSBillMasterInfo _modelBillMaster;

        /// <summary>
        /// Set by ChgEmp or ChgCard and cleared at the start of each new lookup. CheckEmpPWD and
        /// SaveEmpRemark do nothing without it.
        /// </summary>
        private HREmpInfo _currEmp;
        private HREmpCardInfo _currEmpCard;
        /// <summary>
        /// The apps of the current member. The buttons in htButtonPanelApp carry each app's SysID
        /// as text, and the ItemClick handler uses that text to find the app again.
        /// </summary>
        private List<HREmpAppInfo> _listEmpApp = new List<HREmpAppInfo>();
        private HREmpAppInfo _currEmpApp;
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();

        /// <summary>
        /// Set by OpenWin, which picks the first venue, or by BrowVenue. ChgVenue reads its
        /// VenueType.
        /// </summary>
        private SptVenueInfo _currVenue;
        private List<SptVenueInfo> _listVenue = new List<SptVenueInfo>();
        private BLLSptVenue _BLLVenue = BLLSptVenue.GetInstance();
        /// <summary>
        /// The prices for the current venue's type. ChgApp finds the entry whose ItemValue equals
        /// the app's SysApp.
        /// </summary>
        private List<SptVenuePosInfo> _listVenuePos = new List<SptVenuePosInfo>();
        private BLLSptVenuePos _BLLVenuePos = BLLSptVenuePos.GetInstance();
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        public HTFrmSptVenueInInBill()
        {
            InitializeComponent();

            //Frame
            this.Load += new EventHandler(HTFrm_Load);

            // The form closes only when SaveData returns true; a failed save leaves it open with
            // the message shown.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonNormalBrowVenue.Click += new EventHandler(htButtonNormalBrowVenue_Click);

            //Bill
            this.htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            this.htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);
            this.htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            this.htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);
            this.htButtonNormalSaveEmpRemark.Click += new EventHandler(htButtonNormalSaveEmpRemark_Click);

            //Click
            this.htButtonPanelApp.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelApp_ItemClick);
        }

        //界面初始化
        private void InitWin()
        {
            //属性
            this.SetFrmImageTitle("扣次入场", null);

            this.htTextBoxVenue.Text = "";
            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxCardInfo.Text = "";
            this.htTextBoxEmpRemark.Text = "";
            // Default amount of 1, kept until ChgApp finds a matching venue price.
            this.htNumericUpDownOutValue.Value = 1;
            this.htTextBoxEmpPWD.Text = "";
            this.htTextBoxRemark.Text = "";
        }

        //打开界面
        private void OpenWin()
        {
            List<SptVenueTypeInfo> listType = new List<SptVenueTypeInfo>();
            List<SptVenueInfo> listVenue = new List<SptVenueInfo>();
            try
            {
                // Fills both lists through out parameters. On an exception the message is shown
                // and no venue is selected, so _currVenue and the price list stay as they were.
                this._SVRVenue.GetShopVenue(Guid.Parse(HTGlobalInfo.gsShopSysID), out listType, out listVenue);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message,true);
                return;
            }
            this._listVenue = listVenue;

            // With no venues, _currVenue stays unset and ChgVenue is not called.
            if (_listVenue.Count > 0)
            {
                this._currVenue = _listVenue[0];
                this.htTextBoxVenue.Text = _currVenue.VenueName;
                this.ChgVenue();
            }
        }

        //切换会员应用
        private void htButtonPanelApp_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // Matches on the GUID's string form, which is the same form AddApp stored in the
            // button.
            _currEmpApp = _listEmpApp.FirstOrDefault(a => a.SysID.ToString() == e.ClickedItem.HTSysID);
            ChgApp();
        }

        //装载会员应用
        public void FillDataApp()
        {
            // Rebuilds the panel from _listEmpApp, one three-line button per app: the name, the
            // balance, then the end date. For a CurrValue of 3, a Value app shows "3.00" and a
            // Count app shows "3".
            this.htButtonPanelApp.ClearButton();
            string strTemp = "";
            int iAppType = 0;
            foreach (HREmpAppInfo model in this._listEmpApp)
            {
                iAppType = model.AppType;
                strTemp = model.AppName + "\r\n";
                if (iAppType == Convert.ToInt32(HTAppType.Value))
                {
                    strTemp = strTemp + model.CurrValue.ToString("0.00") + "\r\n";
                }
                else if (iAppType == Convert.ToInt32(HTAppType.Count))
                {
                    strTemp = strTemp + model.CurrValue.ToString("0") + "\r\n";
                }
                else
                {
                    // Other app types get an empty second line, so the date still sits on the
                    // third line.
                    strTemp += "\r\n";
                }
                // EndDay must have a value here, because .Value on an empty nullable throws.
                strTemp += model.EndDay.Value.ToString("yyyy-MM-dd");
                AddApp(model.SysID.ToString(),strTemp);  
            }
            if(this._listEmpApp.Count>0)
            {
                this.htButtonPanelApp.SelectButton(0);
            }
        }

        //添加会员应用按钮
        public void AddApp(string strSysID,string strAppName)
        {
            this.htButtonPanelApp.AddButton(strSysID, strAppName);
        }

        //切换会员
        private void ChgEmp()
        {
            // Clears the message, the remark, the password and the app buttons before the lookup,
            // so a failed lookup shows no data left from the previous member.
            this.WriteMsg("", false);

            this.htTextBoxEmpRemark.Text = "";

            this.htTextBoxEmpPWD.Text = "";
            this._listEmpApp.Clear();
            this.FillDataApp();

            _currEmp = null;
            _currEmpApp = null;

            string strEmpInfo = this.htTextBoxEmpInfo.Text.Trim();
            // Looks up the member by the trimmed text. If nothing is found, an error is shown and
            // both the member and the app stay null.
            this._currEmp = this._BLLEmp.GetModelByEmpInfo(strEmpInfo);
            if (_currEmp == null)
            {
                this.WriteMsg("数据错误",true);
                return;
            }

            this.ChgEmp(_currEmp);
        }

        //切换会员-人士
        private void ChgEmp(HREmpInfo modelEmp)
        {
            // Works on _currEmp rather than on modelEmp; both callers pass _currEmp, so the two
            // are the same object.
            string strError="";
            try
            {
                // A failed status check throws. The message is shown, and the member's apps are
                // not loaded.
                _BLLEmp.CheckEmpStatus(this._currEmp);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                this.WriteMsg(strError, true);
                return;
            }
            // Replaces the typed text with the member number and name, followed by the member
            // type.
            this.htTextBoxEmpInfo.Text = _currEmp.EmpNoName + " -" + _currEmp.EmpTypeName;
            this.htTextBoxEmpRemark.Text = _currEmp.Remark;

            this._listEmpApp = this._BLLEmpApp.GetModelListByEmp(this._currEmp.SysID.Value);
            FillDataApp();
            if (this._listEmpApp.Count > 0)
            {
                htButtonPanelApp.SelectButton(0);
            }
        }

        //切换会员卡
        private void ChgCard()
        {
            // A card determines the member, so the member box and remark are cleared along with
            // the card state.
            this.WriteMsg("", false);

            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxEmpRemark.Text = "";
            this._listEmpApp.Clear();
            this.FillDataApp();

            _currEmp = null;
            _currEmpCard = null;
            _currEmpApp = null;

            string strError = "";
            string strCardInfo = this.htTextBoxCardInfo.Text.Trim();
            this._currEmpCard = this._BLLEmpCard.GetModelByCardInfo(strCardInfo,false);
            if (_currEmpCard == null)
            {
                this.WriteMsg("数据错误", true);
                return;
            }
            try
            {
                _BLLEmpCard.CheckCardStatus(this._currEmpCard);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                this.WriteMsg(strError, true);
                return;
            }
            this.htTextBoxCardInfo.Text = _currEmpCard.CardShowNo + " -" + _currEmpCard.CardTypeName;

            // Loads the member that owns the card. If none is found, the method returns without a
            // message, because the message area was already cleared above.
            this._currEmp = this._BLLEmp.GetModel(_currEmpCard.Emp);
            if (_currEmp == null)
            {
                return;
            }

            this.ChgEmp(_currEmp);
        }

        //切换会员应用
        private void ChgApp()
        {
            // Value apps take amounts with two decimal places and Count apps take whole numbers.
            // Times apps disable the amount field, because SaveData sends 0 for them. Any other
            // type leaves the field as it was.
            this.htLabelCurrSysApp.Text = _currEmpApp.AppName;
            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.Value))
            {
                this.htNumericUpDownOutValue.Enabled = true;
                this.htNumericUpDownOutValue.DecimalPlaces = 2;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.Count))
            {
                this.htNumericUpDownOutValue.Enabled = true;
                this.htNumericUpDownOutValue.DecimalPlaces = 0;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.Times))
            {
                this.htNumericUpDownOutValue.Enabled = false;
            }
            // With no price for this app at the current venue, the amount already in the field is
            // kept.
            SptVenuePosInfo modelPos = _listVenuePos.FirstOrDefault(a => a.ItemValue == this._currEmpApp.SysApp);
            if (modelPos == null)
            {
                return;
            }
            this.htNumericUpDownOutValue.Value = modelPos.PosValue;
        }

        //检查会员消费密码
        private bool CheckEmpPWD()
        {
            // Without a member the check fails, and no message is written.
            if (_currEmp == null)
            {
                return false;
            }
            //操作员有免密权限时直接通过
            if (this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_IgnorePWD") == true)
            {
                return true;
            }
            string strClearPWD = htTextBoxEmpPWD.Text;
            string strError = "";
            if (!_BLLEmp.CheckPosPWD(this._currEmp.SysID, strClearPWD))
            {
                strError = "消费密码错误，请重新输入！";
                this.WriteMsg(strError,true);
                return false;
            }
            return true;
        }

        //保存会员备注
        private void SaveEmpRemark()
        {
            // Saves the text of the remark box for the current member and reports success or the
            // exception's message.
            if (_currEmp == null)
            {
                return;
            }
            string strError = "";
            string strRemark = this.htTextBoxEmpRemark.Text;
            try
            {
                this._BLLEmp.SaveRemark(this._currEmp.SysID, strRemark);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                this.WriteMsg(strError,true);
                return;
            }
            strError = "保存成功！";
            this.WriteMsg(strError, false);
        }

        //浏览场馆

        private void BrowVenue()
        {
            // The dialog is given this form's venue list. The venue changes only when the dialog
            // closes with OK.
            HTFrmBrowVenue frmBrow = new HTFrmBrowVenue();
            frmBrow._listModel = this._listVenue;
            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                this._currVenue = frmBrow._model;
                this.htTextBoxVenue.Text = _currVenue.VenueName;
                ChgVenue();
            }
        }

        //切换场馆
        private void ChgVenue()
        {
            // Reloads prices for the new venue's type. If an app is already chosen, ChgApp is
            // applied again so the amount follows the new venue.
            this.WriteMsg("", false);

            string strError = "";

            try
            {
                this._listVenuePos = this._BLLVenuePos.GetModelListByVenueType(this._currVenue.VenueType);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                this.WriteMsg(strError, true);
                return;
            }

            if (this._currEmpApp != null)
            {
                this.ChgApp();
            }
        }


        #region 界面控件
        //保存数据
        public bool SaveData()
        {
            //场地扣费
            string strError = "";

            // The checks run in order and stop at the first failure: an app is chosen, the balance
            // is enough, the app has not expired, and the password is correct.
            if (_currEmpApp == null)
            {
                strError = "请选择会员应用!";
                this.WriteMsg(strError, true);
                return false;
            }
            // Times apps have no balance check. Otherwise, for example, a CurrValue of 5 against
            // an amount of 6 is rejected.
            if (_currEmpApp.AppType != Convert.ToInt32(HTAppType.Times) 
                && _currEmpApp.CurrValue < htNumericUpDownOutValue.Value)
            {
                strError = "余额不足，请先充值!";
                this.WriteMsg(strError,true);
                return false;
            }
            //额度不能过期
            if (_currEmpApp.EndDay < System.DateTime.Now.Date)
            {
                strError = "已过期，不可消费!";
                this.WriteMsg(strError, true);
                return false;
            }

            //检查消费密码
            this.WriteMsg("",false);
            if (!this.CheckEmpPWD())
            {
                return false;
            }

            // Times apps are charged nothing from the amount field.
            decimal dValueOut = htNumericUpDownOutValue.Value;
            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.Times))
            {
                dValueOut = 0;
            }
            string strRemark = htTextBoxRemark.Text;

            try
            {
                this._SVRVenue.VenueIn(this._modelBillMaster, this._currVenue,
                    this._currEmpApp, dValueOut, strRemark);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                this.WriteMsg(strError,false);
                return false;
            }
            return true;
        }
        #endregion

        #region 窗体事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }               
        }

        //按回车
        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts the member lookup.
            if (e.KeyCode == Keys.Return)
            {
                this.ChgEmp();
            }
        }

        //会员卡-按回车
        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ChgCard();
            }
        }

        //保存会员备注
        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        //清空会员
        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Clears only the text box and moves focus there; the current member and app stay
            // selected until the next lookup.
            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxEmpInfo.Focus();
        }

        //清空卡
        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Same as clearing the member: the card state is not reset until Enter triggers
            // ChgCard.
            this.htTextBoxCardInfo.Text = "";
            this.htTextBoxCardInfo.Focus();
        }

        private void htButtonNormalBrowVenue_Click(object sender, EventArgs e)
        {
            this.BrowVenue();
        }

        #endregion

    }
}
