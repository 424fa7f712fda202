/*
 * Drives a front-desk grant screen. On creation it sets the default period and counts, logs the
 * opening, locks the parameters when the operator lacks the edit permission, loads the shop's
 * venues and preselects the first one. Pressing Enter in the card box turns the scanned text into
 * an item: its number, descriptions and type radio are filled in, and the item's SysID is kept in
 * the number box's Tag. _listVenue is the state behind the venue button panel; the picker adds to
 * it, clicking a button removes from it, and FillDataVenue redraws the panel from it. The grant
 * button validates the inputs, then sends the list, the item and the parameters as records in one
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// Front-desk screen that grants venue access to a scanned member card or wristband. It writes
    /// one grant record per selected venue and logs when the screen is opened.
    /// </summary>
    public class HTFrmSptVenueGrant : MIROVIA.Controls.HTBaseWin03
    {
        private MIROVIA.Controls.HTRadioButton htRadioButtonItemType10;
        private MIROVIA.Controls.HTPanel htPanelVenueType;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelVenue;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTGroupBox htGroupBox2;
        private MIROVIA.Controls.HTRadioButton htRadioButtonOutType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonOutType10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutNum;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTGroupBox htGroupBox1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInType10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInNum;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTPanel htPanel22;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSelectVenue;
        private MIROVIA.Controls.HTPanel htPanel3;
        /// <summary>
        /// Venues chosen for the next grant, in the order they were added; the button panel mirrors
        /// it, and VenueGrant writes one record per entry.
        /// </summary>
        private List<SptVenueInfo> _listVenue = new List<SptVenueInfo>();
        /// <summary>
        /// Every venue of the current shop as loaded in OpenWin; it is the choice list handed to
        /// the picker and stays null until that load succeeds.
        /// </summary>
        private List<SptVenueInfo> _listShopVenue;
        /// <summary>
        /// Service and business objects are obtained through GetInstance when the form is created
        /// and used by the methods below.
        /// </summary>
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxItemDesp2;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxItemDesp1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonItemType30;
        private MIROVIA.Controls.HTRadioButton htRadioButtonItemType20;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGrant;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxCardNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxItemNo;

        /// <summary>
        /// Handlers are attached before InitWin and OpenWin run, so the default venue added in
        /// OpenWin is already wired for removal clicks.
        /// </summary>
        public HTFrmSptVenueGrant()
        {
            // Creates the controls, so it has to run before any handler below is attached to them.
            InitializeComponent();

            // 事件
            this.htTextBoxCardNo.KeyDown += new KeyEventHandler(htTextBoxCardNo_KeyDown);
            this.htButtonNormalGrant.Click += htButtonNormalGrant_Click;
            this.htButtonNormalSelectVenue.Click += htButtonNormalSelectVenue_Click;
            this.htButtonPanelVenue.ItemClick += new Controls.HTButtonGlassListItemClickedEventHandler(htButtonPanelVenue_ItemClick);

            // InitWin runs before OpenWin, so when OpenWin locks the parameter controls they
            // already hold the defaults: today's period, one entry, no exit and swipe for both.
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// Puts the period, counts, entry and exit options and the card box back to their default
        /// values, then focuses the card box.
        /// </summary>
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            // The end is the start of tomorrow minus one second, so the default period covers the
            // whole current day: today 00:00:00 to today 23:59:59.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // One entry is the default because VenueGrant rejects an entry count of 0.
            this.htNumericUpDownInNum.Value = 1;
            this.htRadioButtonInType10.Checked = true;

            // The exit count starts at 0, which VenueGrant accepts, unlike the entry count.
            this.htNumericUpDownOutNum.Value = 0;
            this.htRadioButtonOutType10.Checked = true;

            this.htTextBoxCardNo.Text = "";

            // Show comes before Focus because a control on a form that is not visible cannot take
            // focus.
            this.Show();
            // The card box gets focus so the first scan goes into it.
            this.htTextBoxCardNo.Focus();
        }
        private void OpenWin()
        {
            string sDescription = "进入窗口 ★场馆授权";
            // The log entry is written before the permission check and the venue load, so the
            // opening is logged even when loading fails.
            this._BLLLog.Add(sDescription, HTLogType.浏览, "");

            // Without this permission the period, the counts and the swipe options are locked. The
            // operator can still grant using the defaults set in InitWin.
            if (!this._SVROprt.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID,"HTFrmSptVenueGrant_EditParam"))
            {
                EnableControl(false);
            }

            List<SptVenueTypeInfo> listShopVenueType = new List<SptVenueTypeInfo>();
            List<SptVenueInfo> listShopVenue = new List<SptVenueInfo>();
            try
            {
                // Guid.Parse sits inside the try, so a shop ID that is not a valid GUID is
                // reported through WriteMsg in the same way as a failed load.
                _SVRVenue.GetShopVenue(System.Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID), out listShopVenueType, out listShopVenue);
            }
            catch (Exception ex)
            {
                // If venues fail to load, the method returns with no venue chosen, so VenueGrant
                // will refuse to save.
                WriteMsg(ex.Message, true);
                return;
            }

            // Kept for BrowVenue, which offers this list in the picker.
            _listShopVenue = listShopVenue;

            // The first shop venue is preselected so a grant can be saved without opening the
            // picker.
            if (_listShopVenue.Count > 0)
            {
                _listVenue.Add(_listShopVenue[0]);
            }

            // Runs even when no venue was found, so the panel is cleared to match the empty list.
            FillDataVenue();
        }

        /// <summary>
        /// Rebuilds every button from _listVenue. Call it after changing the list so the panel and
        /// the list stay the same.
        /// </summary>
        private void FillDataVenue()
        {
            // Clearing first makes each call a full rebuild, so repeated calls never duplicate
            // buttons.
            this.htButtonPanelVenue.ClearButton();

            foreach (SptVenueInfo s in _listVenue)
            {
                // The button key is the venue SysID as a string; the click handler parses it back.
                this.htButtonPanelVenue.AddButton(s.SysID.ToString(), s.VenueTypeName + "\r\n" + s.VenueName);
            }
        }
        private void BrowVenue()
        {
            // The picker receives the whole shop list and, after OK, exposes the chosen venue
            // through _model.
            HTFrmBrowVenue frm = new HTFrmBrowVenue();
            frm._listModel = _listShopVenue;
            // Cancelling or closing the picker leaves the selection untouched.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Picking a venue that is already selected does nothing.
                if (!(_listVenue.Any(a => a.SysID == frm._model.SysID)))
                {
                    // Appended at the end, so the rebuild below shows it as the last button.
                    _listVenue.Add(frm._model);
                    FillDataVenue();
                }
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }

        /// <summary>
        /// Toggles only the period, the counts and the entry and exit options; the card box, the
        /// item fields and the venue buttons are not affected.
        /// </summary>
        private void EnableControl(bool bValue)
        {
            this.htDateTimePickerStartDay.Enabled = bValue;
            this.htDateTimePickerEndDay.Enabled = bValue;

            this.htNumericUpDownInNum.Enabled = bValue;
            this.htRadioButtonInType10.Enabled = bValue;
            this.htRadioButtonInType20.Enabled = bValue;

            this.htNumericUpDownOutNum.Enabled = bValue;
            this.htRadioButtonOutType10.Enabled = bValue;
            this.htRadioButtonOutType20.Enabled = bValue;
        }
        /// <summary>
        /// Resets the scanned item but leaves the card box, the item type radio, the venues, the
        /// period and the counts as they are. The Tag is emptied together with the text, which
        /// keeps the pair that the check in VenueGrant relies on.
        /// </summary>
        private void ClearData()
        {
            this.htTextBoxItemNo.Text = "";
            this.htTextBoxItemNo.Tag = "";
            this.htTextBoxItemDesp1.Text = "";
            this.htTextBoxItemDesp2.Text = "";
        }
        /// <summary>
        /// Looks up the scanned text as a member card first, then as a wristband. A value that
        /// matches both is treated as a member card.
        /// </summary>
        private void CheckCard()
        {
            string sInfo = "";
            // An empty message clears whatever the previous scan or grant displayed.
            this.WriteMsg("", false);

            string sCardInfo = this.htTextBoxCardNo.Text;
            // The box is emptied and refocused before the lookup, so the next scan starts clean
            // whether or not this one is recognised.
            this.htTextBoxCardNo.Text = "";
            this.htTextBoxCardNo.Focus();

            HREmpCardInfo emp = null;
            SptHandCardInfo hand = null;

            // The member card lookup returns early on a hit, so the wristband lookup runs only
            // when no member card matches.
            emp = this._BLLEmpCard.GetModelByCardInfo(sCardInfo, false);
            if (emp != null)
            {
                // The type radios are disabled in the designer, so they change only here;
                // VenueGrant reads the checked one to set ItemType.
                this.htRadioButtonItemType10.Checked = true;
                this.htTextBoxItemNo.Text = emp.CardNo;
                // The SysID string stored in Tag is what VenueGrant later parses into ItemValue.
                this.htTextBoxItemNo.Tag = emp.SysID.ToString();
                this.htTextBoxItemDesp1.Text = emp.EmpNoName;
                this.htTextBoxItemDesp2.Text = emp.EmpTypeName;
                return;
            }

            hand = this._BLLHandCard.GetModelByCardInfo(sCardInfo);
            if (hand != null)
            {
                // Same layout as the member card branch, with the wristband's display number and
                // card type as the two descriptions.
                this.htRadioButtonItemType20.Checked = true;
                this.htTextBoxItemNo.Text = hand.CardNo;
                this.htTextBoxItemNo.Tag = hand.SysID.ToString();
                this.htTextBoxItemDesp1.Text = hand.CardShowNo;
                this.htTextBoxItemDesp2.Text = hand.CardTypeName;
                return;
            }

            // An unrecognised scan only shows a message; the item fields keep whatever the
            // previous scan put there.
            sInfo = "不可识别！ " + sCardInfo;
            this.WriteMsg(sInfo, false);
        }
        /// <summary>
        /// Checks the input, then builds and saves the grants. Only a successful save clears the
        /// item fields; the venues and period are kept for the next card.
        /// </summary>
        private void VenueGrant()
        {
            string sInfo = "";

            // Clearing the message first means an old success or error text is never shown next to
            // a new rejection.
            this.WriteMsg("", false);

            // The checks run in this order: venues, then entry count, then item. The first failure
            // stops the method before any record is built.
            if (_listVenue.Count == 0)
            {
                sInfo = "场馆不可为空！";
                this.WriteMsg(sInfo, true);
                return;
            }

            // At least one entry is required. The exit count may be 0.
            if (this.htNumericUpDownInNum.Value == 0)
            {
                sInfo = "入场次数不可为0！";
                this.WriteMsg(sInfo, true);
                return;
            }

            // The item number text and its Tag are set together in CheckCard and cleared together
            // in ClearData. An empty number therefore means no item was scanned, and this check
            // stops Guid.Parse from reaching an empty Tag.
            if (this.htTextBoxItemNo.Text == "")
            {
                sInfo = "编号不能为空！";
                this.WriteMsg(sInfo, false);
                return;
            }


            // Swipe is the default; only the second option gives card retention.
            int iInType = Convert.ToInt32(HTVenueEntryUseType.刷卡);
            if (this.htRadioButtonInType10.Checked)
            {
                iInType = Convert.ToInt32(HTVenueEntryUseType.刷卡);
            }
            else
            {
                iInType = Convert.ToInt32(HTVenueEntryUseType.吞卡);
            }

            // The exit option maps to HTVenueEntryUseType in the same way as the entry option,
            // independently of it. For example, retention for entry and swipe for exit gives two
            // different values.
            int iOutType = Convert.ToInt32(HTVenueEntryUseType.刷卡);
            if (this.htRadioButtonOutType10.Checked)
            {
                iOutType = Convert.ToInt32(HTVenueEntryUseType.刷卡);
            }
            else
            {
                iOutType = Convert.ToInt32(HTVenueEntryUseType.吞卡);
            }

            // iType stays 0 only if none of the three radios is checked; CheckCard checks the
            // first or second, and the designer checks the first by default.
            int iType = 0;
            if (this.htRadioButtonItemType10.Checked)
            {
                iType = Convert.ToInt32(HTVenueItemType.会员卡);
            }
            else if (this.htRadioButtonItemType20.Checked)
            {
                iType = Convert.ToInt32(HTVenueItemType.手牌);
            }
            else if (this.htRadioButtonItemType30.Checked)
            {
                iType = Convert.ToInt32(HTVenueItemType.门票);
            }

            // The item values are read once here, so every record in the loop carries identical
            // item data.
            string sItemNo = this.htTextBoxItemNo.Text;
            string sValue = Convert.ToString(this.htTextBoxItemNo.Tag);
            string sDesp1 = this.htTextBoxItemDesp1.Text;
            string sDesp2 = this.htTextBoxItemDesp2.Text;

            SptVenueGrantInfo model = null;
            List<SptVenueGrantInfo> list = new List<SptVenueGrantInfo>();
            // Each selected venue gets its own record with a new SysID. All records share the same
            // item, period and counts, so 3 venues produce 3 records.
            foreach (SptVenueInfo s in _listVenue)
            {
                model = new SptVenueGrantInfo();
                model.SysID = System.Guid.NewGuid();
                // DateTime.Now is read separately for RowUDTime, GrantTime, CreateDay and
                // ModifyDay, so these values can differ by a few ticks within one record and
                // across records.
                model.RowUDTime = System.DateTime.Now;
                model.RowStatus = Convert.ToInt32(HTRowStatus.正常);

                model.Venue = s.SysID;
                model.VenueName = s.VenueName;
                model.VenueType = s.VenueType;
                model.VenueTypeName = s.VenueTypeName;
                model.GrantTime = System.DateTime.Now;
                // The picker values are copied as they are, including the time of day, so the
                // default period runs from today 00:00:00 to 23:59:59.
                model.StartTime = this.htDateTimePickerStartDay.Value;
                model.EndTime = this.htDateTimePickerEndDay.Value;

                // The decimal count converts to int without overflow because the designer caps
                // both counters at 1,000,000.
                model.AllowInNum = Convert.ToInt32(this.htNumericUpDownInNum.Value);
                model.VenueInType = iInType;

                model.AllowOutNum = Convert.ToInt32(this.htNumericUpDownOutNum.Value);
                model.VenueOutType = iOutType;

                // Usage counters start at zero for a new grant.
                model.UseInNum = 0;
                model.UseOutNum = 0;

                // A new grant is saved already active.
                model.IsActive = true;

                model.ItemType = iType;
                // sValue is the SysID string that CheckCard stored, so this parse yields the
                // scanned item's own ID.
                model.ItemValue = System.Guid.Parse(sValue);
                model.ItemNo = sItemNo;
                model.ItemDesp1 = sDesp1;
                model.ItemDesp2 = sDesp2;

                // Part, shop, computer and operator come from the session globals, so every record
                // is stamped with the logged-in operator and this workstation.
                model.Part = System.Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                model.Shop = System.Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                model.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                model.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                model.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                model.CreateDay = System.DateTime.Now;
                model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = System.DateTime.Now;

                list.Add(model);
            }

            // All records go to the service in one call. On failure nothing is cleared, so the
            // operator can retry with the same input.
            try
            {
                _SVRVenue.Grant(list);
            }
            catch (Exception ex)
            {
                sInfo = ex.Message;
                this.WriteMsg(sInfo, false);
                return;
            }

            // The message uses the item number read before ClearData empties the field.
            sInfo = "授权成功 " + sItemNo;
            this.WriteMsg(sInfo, false);

            ClearData();
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        private void htButtonNormalGrant_Click(object sender, EventArgs e)
        {
            VenueGrant();
        }

        private void htTextBoxCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts the lookup; other keys just build up the card text.
            if (e.KeyCode == Keys.Enter)
            {
                CheckCard();
            }
        }

        private void htButtonPanelVenue_ItemClick(object sender, Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // Removal works by the SysID key from FillDataVenue. A key that is not in the list is
            // ignored.
            SptVenueInfo s = _listVenue.FirstOrDefault(a => a.SysID == System.Guid.Parse(e.ClickedItem.HTSysID));
            // Buttons come only from FillDataVenue, whose keys are SysID strings, so the parse
            // above gets a valid GUID and a null result means the venue is no longer in the list.
            if (s == null)
            {
                return;
            }

            // The button and the list entry are removed together, so there is no need to rebuild
            // the panel.
            this.htButtonPanelVenue.RemoveButton(e.ClickedItem.HTSysID);
            _listVenue.Remove(s);
        }

        private void htButtonNormalSelectVenue_Click(object sender, EventArgs e)
        {
            BrowVenue();
        }

        #region 窗口设计器
        /// <summary>
        /// Disposes the component container when it exists, then lets the base class release the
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
        /// Component container for the designer; Dispose checks it for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelVenueType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelVenue = new MIROVIA.Controls.HTButtonPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonOutType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonOutType10 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownOutNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonInType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonInType10 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownInNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel22 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSelectVenue = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalGrant = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardNo = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonItemType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonItemType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonItemType30 = new MIROVIA.Controls.HTRadioButton();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxItemDesp1 = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxItemDesp2 = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxItemNo = new MIROVIA.Controls.HTTextBox();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelVenueType.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htGroupBox2.SuspendLayout();
            this.htNumericUpDownOutNum.BeginInit();
            this.htGroupBox1.SuspendLayout();
            this.htNumericUpDownInNum.BeginInit();
            this.htPanel22.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel22);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Size = new System.Drawing.Size(899, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel22, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htLabel10);
            this.htPanelMain.Controls.Add(this.htTextBoxItemNo);
            this.htPanelMain.Controls.Add(this.htLabel9);
            this.htPanelMain.Controls.Add(this.htTextBoxItemDesp2);
            this.htPanelMain.Controls.Add(this.htLabel8);
            this.htPanelMain.Controls.Add(this.htTextBoxItemDesp1);
            this.htPanelMain.Controls.Add(this.htRadioButtonItemType30);
            this.htPanelMain.Controls.Add(this.htRadioButtonItemType20);
            this.htPanelMain.Controls.Add(this.htRadioButtonItemType10);
            this.htPanelMain.Controls.Add(this.htButtonNormalGrant);
            this.htPanelMain.Controls.Add(this.htLabel7);
            this.htPanelMain.Controls.Add(this.htTextBoxCardNo);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelVenueType);
            this.htPanelMain.Size = new System.Drawing.Size(899, 522);
            // 
            // htPanelVenueType
            // 
            this.htPanelVenueType.AutoScroll = true;
            this.htPanelVenueType.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.htPanelVenueType.Controls.Add(this.htButtonPanelVenue);
            this.htPanelVenueType.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelVenueType.HTBGAlpha = ((byte)(100));
            this.htPanelVenueType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueType.HTFrameWidth = 3;
            this.htPanelVenueType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelVenueType.HTShowFrame = false;
            this.htPanelVenueType.Location = new System.Drawing.Point(0, 0);
            this.htPanelVenueType.Name = "htPanelVenueType";
            this.htPanelVenueType.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.htPanelVenueType.Size = new System.Drawing.Size(120, 522);
            this.htPanelVenueType.TabIndex = 5;
            // 
            // htButtonPanelVenue
            // 
            this.htButtonPanelVenue.AutoScroll = true;
            this.htButtonPanelVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelVenue.CurrButton = null;
            this.htButtonPanelVenue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelVenue.HTButtonAlphaMouse = 64;
            this.htButtonPanelVenue.HTButtonAlphaNormal = 150;
            this.htButtonPanelVenue.HTButtonAlphaSelect = 48;
            this.htButtonPanelVenue.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelVenue.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelVenue.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonDiff = 10;
            this.htButtonPanelVenue.HTButtonImage = null;
            this.htButtonPanelVenue.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelVenue.HTButtonShowFrame = false;
            this.htButtonPanelVenue.HTButtonShowImage = true;
            this.htButtonPanelVenue.HTButtonShowSelect = true;
            this.htButtonPanelVenue.HTButtonShowText = true;
            this.htButtonPanelVenue.HTButtonSize = new System.Drawing.Size(100, 70);
            this.htButtonPanelVenue.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonPanelVenue.HTButtonTextDiffImage = 10;
            this.htButtonPanelVenue.HTViewArr = true;
            this.htButtonPanelVenue.HTViewRow = false;
            this.htButtonPanelVenue.HTViewSingle = true;
            this.htButtonPanelVenue.Location = new System.Drawing.Point(0, 20);
            this.htButtonPanelVenue.Name = "htButtonPanelVenue";
            this.htButtonPanelVenue.Size = new System.Drawing.Size(120, 502);
            this.htButtonPanelVenue.TabIndex = 145;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htGroupBox2);
            this.htPanel1.Controls.Add(this.htGroupBox1);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(120, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(256, 522);
            this.htPanel1.TabIndex = 64;
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htRadioButtonOutType20);
            this.htGroupBox2.Controls.Add(this.htRadioButtonOutType10);
            this.htGroupBox2.Controls.Add(this.htNumericUpDownOutNum);
            this.htGroupBox2.Controls.Add(this.htLabel6);
            this.htGroupBox2.Location = new System.Drawing.Point(17, 313);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(215, 143);
            this.htGroupBox2.TabIndex = 73;
            this.htGroupBox2.TabStop = false;
            this.htGroupBox2.Text = "出限制 ";
            // 
            // htRadioButtonOutType20
            // 
            this.htRadioButtonOutType20.AutoSize = true;
            this.htRadioButtonOutType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonOutType20.Location = new System.Drawing.Point(121, 87);
            this.htRadioButtonOutType20.Name = "htRadioButtonOutType20";
            this.htRadioButtonOutType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonOutType20.TabIndex = 71;
            this.htRadioButtonOutType20.Text = "吞卡";
            this.htRadioButtonOutType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonOutType10
            // 
            this.htRadioButtonOutType10.AutoSize = true;
            this.htRadioButtonOutType10.Checked = true;
            this.htRadioButtonOutType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonOutType10.Location = new System.Drawing.Point(31, 87);
            this.htRadioButtonOutType10.Name = "htRadioButtonOutType10";
            this.htRadioButtonOutType10.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonOutType10.TabIndex = 70;
            this.htRadioButtonOutType10.TabStop = true;
            this.htRadioButtonOutType10.Text = "刷卡";
            this.htRadioButtonOutType10.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownOutNum
            // 
            this.htNumericUpDownOutNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownOutNum.Location = new System.Drawing.Point(105, 43);
            this.htNumericUpDownOutNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownOutNum.Name = "htNumericUpDownOutNum";
            this.htNumericUpDownOutNum.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownOutNum.TabIndex = 69;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(27, 48);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 68;
            this.htLabel6.Text = "次数";
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htRadioButtonInType20);
            this.htGroupBox1.Controls.Add(this.htRadioButtonInType10);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownInNum);
            this.htGroupBox1.Controls.Add(this.htLabel5);
            this.htGroupBox1.Location = new System.Drawing.Point(17, 145);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(215, 143);
            this.htGroupBox1.TabIndex = 72;
            this.htGroupBox1.TabStop = false;
            this.htGroupBox1.Text = "进限制 ";
            // 
            // htRadioButtonInType20
            // 
            this.htRadioButtonInType20.AutoSize = true;
            this.htRadioButtonInType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInType20.Location = new System.Drawing.Point(121, 87);
            this.htRadioButtonInType20.Name = "htRadioButtonInType20";
            this.htRadioButtonInType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonInType20.TabIndex = 71;
            this.htRadioButtonInType20.Text = "吞卡";
            this.htRadioButtonInType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonInType10
            // 
            this.htRadioButtonInType10.AutoSize = true;
            this.htRadioButtonInType10.Checked = true;
            this.htRadioButtonInType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInType10.Location = new System.Drawing.Point(31, 87);
            this.htRadioButtonInType10.Name = "htRadioButtonInType10";
            this.htRadioButtonInType10.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonInType10.TabIndex = 70;
            this.htRadioButtonInType10.TabStop = true;
            this.htRadioButtonInType10.Text = "刷卡";
            this.htRadioButtonInType10.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownInNum
            // 
            this.htNumericUpDownInNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownInNum.Location = new System.Drawing.Point(105, 43);
            this.htNumericUpDownInNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownInNum.Name = "htNumericUpDownInNum";
            this.htNumericUpDownInNum.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownInNum.TabIndex = 69;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(27, 48);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 68;
            this.htLabel5.Text = "次数";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(73, 87);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(165, 21);
            this.htDateTimePickerEndDay.TabIndex = 66;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(14, 91);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 67;
            this.htLabel2.Text = "截止时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(73, 55);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(165, 21);
            this.htDateTimePickerStartDay.TabIndex = 64;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(14, 59);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 65;
            this.htLabel4.Text = "起始时间";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(255, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 522);
            this.htLabel1.TabIndex = 63;
            // 
            // htLabel3
            // 
            this.htLabel3.BackColor = System.Drawing.Color.Black;
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(1, 522);
            this.htLabel3.TabIndex = 62;
            // 
            // htPanel22
            // 
            this.htPanel22.AutoScroll = true;
            this.htPanel22.BackColor = System.Drawing.Color.Transparent;
            this.htPanel22.Controls.Add(this.htButtonNormalSelectVenue);
            this.htPanel22.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel22.HTBGAlpha = ((byte)(0));
            this.htPanel22.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTFrameWidth = 3;
            this.htPanel22.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel22.HTShowFrame = false;
            this.htPanel22.Location = new System.Drawing.Point(769, 0);
            this.htPanel22.Name = "htPanel22";
            this.htPanel22.Size = new System.Drawing.Size(90, 37);
            this.htPanel22.TabIndex = 86;
            // 
            // htButtonNormalSelectVenue
            // 
            this.htButtonNormalSelectVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSelectVenue.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSelectVenue.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSelectVenue.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSelectVenue.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSelectVenue.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalSelectVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSelectVenue.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSelectVenue.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSelectVenue.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSelectVenue.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSelectVenue.HTImage = null;
            this.htButtonNormalSelectVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSelectVenue.HTShowFrame = true;
            this.htButtonNormalSelectVenue.HTShowImage = true;
            this.htButtonNormalSelectVenue.HTShowSelect = false;
            this.htButtonNormalSelectVenue.HTShowText = true;
            this.htButtonNormalSelectVenue.HTSysID = "";
            this.htButtonNormalSelectVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.右边;
            this.htButtonNormalSelectVenue.HTTextDiffImage = 5;
            this.htButtonNormalSelectVenue.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSelectVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSelectVenue.Name = "htButtonNormalSelectVenue";
            this.htButtonNormalSelectVenue.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSelectVenue.TabIndex = 3;
            this.htButtonNormalSelectVenue.Text = "选择场馆";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(859, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(40, 37);
            this.htPanel3.TabIndex = 85;
            // 
            // htButtonNormalGrant
            // 
            this.htButtonNormalGrant.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGrant.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htButtonNormalGrant.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGrant.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalGrant.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalGrant.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalGrant.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalGrant.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGrant.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGrant.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGrant.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGrant.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGrant.HTImage = null;
            this.htButtonNormalGrant.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGrant.HTShowFrame = true;
            this.htButtonNormalGrant.HTShowImage = true;
            this.htButtonNormalGrant.HTShowSelect = false;
            this.htButtonNormalGrant.HTShowText = true;
            this.htButtonNormalGrant.HTSysID = "";
            this.htButtonNormalGrant.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.右边;
            this.htButtonNormalGrant.HTTextDiffImage = 5;
            this.htButtonNormalGrant.Location = new System.Drawing.Point(555, 363);
            this.htButtonNormalGrant.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGrant.Name = "htButtonNormalGrant";
            this.htButtonNormalGrant.Size = new System.Drawing.Size(150, 61);
            this.htButtonNormalGrant.TabIndex = 222;
            this.htButtonNormalGrant.Text = "授  权";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.ForeColor = System.Drawing.Color.Blue;
            this.htLabel7.Location = new System.Drawing.Point(457, 64);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(69, 20);
            this.htLabel7.TabIndex = 220;
            this.htLabel7.Text = "请刷卡";
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardNo.ForeColor = System.Drawing.Color.Blue;
            this.htTextBoxCardNo.Location = new System.Drawing.Point(532, 59);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new System.Drawing.Size(222, 30);
            this.htTextBoxCardNo.TabIndex = 221;
            // 
            // htRadioButtonItemType10
            // 
            this.htRadioButtonItemType10.AutoSize = true;
            this.htRadioButtonItemType10.Checked = true;
            this.htRadioButtonItemType10.Enabled = false;
            this.htRadioButtonItemType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonItemType10.Location = new System.Drawing.Point(459, 145);
            this.htRadioButtonItemType10.Name = "htRadioButtonItemType10";
            this.htRadioButtonItemType10.Size = new System.Drawing.Size(87, 24);
            this.htRadioButtonItemType10.TabIndex = 223;
            this.htRadioButtonItemType10.TabStop = true;
            this.htRadioButtonItemType10.Text = "会员卡";
            this.htRadioButtonItemType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonItemType20
            // 
            this.htRadioButtonItemType20.AutoSize = true;
            this.htRadioButtonItemType20.Enabled = false;
            this.htRadioButtonItemType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonItemType20.Location = new System.Drawing.Point(583, 145);
            this.htRadioButtonItemType20.Name = "htRadioButtonItemType20";
            this.htRadioButtonItemType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonItemType20.TabIndex = 224;
            this.htRadioButtonItemType20.Text = "手牌";
            this.htRadioButtonItemType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonItemType30
            // 
            this.htRadioButtonItemType30.AutoSize = true;
            this.htRadioButtonItemType30.Enabled = false;
            this.htRadioButtonItemType30.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonItemType30.Location = new System.Drawing.Point(687, 145);
            this.htRadioButtonItemType30.Name = "htRadioButtonItemType30";
            this.htRadioButtonItemType30.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonItemType30.TabIndex = 225;
            this.htRadioButtonItemType30.Text = "门票";
            this.htRadioButtonItemType30.UseVisualStyleBackColor = true;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Enabled = false;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel8.ForeColor = System.Drawing.Color.Blue;
            this.htLabel8.Location = new System.Drawing.Point(451, 255);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(56, 16);
            this.htLabel8.TabIndex = 226;
            this.htLabel8.Text = "描述一";
            // 
            // htTextBoxItemDesp1
            // 
            this.htTextBoxItemDesp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxItemDesp1.Enabled = false;
            this.htTextBoxItemDesp1.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxItemDesp1.ForeColor = System.Drawing.Color.Blue;
            this.htTextBoxItemDesp1.Location = new System.Drawing.Point(513, 250);
            this.htTextBoxItemDesp1.Name = "htTextBoxItemDesp1";
            this.htTextBoxItemDesp1.Size = new System.Drawing.Size(241, 26);
            this.htTextBoxItemDesp1.TabIndex = 227;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Enabled = false;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel9.ForeColor = System.Drawing.Color.Blue;
            this.htLabel9.Location = new System.Drawing.Point(451, 296);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(56, 16);
            this.htLabel9.TabIndex = 228;
            this.htLabel9.Text = "描述二";
            // 
            // htTextBoxItemDesp2
            // 
            this.htTextBoxItemDesp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxItemDesp2.Enabled = false;
            this.htTextBoxItemDesp2.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxItemDesp2.ForeColor = System.Drawing.Color.Blue;
            this.htTextBoxItemDesp2.Location = new System.Drawing.Point(513, 291);
            this.htTextBoxItemDesp2.Name = "htTextBoxItemDesp2";
            this.htTextBoxItemDesp2.Size = new System.Drawing.Size(241, 26);
            this.htTextBoxItemDesp2.TabIndex = 229;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Enabled = false;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(451, 210);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(56, 16);
            this.htLabel10.TabIndex = 230;
            this.htLabel10.Text = "项目号";
            // 
            // htTextBoxItemNo
            // 
            this.htTextBoxItemNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxItemNo.Enabled = false;
            this.htTextBoxItemNo.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxItemNo.ForeColor = System.Drawing.Color.Blue;
            this.htTextBoxItemNo.Location = new System.Drawing.Point(513, 205);
            this.htTextBoxItemNo.Name = "htTextBoxItemNo";
            this.htTextBoxItemNo.Size = new System.Drawing.Size(241, 26);
            this.htTextBoxItemNo.TabIndex = 231;
            // 
            // HTFrmSptVenueGrant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueGrant";
            this.Size = new System.Drawing.Size(899, 560);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.htPanelVenueType.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htGroupBox2.ResumeLayout(false);
            this.htGroupBox2.PerformLayout();
            this.htNumericUpDownOutNum.EndInit();
            this.htGroupBox1.ResumeLayout(false);
            this.htGroupBox1.PerformLayout();
            this.htNumericUpDownInNum.EndInit();
            this.htPanel22.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        #endregion

    }
}
