/*
 * Runs the member venue-entry screen: the operator picks a venue, identifies a member by card or
 * member text, picks one of the member's apps, and records an entry that deducts a value and
 * prints a bill. On opening, the shop's venues are loaded and the first one is selected; changing
 * venue reloads `_listVenuePos`, the price items for that venue's type. That list decides which of
 * the member's apps get a button and supplies the default deduction. A card lookup resolves the
 * member and then loads the apps, while a direct member lookup loads the apps without a card.
 * `Pay` checks the chosen app, balance, expiry and password, calls the venue service, then resets
 * member state but keeps the current venue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 界面：会员入场
    /// </summary>
    public partial class HTFrmSptVenueIn : HTBaseWin03
    {
        #region 变量

        //会员列表
        List<HREmpAppInfo> _listEmpApp = new List<HREmpAppInfo>();
        //BLL类型
        BLL.BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        /// <summary>
        /// Card and app data access, used by `ChgCard` and `ChgEmp` to resolve a card to its member
        /// and the member to its apps.
        /// </summary>
        BLL.BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        BLL.BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        //当前会员销售应用
        HREmpAppInfo _currEmpApp;
        /// <summary>
        /// Member and card resolved by the last lookup; null until a lookup succeeds, and cleared
        /// again by `ResetData`.
        /// </summary>
        HREmpInfo _currEmp;
        HREmpCardInfo _currEmpCard;

        //场馆列表
        List<SptVenueInfo> _listVenue = new List<SptVenueInfo>();
        BLL.BLLSptVenue _BLLVenue = BLLSptVenue.GetInstance();
        /// <summary>
        /// Price items for the current venue's type; an app is offered only if its `SysApp` equals
        /// some item's `ItemValue`.
        /// </summary>
        List<SptVenuePosInfo> _listVenuePos = new List<SptVenuePosInfo>();
        BLL.BLLSptVenuePos _BLLVenuePos = BLLSptVenuePos.GetInstance();
        //当前场馆
        SptVenueInfo _currVenue;
        //场馆操作服务
        SVRVenue _SVRVenue = SVRVenue.GetInstance();
        //打印服务
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        //功能操作服务
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Log writer, used once when the window opens.
        /// </summary>
        BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();

        #endregion

        #region 初始化


        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSptVenueIn()
        {
            // Must run first, because the controls whose events are wired below are created here.
            InitializeComponent();

            htButtonNormalBrowVenue.Click += htButtonNormalBrowVenue_Click;
            htTextBoxEmpInfo.KeyDown += htTextBoxEmpInfo_KeyDown;
            htTextBoxCardInfo.KeyDown += htTextBoxCardInfo_KeyDown;
            htButtonNormalClearEmp.Click += htButtonNormalClearEmp_Click;
            htButtonNormalClearCard.Click += htButtonNormalClearCard_Click;
            htButtonNormalSaveEmpRemark.Click += htButtonNormalSaveEmpRemark_Click;
            htButtonPanelApp.ItemClick += htButtonPanelApp_ItemClick;
            htButtonNormalPay.Click += htButtonNormalPay_Click;
            

            // `InitWin` clears the fields before `OpenWin`, so the venue name and app buttons that
            // `OpenWin` fills are not wiped afterwards.
            InitWin();
            OpenWin();
        }

        private void InitWin()
        {
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxVenue.Text = "";
            htTextBoxEmpPWD.Text = "";
            htTextBoxEmpRemark.Text = "";
            htTextBoxRemark.Text = "";
            htNumericUpDownOutValue.Value = 0;

            // Puts the cursor in the card box so the operator can type card info and press Enter
            // straight away.
            htTextBoxCardInfo.Focus();
        }

        private void OpenWin()
        {
            //写入日志
            String strLogText = "进入窗口 ★会员入场";
            _BLLLog.Add(strLogText, HTLogType.访问窗体);

            List<SptVenueTypeInfo> listModel = new List<SptVenueTypeInfo>();
            List<SptVenueInfo> listVenue = new List<SptVenueInfo>();
            try
            {
                // `Guid.Parse` is inside the try, so a malformed shop id is shown as a message
                // just like a service failure.
                _SVRVenue.GetShopVenue(Guid.Parse(HTGlobalInfo.gsShopSysID), out listModel , out listVenue);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                // On failure no venue is selected and `_listVenue` keeps its empty initial list.
                return;
            }

            _listVenue = listVenue;
            // With no venues, the venue box stays empty and no price list is loaded, so no app can
            // be shown.
            if (_listVenue.Count > 0)
            {
                _currVenue = _listVenue[0];

                htTextBoxVenue.Text = _currVenue.VenueName;
                ChgVenue();
            }

        }

        #endregion

        #region 应用区


        private void htButtonPanelApp_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Finds the app whose `SysID` string equals the clicked button's `HTSysID`, the id
            // that `AddApp` gave the button.
            _currEmpApp = _listEmpApp.FirstOrDefault(a => a.SysID.ToString() == e.ClickedItem.HTSysID);

            ChgApp();
        }

        public void FillDataApp()
        {
            // Clears the panel first, so that repeated calls after a venue or member change do not
            // stack duplicate buttons.
            htButtonPanelApp.ClearButton();

            string strAppName = "";
            int intAppType = 0;

            foreach (HREmpAppInfo modelItem in _listEmpApp)
            {
                // Apps not priced at the current venue get no button, so they can't be chosen for
                // entry here.
                if (_listVenuePos.Any(a => a.ItemValue == modelItem.SysApp))
                {
                    intAppType = modelItem.AppType;
                    // The caption has three lines: the name, the value, and the end day as
                    // yyyy-MM-dd. For example, a wallet app with `CurrValue` 12.5 shows 12.50, and
                    // a count app with 7 shows 7.
                    strAppName = modelItem.AppName + "\r\n";

                    if (intAppType == Convert.ToInt32(HTAppType.钱包余额))
                    {
                        strAppName += modelItem.CurrValue.ToString("0.00") + "\r\n";
                    }
                    else if (intAppType == Convert.ToInt32(HTAppType.充值计数))
                    {
                        strAppName += modelItem.CurrValue.ToString("0") + "\r\n";
                    }
                    else
                    {
                        // Types with no balance still get an empty middle line, so the end day is
                        // always on the third line.
                        strAppName += "\r\n";
                    }

                    strAppName += modelItem.EndDay.Value.ToString("yyyy-MM-dd");

                    AddApp(modelItem.SysID.ToString(), strAppName);
                }
            }

            if (_listEmpApp.Count > 0)
            {
                htButtonPanelApp.SelectButton(0);
            }
        }

        public void AddApp(string strSysID, string strAppName)
        {
            htButtonPanelApp.AddButton(strSysID, strAppName);
        }



        /// <summary>
        /// Clears the previous member, password and app buttons before the lookup, so a failed
        /// lookup leaves no stale member selected.
        /// </summary>
        private void ChgEmp()
        {
            //清空信息
            WriteMsg("", false);
            htTextBoxEmpRemark.Text = "";
            htTextBoxEmpPWD.Text = "";
            _listEmpApp.Clear();
            FillDataApp();
            _currEmp = null;
            _currEmpApp = null;
            //信息
            string strText = htTextBoxEmpInfo.Text.Trim();

            // The lookup uses the trimmed box text; if no member matches, only the error message
            // remains.
            _currEmp = _BLLEmp.GetModelByEmpInfo(strText);
            if (_currEmp == null)
            {
                WriteMsg("数据错误", true);
                return;
            }

            ChgEmp(_currEmp);
        }

        /// <summary>
        /// Works on `_currEmp` rather than `modelEmp`; both callers assign `_currEmp` before
        /// calling, so the two are the same object.
        /// </summary>
        private void ChgEmp(HREmpInfo modelEmp)
        {
            //清空信息
            string strRet = "";
            try
            {
                // `CheckEmpStatus` reports a problem by throwing; its message is shown and the
                // member's apps are not loaded.
                _BLLEmp.CheckEmpStatus(_currEmp);
            }
            catch (Exception ex)
            {
                strRet = ex.Message;
                WriteMsg(strRet, true);
                return;
            }

            htTextBoxEmpInfo.Text = _currEmp.EmpNoName + " -" + _currEmp.EmpTypeName;
            htTextBoxEmpRemark.Text = _currEmp.Remark;

            // Replaces the cleared app list with the member's apps; `FillDataApp` then filters
            // them by the current venue's price items.
            _listEmpApp = _BLLEmpApp.GetModelListByEmp(_currEmp.SysID.Value);
            FillDataApp();
            if (_listEmpApp.Count > 0)
            {
                htButtonPanelApp.SelectButton(0);
            }
        }

        /// <summary>
        /// A card lookup also clears the member fields, because the member is derived from the
        /// card.
        /// </summary>
        private void ChgCard()
        {
            //清空信息
            WriteMsg("", false);
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpRemark.Text = "";
            _listEmpApp.Clear();
            FillDataApp();
            _currEmp = null;
            _currEmpCard = null;
            _currEmpApp = null;

            string strRet = "";
            //信息
            string strText = htTextBoxCardInfo.Text.Trim();

            _currEmpCard = _BLLEmpCard.GetModelByCardInfo(strText, false);
            if (_currEmpCard == null)
            {
                WriteMsg("数据错误", true);
                return;
            }

            try
            {
                // A card that fails its status check stops the flow before any member is loaded.
                _BLLEmpCard.CheckCardStatus(_currEmpCard);
            }
            catch (Exception ex)
            {
                strRet = ex.Message;
                WriteMsg(strRet, true);
                return;
            }

            htTextBoxCardInfo.Text = _currEmpCard.CardShowNo + " -" + _currEmpCard.CardTypeName;

            // If the card's member can't be found, the card text stays shown but no member or apps
            // are loaded, and no message is written.
            _currEmp = _BLLEmp.GetModel(_currEmpCard.Emp);
            if (_currEmp == null)
            {
                return;
            }

            ChgEmp(_currEmp);
        }


        private void ChgApp()
        {
            // Sets the deduction input for the app type: a wallet balance uses 2 decimals, a count
            // uses whole numbers, and a timed app disables the input. Other types keep the
            // previous setting.
            htLabelCurrSysApp.Text = _currEmpApp.AppName;

            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.钱包余额))
            {
                htNumericUpDownOutValue.Enabled = true;
                htNumericUpDownOutValue.DecimalPlaces = 2;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.充值计数))
            {
                htNumericUpDownOutValue.Enabled = true;
                htNumericUpDownOutValue.DecimalPlaces = 0;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.充值计时))
            {
                htNumericUpDownOutValue.Enabled = false;
            }

            // The default deduction comes from the price item matching the app; if there is none,
            // the previous value is kept.
            var modelPos = _listVenuePos.FirstOrDefault(a => a.ItemValue == _currEmpApp.SysApp);

            if (modelPos == null)
            {
                return;
            }

            // `PosValue` must lie in the control's 0 to 100000 range, or `NumericUpDown` throws.
            htNumericUpDownOutValue.Value = modelPos.PosValue;
        }


        #endregion

        #region 自定义方法组

        /// <summary>
        /// 校验密码
        /// </summary>
        private bool CheckEmpPWD()
        {
            //检查会员当前状态
            if (_currEmp == null)
            {
                // With no resolved member, the password check fails without a message.
                return false;
            }

            //如果有功能权限
            //HTFrmHREmp_IgnorePWD-免会员消费密码
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_IgnorePWD" ))
            {
                // An operator with this function right skips the member's consumption password
                // entirely.
                return true;
            }

            //获取密码
            string strPWD = htTextBoxEmpPWD.Text;
            string strRet = "";

            // The password is checked by the member data layer against the member's `SysID`; a
            // mismatch shows an error and blocks the entry.
            if (!_BLLEmp.CheckPosPWD(_currEmp.SysID, strPWD))
            {
                strRet = "消费密码错误，请重新输入！";
                WriteMsg(strRet, true);
                return false;
            }


            return true;
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private void BrowVenue()
        {
            //打开窗口
            HTFrmBrowVenue frmBrow = new HTFrmBrowVenue();
            // The browse dialog offers the same venues that `OpenWin` loaded.
            frmBrow._listModel = _listVenue;
            // Cancelling the dialog leaves the current venue and price list unchanged.
            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                //获取当前场馆
                _currVenue = frmBrow._model;

                htTextBoxVenue.Text = _currVenue.VenueName;

                ChgVenue();
            }
        }

        /// <summary>
        /// 改变当前场馆
        /// </summary>
        private void ChgVenue()
        {
            WriteMsg("", false);

            string strRet="";
            

            // The price list is keyed by the venue's type, so venues of the same type share one
            // list.
            try
            {

                //读取场馆明细
                _listVenuePos = _BLLVenuePos.GetModelListByVenueType(_currVenue.VenueType);

            }
            catch (Exception ex)
            {
                // On failure the price list is emptied, so no plan is offered for this venue.
                _listVenuePos = new List<SptVenuePosInfo>();
                strRet = ex.Message;
                WriteMsg(strRet, true);
            }

            // The selected app is dropped because it may not be priced at the new venue; the panel
            // is rebuilt from the current member's apps.
            _currEmpApp = null;
            FillDataApp();
        }


        /// <summary>
        /// 收款
        /// </summary>
        public void Pay()
        {
            string strRet = "";

            // Entry needs a selected app; a member with no priced apps can't enter this venue.
            if (_currEmpApp == null)
            {
                strRet = "请选择会员应用!";
                WriteMsg(strRet, true);
                return;
            }

            // Timed apps skip the balance check. For example, a count app with `CurrValue` 3 and a
            // deduction of 5 is refused.
            if (_currEmpApp.AppType != Convert.ToInt32(HTAppType.充值计时)
                && _currEmpApp.CurrValue < htNumericUpDownOutValue.Value)
            {
                strRet = "余额不足，请先充值!";
                WriteMsg(strRet, true);
                return;
            }
            else if( _currEmpApp.EndDay  < DateTime.Now.Date)
            {
                // `EndDay` is compared with today's date, so an app ending today is still accepted
                // and one that ended yesterday is refused.
                strRet = "已过期，不可消费!";
                WriteMsg(strRet, true);
                return;
            }

            // Clears earlier errors only after the balance and expiry checks pass; a password
            // error can still replace this.
            WriteMsg("", false);

            //校验密码
            if (!CheckEmpPWD())
            {
                return;
            }

            //获取扣值
            decimal decValue = htNumericUpDownOutValue.Value;            
            // A timed app always sends 0, whatever the disabled input still shows.
            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.充值计时))
            {
                decValue = 0;
            }

            string strNo = "";
            string strRemark = htTextBoxRemark.Text;


            // `VenueIn` returns the record number that is later used to print the bill; a failure
            // keeps all state so the operator can retry.
            try
            {
                //入场消费
                strNo = _SVRVenue.VenueIn(_currVenue, _currEmpApp, decValue, strRemark);
            }
            catch (Exception ex)
            {
                strRet = ex.Message;
                WriteMsg(strRet, true);
                return;
            }

            //清空信息
            ResetData();

            // The success message comes after the reset; the bill is then printed from `strNo`,
            // which was captured before the reset.
            strRet = "入场成功！";
            WriteMsg(strRet, false);


            //打印
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.Bill).ToString(), strNo, false);
        }

        /// <summary>
        /// 重置当前信息
        /// </summary>
        private void ResetData()
        {
            //当前会员
            _currEmp = null;
            //当前会员销售应用
            _currEmpApp = null;
            //当前卡片
            _currEmpCard = null;

            //重置界面
            htTextBoxEmpInfo.Text = "";
            // The venue, its price list and the deduction value are kept, so the next member can
            // enter the same venue at once.
            htTextBoxCardInfo.Text = "";
            htTextBoxEmpRemark.Text = "";
            htTextBoxRemark.Text = "";
            htTextBoxEmpPWD.Text = "";

            _listEmpApp.Clear();
            htButtonPanelApp.ClearButton();

        }

        /// <summary>
        /// 保存备注
        /// </summary>
        private void SaveEmpRemark()
        {
            // Without a resolved member, the click does nothing.
            if (_currEmp == null)
            {
                return;
            }

            string strRet = "";
            string strRemark = htTextBoxEmpRemark.Text;

            try
            {
                // Saves the remark box text as the member's remark; a failure keeps the text so it
                // can be saved again.
                _BLLEmp.SaveRemark(_currEmp.SysID, strRemark);
            }
            catch (Exception ex)
            {
                strRet = ex.Message;
                WriteMsg(strRet, true);
                return;
            }

            strRet = "保存成功！";
            WriteMsg(strRet, false);
        }

        #endregion

        #region 事件区

        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts the member lookup, so typing alone never changes the loaded
            // member.
            if (e.KeyCode == Keys.Enter)
            {
                ChgEmp();
            }
        }

        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only Enter starts the card lookup, which also replaces the member and the app
                // buttons.
                ChgCard();
            }
        }

        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Clears only the box text and refocuses it; the loaded member and apps stay until the
            // next lookup.
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            // Clears only the card text; the resolved card and member remain in use for `Pay`.
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }

        private void htButtonNormalBrowVenue_Click(object sender, EventArgs e)
        {
            BrowVenue();
        }

        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            // All entry checks and the deduction happen in `Pay`.
            Pay();
        }



        #endregion
        
    }
} 
