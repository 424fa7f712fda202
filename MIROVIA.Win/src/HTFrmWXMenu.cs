/*
 * Edits a platform menu laid out as three columns, each with a top-level slot and five sub-slots,
 * all held as records in one in-memory list. Each slot is a button whose Tag string gives its
 * index. A button click changes which index the three editors work on. Each editor writes its
 * value back to the record at that index when it loses focus, and creates the record the first
 * time something other than the default is entered. Save sends every record in the list to the
 * data layer. Upload turns the same list into the Senparc menu objects and submits it with the
 * configured app id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using Senparc.Weixin.MP.CommonAPIs;
using Senparc.Weixin.MP.Entities.Menu;

namespace MIROVIA.Win
{
    /// <summary>
    /// Editor for the three top-level menus (10, 20, 30) and their five sub-items each. Edits go
    /// into _listModel as the editors lose focus, Save writes the list to the database, and Upload
    /// sends it to the platform.
    /// </summary>
    public class HTFrmWXMenu : HTBaseWin03
    {
        /// <summary>
        /// The only working copy of the records. QueryData replaces it and the setters add to it.
        /// Lookups by MenuIndex use FirstOrDefault, so if two records share an index only the first
        /// is shown or edited, while SaveData still saves both.
        /// </summary>
        private List<WXMenuInfo> _listModel;
        /// <summary>
        /// Index of the item being edited; it stays 0 until QueryData selects item 10.
        /// </summary>
        private int nMenuIndex = 0;
        /// <summary>
        /// The digits in each button name match the Tag that the designer gives it. In the layout,
        /// x0 sits in the bottom row (y 367) and x5 in the top row (y 75).
        /// </summary>
        private HTButtonNormal htButtonNormal35;
        private HTButtonNormal htButtonNormal25;
        private HTButtonNormal htButtonNormal15;
        private HTButtonNormal htButtonNormal34;
        private HTButtonNormal htButtonNormal24;
        private HTButtonNormal htButtonNormal14;
        private HTButtonNormal htButtonNormal33;
        private HTButtonNormal htButtonNormal23;
        private HTButtonNormal htButtonNormal13;
        private HTButtonNormal htButtonNormal32;
        private HTButtonNormal htButtonNormal22;
        private HTButtonNormal htButtonNormal12;
        private HTButtonNormal htButtonNormal31;
        private HTButtonNormal htButtonNormal21;
        private HTButtonNormal htButtonNormal11;
        private HTButtonNormal htButtonNormal30;
        private HTButtonNormal htButtonNormal20;
        private HTButtonNormal htButtonNormal10;
        private HTComboBox htComboBoxMenuType;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxMenuText;
        private HTLabel htLabel8;
        private HTLabel htLabel1;
        private HTLabel htLabelCurrMenu;
        private HTButtonNormal htButtonNormalUpload;
        private HTButtonNormal htButtonNormalSave;
        private HTTextBox htTextBoxKeyValue;
        /// <summary>
        /// Data layer for the records: QueryData calls GetModelAll and SaveData calls Save once per
        /// record.
        /// </summary>
        private BLLWXMenu _BLLModel = BLLWXMenu.GetInstance();
        /// <summary>
        /// Used once, in OpenWin, to record that the window was opened.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        public HTFrmWXMenu()
        {
            // Must run first, because every control field is null until the designer code creates
            // it, and the handler wiring below would throw otherwise.
            InitializeComponent();

            this.htButtonNormalSave.Click += new EventHandler(this.HtButtonNormalSave_Click);
            this.htButtonNormalUpload.Click += new EventHandler(this.HtButtonNormalUpload_Click);

            // All eighteen slot buttons share one handler. The clicked button is told apart only
            // by its Tag, so a new slot button needs a numeric Tag as well as this wiring.
            this.htButtonNormal10.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal11.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal12.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal13.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal14.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal15.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal20.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal21.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal22.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal23.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal24.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal25.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal30.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal31.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal32.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal33.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal34.Click += new EventHandler(this.HtButtonNormalMenu_Click);
            this.htButtonNormal35.Click += new EventHandler(this.HtButtonNormalMenu_Click);

            // Values are written on LostFocus, not on every keystroke. A pending edit reaches
            // _listModel only when focus leaves the editor, which SetMenuInfo forces before
            // switching items.
            this.htComboBoxMenuType.LostFocus += new EventHandler(this.HtComboBoxMenuType_LostFocus);
            this.htTextBoxMenuText.LostFocus += new EventHandler(this.HtTextBoxMenuText_LostFocus);
            this.htTextBoxKeyValue.LostFocus += new EventHandler(this.HtTextBoxKeyValue_LostFocus);

            // InitWin must come before OpenWin. OpenWin ends in SetMenuInfo, which may set
            // SelectedIndex to 0 and compare SelectedValue, and that needs the combo already bound
            // to its entries.
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
            // Builds one entry per HTWXMenuType member. The entry order sets which type sits at
            // index 0, and SetMenuType and SetMenuInfo treat index 0 as the empty default.
            List<DictionaryEntry> listEntry = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTWXMenuType));

            // DisplayMember and ValueMember are set before DataSource so the bound list uses them
            // at once. Key is the text shown, and Value is what SelectedValue returns and MenuType
            // is compared with.
            this.htComboBoxMenuType.DisplayMember = "Key";
            this.htComboBoxMenuType.ValueMember = "Value";
            this.htComboBoxMenuType.DataSource = listEntry;
            // DropDownList stops free typing, so SelectedValue always comes from a bound entry and
            // Convert.ToInt32 in SetMenuType gets an enum value.
            this.htComboBoxMenuType.DropDownStyle = ComboBoxStyle.DropDownList;

            // With no entries SelectedIndex is left alone, since setting 0 on an empty list
            // throws.
            if (listEntry.Count > 0)
            {
                this.htComboBoxMenuType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★微信菜单";
            // Written before QueryData, so the open is logged even if the load then fails.
            this._BLLLog.Add(strLog, HTLogType.Open, "");
            this.QueryData();
        }

        /// <summary>
        /// 查询数据、置方案信息
        /// </summary>
        private void QueryData()
        {
            // Clears the previous message with the non-error flag before a new load, so a stale
            // error from an earlier action is not left showing.
            this.WriteMsg("", false);
            string strEx = "";

            try
            {
                // On failure the message is shown and the method returns before the captions are
                // refreshed, so _listModel keeps its previous list.
                this._listModel = this._BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                strEx = ex.Message;
                this.WriteMsg(strEx, true);
                return;
            }

            // Captions are refreshed for all eighteen slots, so slots with no record lose any
            // caption left from an earlier load.
            this.SetButtonMenuInfo(this.htButtonNormal10);
            this.SetButtonMenuInfo(this.htButtonNormal11);
            this.SetButtonMenuInfo(this.htButtonNormal12);
            this.SetButtonMenuInfo(this.htButtonNormal13);
            this.SetButtonMenuInfo(this.htButtonNormal14);
            this.SetButtonMenuInfo(this.htButtonNormal15);

            this.SetButtonMenuInfo(this.htButtonNormal20);
            this.SetButtonMenuInfo(this.htButtonNormal21);
            this.SetButtonMenuInfo(this.htButtonNormal22);
            this.SetButtonMenuInfo(this.htButtonNormal23);
            this.SetButtonMenuInfo(this.htButtonNormal24);
            this.SetButtonMenuInfo(this.htButtonNormal25);

            this.SetButtonMenuInfo(this.htButtonNormal30);
            this.SetButtonMenuInfo(this.htButtonNormal31);
            this.SetButtonMenuInfo(this.htButtonNormal32);
            this.SetButtonMenuInfo(this.htButtonNormal33);
            this.SetButtonMenuInfo(this.htButtonNormal34);
            this.SetButtonMenuInfo(this.htButtonNormal35);

            // After the captions are filled, editing starts on top-level item 10. This also
            // commits any pending edit through the focus change in SetMenuInfo.
            this.SetMenuInfo(this.htButtonNormal10);
        }

        /// <summary>
        /// 获取按钮菜单
        /// </summary>
        /// <param name="nMenuIndex"></param>
        /// <returns></returns>
        private HTButtonNormal GetButtonMenu(int nMenuIndex)
        {
            // Stays null for any index that is not one of the eighteen slot tags. SetMenuText
            // checks for this.
            HTButtonNormal btnMenu = null;

            // The cases mirror the Tag values set in InitializeComponent. A new slot needs a case
            // here as well as a Tag and a Click hookup.
            switch (nMenuIndex)
            {
                case 10:
                    btnMenu = this.htButtonNormal10;
                    break;
                case 11:
                    btnMenu = this.htButtonNormal11;
                    break;
                case 12:
                    btnMenu = this.htButtonNormal12;
                    break;
                case 13:
                    btnMenu = this.htButtonNormal13;
                    break;
                case 14:
                    btnMenu = this.htButtonNormal14;
                    break;
                case 15:
                    btnMenu = this.htButtonNormal15;
                    break;
                case 20:
                    btnMenu = this.htButtonNormal20;
                    break;
                case 21:
                    btnMenu = this.htButtonNormal21;
                    break;
                case 22:
                    btnMenu = this.htButtonNormal22;
                    break;
                case 23:
                    btnMenu = this.htButtonNormal23;
                    break;
                case 24:
                    btnMenu = this.htButtonNormal24;
                    break;
                case 25:
                    btnMenu = this.htButtonNormal25;
                    break;
                case 30:
                    btnMenu = this.htButtonNormal30;
                    break;
                case 31:
                    btnMenu = this.htButtonNormal31;
                    break;
                case 32:
                    btnMenu = this.htButtonNormal32;
                    break;
                case 33:
                    btnMenu = this.htButtonNormal33;
                    break;
                case 34:
                    btnMenu = this.htButtonNormal34;
                    break;
                case 35:
                    btnMenu = this.htButtonNormal35;
                    break;
            }

            return btnMenu;
        }

        /// <summary>
        /// 获取菜单
        /// </summary>
        /// <param name="nMenuIndex"></param>
        /// <returns></returns>
        private WXMenuInfo GetMenu(int nMenuIndex)
        {
            // Returns null when no record has the index. Only UploadData calls this overload. The
            // other GetMenu takes a record and builds a platform button.
            return this._listModel.FirstOrDefault(a => a.MenuIndex == nMenuIndex);
        }

        /// <summary>
        /// 设置按钮菜单
        /// </summary>
        /// <param name="btnMenu"></param>
        private void SetButtonMenuInfo(HTButtonNormal btnMenu)
        {
            // Tag holds the designer strings "10" to "35". The tens digit is the column and the
            // units digit is 0 for the top-level item or 1 to 5 for its sub-items, e.g. "23" is
            // the third sub-item of the second menu.
            int nIndex = Convert.ToInt32(btnMenu.Tag);
            // Same lookup as GetMenu(int), written inline.
            WXMenuInfo model = this._listModel.FirstOrDefault(a => a.MenuIndex == nIndex);

            if (model == null)
            {
                // Clears the designer placeholder caption so empty slots show blank.
                btnMenu.Text = "";
                return;
            }

            btnMenu.Text = model.MenuText;
        }

        /// <summary>
        /// 设置菜单
        /// </summary>
        /// <param name="btnMenu"></param>
        private void SetMenuInfo(HTButtonNormal btnMenu)
        {
            // Focus moves to the save button and then to the chosen menu button before nMenuIndex
            // changes. Whichever edit box had focus then runs its LostFocus handler against the
            // item being left. If these two lines moved below the index change, the pending title,
            // type or value would be written into the newly chosen item instead.
            this.htButtonNormalSave.Focus();
            btnMenu.Focus();

            // Convert.ToInt32 parses the Tag string. For example, Tag "31" makes nMenuIndex 31 and
            // the label reads "菜单 31".
            this.nMenuIndex = Convert.ToInt32(btnMenu.Tag);
            this.htLabelCurrMenu.Text = "菜单 " + this.nMenuIndex.ToString();

            WXMenuInfo model = this._listModel.FirstOrDefault(a => a.MenuIndex == nMenuIndex);

            if (model == null)
            {
                // An empty slot shows the same defaults that SetKeyValue, SetMenuType and
                // SetMenuText treat as "nothing entered".
                this.htComboBoxMenuType.SelectedIndex = 0;
                this.htTextBoxKeyValue.Text = "";
                this.htTextBoxMenuText.Text = "";
                return;
            }

            // Matched against the Value member of the bound entries, the same integer SetMenuType
            // stores in MenuType.
            this.htComboBoxMenuType.SelectedValue = model.MenuType;
            this.htTextBoxKeyValue.Text = model.KeyValue;
            this.htTextBoxMenuText.Text = model.MenuText;
        }

        /// <summary>
        /// 从模型获取菜单
        /// </summary>
        /// <param name="model"></param>
        private Senparc.Weixin.MP.MenuFull_RootButton GetMenu(WXMenuInfo model)
        {
            Senparc.Weixin.MP.MenuFull_RootButton btnMenu = null;

            btnMenu = new Senparc.Weixin.MP.MenuFull_RootButton();
            // The caption typed in the title box becomes the platform button name unchanged,
            // including an empty string.
            btnMenu.name = model.MenuText;

            // Only 打开页面 sends the value as url ("view"). Every other listed type sends it as key.
            // A MenuType outside these branches leaves type unset.
            if (model.MenuType == Convert.ToInt32(HTWXMenuType.点击发送服务内容))
            {
                // Only 打开页面 fills url; each other branch fills key with the same KeyValue and
                // differs only in the platform type string.
                btnMenu.type = "click";
                btnMenu.key = model.KeyValue;
            }
            else if (model.MenuType == Convert.ToInt32(HTWXMenuType.打开页面))
            {
                btnMenu.type = "view";
                btnMenu.url = model.KeyValue;
            }
            else if (model.MenuType == Convert.ToInt32(HTWXMenuType.扫码发送编码))
            {
                btnMenu.type = "scancode_push";
                btnMenu.key = model.KeyValue;
            }
            else if (model.MenuType == Convert.ToInt32(HTWXMenuType.扫码发送编码并等待结果))
            {
                btnMenu.type = "scancode_waitmsg";
                btnMenu.key = model.KeyValue;
            }
            else if (model.MenuType == Convert.ToInt32(HTWXMenuType.系统拍照并上传))
            {
                btnMenu.type = "pic_sysphoto";
                btnMenu.key = model.KeyValue;
            }
            else if (model.MenuType == Convert.ToInt32(HTWXMenuType.拍照或者从相册中选择图片))
            {
                btnMenu.type = "pic_photo_or_album";
                btnMenu.key = model.KeyValue;
            }
            else if (model.MenuType == Convert.ToInt32(HTWXMenuType.从微信相册查看图片))
            {
                btnMenu.type = "pic_weixin";
                btnMenu.key = model.KeyValue;
            }
            else if (model.MenuType == Convert.ToInt32(HTWXMenuType.选择地理位置))
            {
                btnMenu.type = "location_select";
                btnMenu.key = model.KeyValue;
            }

            // sub_button is not set here. UploadData adds it only to the top-level buttons built
            // from 10, 20 and 30, so sub-items carry no nested list.
            return btnMenu;
        }

        /// <summary>
        /// 新建菜单
        /// </summary>
        /// <returns></returns>
        private WXMenuInfo NewMenu()
        {
            // Creates the record for the current nMenuIndex and adds it to _listModel, which Save
            // and Upload both read. Guid.Parse throws FormatException when gsWeiXinService is not
            // a GUID, and then no record is added.
            WXMenuInfo model = new WXMenuInfo();

            // Each new record gets a fresh SysID and the current time. Nothing here checks whether
            // a record for the same index already exists, so callers look it up first.
            model.SysID = Guid.NewGuid();
            model.RowUDTime = DateTime.Now;
            model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);

            model.Service = Guid.Parse(HTGlobalInfo.gsWeiXinService);
            model.WXID = HTGlobalInfo.gsWeiXinWXID;
            model.WXNo = HTGlobalInfo.gsWeiXinWXNo;
            model.WXName = HTGlobalInfo.gsWeiXinWXName;
            // Takes whichever index is current. While nMenuIndex is still 0, a record would get
            // MenuIndex 0, which no button shows and UploadData never reads.
            model.MenuIndex = this.nMenuIndex;
            model.MenuText = "";
            // A record first created from the title or value box keeps this type until the type
            // combo loses focus with another selection.
            model.MenuType = Convert.ToInt32(HTWXMenuType.点击发送服务内容);
            model.KeyValue = "";

            // Creator and modifier are both set only here. The three setters change only the
            // edited field, so loaded records keep their stored ModifyBy and ModifyDay.
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            // Appended to the end of the list, so later lookups for this index find it, and
            // SaveData and UploadData include it.
            this._listModel.Add(model);

            return model;
        }

        /// <summary>
        /// 设置关键词
        /// </summary>
        private void SetKeyValue()
        {
            WXMenuInfo model = this._listModel.FirstOrDefault(a => a.MenuIndex == this.nMenuIndex);

            // A record is created only when the box holds text, so tabbing through an empty slot
            // adds no row. Once created, clearing the box keeps the record with an empty value.
            if (model == null)
            {
                if (this.htTextBoxKeyValue.Text == "")
                {
                    return;
                }

                model = this.NewMenu();
            }

            // Overwrites the stored value with the box text, including an empty string when the
            // box was cleared on an existing record.
            model.KeyValue = this.htTextBoxKeyValue.Text;
        }

        /// <summary>
        /// 设置菜单类型
        /// </summary>
        private void SetMenuType()
        {
            WXMenuInfo model = this._listModel.FirstOrDefault(a => a.MenuIndex == this.nMenuIndex);

            // Index 0 is what SetMenuInfo shows for an empty slot, so leaving it unchanged creates
            // no record.
            if (model == null)
            {
                if (this.htComboBoxMenuType.SelectedIndex == 0)
                {
                    return;
                }

                model = this.NewMenu();
            }

            // Stores the Value member of the selected entry as an int. On an existing record this
            // runs even at index 0, so choosing the first type is saved.
            model.MenuType = Convert.ToInt32(htComboBoxMenuType.SelectedValue);
        }

        /// <summary>
        /// 设置菜单名称
        /// </summary>
        private void SetMenuText()
        {
            WXMenuInfo model = this._listModel.FirstOrDefault(a => a.MenuIndex == this.nMenuIndex);

            // Same rule as the value box: an empty title on an empty slot adds nothing.
            if (model == null)
            {
                if (this.htTextBoxMenuText.Text == "")
                {
                    return;
                }

                model = this.NewMenu();
            }

            model.MenuText = this.htTextBoxMenuText.Text;

            // Keeps the button caption in step with the title, repainting only when it differs.
            HTButtonNormal btnMenu = GetButtonMenu(this.nMenuIndex);

            // GetButtonMenu returns null for any index other than the eighteen tags.
            if (btnMenu != null)
            {
                if (btnMenu.Text != model.MenuText)
                {
                    btnMenu.Text = model.MenuText;
                    // Refresh repaints the button at once instead of waiting for the next paint
                    // message.
                    btnMenu.Refresh();
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveData()
        {
            // Clears any earlier message before the loop so the final text reflects only this
            // save.
            this.WriteMsg("", false);

            try
            {
                // Every record in the list is saved, including ones loaded and never changed. An
                // exception stops the loop, so records before it stay saved and later ones are
                // not.
                foreach (WXMenuInfo model in this._listModel)
                {
                    // Records are saved in list order, which is load order followed by records
                    // added by NewMenu.
                    this._BLLModel.Save(model);
                }
            }
            catch (Exception ex)
            {
                this.WriteMsg(ex.Message, true);
                return;
            }

            // Shown only when every record was saved without an exception.
            this.WriteMsg("保存成功", false);
        }

        /// <summary>
        /// 上传
        /// </summary>
        private void UploadData()
        {
            // The request is built from the in-memory list, not the database, so edits not yet
            // saved are uploaded as well.
            Senparc.Weixin.MP.GetMenuResultFull menuRet = new Senparc.Weixin.MP.GetMenuResultFull();
            // The root list starts empty. If none of 10, 20 or 30 has a record, an empty button
            // list is still sent to the platform.
            menuRet.menu = new Senparc.Weixin.MP.MenuFull_ButtonGroup();
            menuRet.menu.button = new List<Senparc.Weixin.MP.MenuFull_RootButton>();

            // These variables are reused for every group; model is overwritten by each lookup, so
            // its value after a loop is the last sub-slot checked.
            Senparc.Weixin.MP.MenuFull_RootButton btnMenu1 = null;
            Senparc.Weixin.MP.MenuFull_RootButton btnMenu2 = null;
            WXMenuInfo model = null;

            // A group is uploaded only when its top-level item (10, 20 or 30) has a record.
            // Sub-items 11 to 15 under a missing top item are skipped even when they have records.
            // Groups keep the order 10, 20, 30.
            model = GetMenu(10);
            if (model != null)
            {
                btnMenu1 = GetMenu(model);
                // sub_button is always set, so a top-level item with no sub-records is sent with
                // an empty list.
                btnMenu1.sub_button = new List<Senparc.Weixin.MP.MenuFull_RootButton>();

                // Sub-items are read from 15 down to 11 because on screen 15 sits at the top of
                // each column and 11 just above the top-level button, so the uploaded list follows
                // the screen from top to bottom.
                for (int i = 15; i > 10; i--)
                {
                    model = GetMenu(i);
                    if (model != null)
                    {
                        btnMenu2 = GetMenu(model);
                        btnMenu1.sub_button.Add(btnMenu2);
                    }
                }

                // Added after its sub-items are collected, so groups appear in the order 10, 20,
                // 30 and absent groups leave no gap.
                menuRet.menu.button.Add(btnMenu1);
            }

            // Same steps for the second column, with sub-items 25 down to 21.
            model = GetMenu(20);
            if (model != null)
            {
                btnMenu1 = GetMenu(model);
                btnMenu1.sub_button = new List<Senparc.Weixin.MP.MenuFull_RootButton>();

                for (int i = 25; i > 20; i--)
                {
                    model = GetMenu(i);
                    if (model != null)
                    {
                        btnMenu2 = GetMenu(model);
                        btnMenu1.sub_button.Add(btnMenu2);
                    }
                }

                menuRet.menu.button.Add(btnMenu1);
            }

            // Same steps for the third column, with sub-items 35 down to 31.
            model = GetMenu(30);
            if (model != null)
            {
                btnMenu1 = GetMenu(model);
                btnMenu1.sub_button = new List<Senparc.Weixin.MP.MenuFull_RootButton>();

                for (int i = 35; i > 30; i--)
                {
                    model = GetMenu(i);
                    if (model != null)
                    {
                        btnMenu2 = GetMenu(model);
                        btnMenu1.sub_button.Add(btnMenu2);
                    }
                }

                menuRet.menu.button.Add(btnMenu1);
            }

            //执行
            try
            {
                // The library converts the full menu result into an IButtonGroupBase, using a new
                // ButtonGroup as the target that CreateMenu accepts.
                IButtonGroupBase menuData = Senparc.Weixin.MP.CommonAPIs.CommonApi.GetMenuFromJsonResult(menuRet, new ButtonGroup()).menu;

                // The third argument is a request timeout of 10000 ms.
                var result = CommonApi.CreateMenu(HTGlobalInfo.gsWeiXinAppID, menuData, 10000);

                // errcode and errmsg are shown as returned; errcode 0 means the platform accepted the
                // menu.
                this.WriteMsg(result.errcode + "[" + result.errmsg + "]", false);
            }
            catch (Exception ex)
            {
                // Exceptions from the conversion or the request are shown with the error flag. A
                // platform error code that comes back without an exception goes through the
                // non-error path above.
                this.WriteMsg(ex.Message, true);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the reload, which also moves editing back to item
            // 10.
            base.RefreshWin();
            // Reloading replaces _listModel, so edits not yet saved are discarded.
            this.QueryData();
        }

        private void HtTextBoxKeyValue_LostFocus(object sender, EventArgs e)
        {
            // Commits the value box against the current nMenuIndex. That is why SetMenuInfo moves
            // focus before it changes the index.
            SetKeyValue();
        }

        private void HtTextBoxMenuText_LostFocus(object sender, EventArgs e)
        {
            // Commits the title and also updates the caption of the matching slot button.
            SetMenuText();
        }

        private void HtComboBoxMenuType_LostFocus(object sender, EventArgs e)
        {
            // Commits the type selection. It creates a record only when a type other than index 0
            // is chosen on an empty slot.
            SetMenuType();
        }

        private void HtButtonNormalMenu_Click(object sender, System.EventArgs e)
        {
            // All eighteen slot buttons route here. The type check only guards the cast;
            // SetMenuInfo reads the index from the Tag.
            if (sender is HTButtonNormal)
            {
                HTButtonNormal btnMenu = (HTButtonNormal)sender;

                // Selecting a slot first commits whatever editor had focus to the old slot, then
                // loads the new slot into the editors.
                this.SetMenuInfo(btnMenu);
            }
        }

        private void HtButtonNormalUpload_Click(object sender, EventArgs e)
        {
            this.UploadData();
        }

        private void HtButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Saves _listModel as it stands. An edit still in a focused editor is included only if
            // focus has already moved off that editor.
            this.SaveData();
        }

        #region InitializeComponent()
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when the call comes from Dispose and not from a
            // finalizer, and only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormal10 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal20 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal30 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal31 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal21 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal11 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal32 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal22 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal12 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal33 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal23 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal13 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal34 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal24 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal14 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal35 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal25 = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormal15 = new MIROVIA.Controls.HTButtonNormal();
            this.htComboBoxMenuType = new MIROVIA.Controls.HTComboBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxMenuText = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrMenu = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalUpload = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxKeyValue = new MIROVIA.Controls.HTTextBox();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1073, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htTextBoxKeyValue);
            this.htPanelMain.Controls.Add(this.htButtonNormalUpload);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Controls.Add(this.htLabelCurrMenu);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htTextBoxMenuText);
            this.htPanelMain.Controls.Add(this.htLabel8);
            this.htPanelMain.Controls.Add(this.htComboBoxMenuType);
            this.htPanelMain.Controls.Add(this.htLabel4);
            this.htPanelMain.Controls.Add(this.htButtonNormal35);
            this.htPanelMain.Controls.Add(this.htButtonNormal25);
            this.htPanelMain.Controls.Add(this.htButtonNormal15);
            this.htPanelMain.Controls.Add(this.htButtonNormal34);
            this.htPanelMain.Controls.Add(this.htButtonNormal24);
            this.htPanelMain.Controls.Add(this.htButtonNormal14);
            this.htPanelMain.Controls.Add(this.htButtonNormal33);
            this.htPanelMain.Controls.Add(this.htButtonNormal23);
            this.htPanelMain.Controls.Add(this.htButtonNormal13);
            this.htPanelMain.Controls.Add(this.htButtonNormal32);
            this.htPanelMain.Controls.Add(this.htButtonNormal22);
            this.htPanelMain.Controls.Add(this.htButtonNormal12);
            this.htPanelMain.Controls.Add(this.htButtonNormal31);
            this.htPanelMain.Controls.Add(this.htButtonNormal21);
            this.htPanelMain.Controls.Add(this.htButtonNormal11);
            this.htPanelMain.Controls.Add(this.htButtonNormal30);
            this.htPanelMain.Controls.Add(this.htButtonNormal20);
            this.htPanelMain.Controls.Add(this.htButtonNormal10);
            this.htPanelMain.Size = new System.Drawing.Size(1073, 681);
            // 
            // htButtonNormal10
            // 
            this.htButtonNormal10.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal10.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal10.HTAlphaMouse = 140;
            this.htButtonNormal10.HTAlphaNormal = 180;
            this.htButtonNormal10.HTAlphaSelect = 48;
            this.htButtonNormal10.HTAlphaSelectMouse = 80;
            this.htButtonNormal10.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal10.HTColorMouse = System.Drawing.Color.LightSeaGreen;
            this.htButtonNormal10.HTColorNormal = System.Drawing.Color.LightSeaGreen;
            this.htButtonNormal10.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal10.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal10.HTImage = null;
            this.htButtonNormal10.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal10.HTShowFrame = true;
            this.htButtonNormal10.HTShowImage = true;
            this.htButtonNormal10.HTShowSelect = false;
            this.htButtonNormal10.HTShowText = true;
            this.htButtonNormal10.HTSysID = "";
            this.htButtonNormal10.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal10.HTTextDiffImage = 5;
            this.htButtonNormal10.Location = new System.Drawing.Point(115, 367);
            this.htButtonNormal10.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal10.Name = "htButtonNormal10";
            this.htButtonNormal10.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal10.TabIndex = 5;
            this.htButtonNormal10.TabStop = false;
            this.htButtonNormal10.Tag = "10";
            this.htButtonNormal10.Text = "菜单";
            // 
            // htButtonNormal20
            // 
            this.htButtonNormal20.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal20.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal20.HTAlphaMouse = 140;
            this.htButtonNormal20.HTAlphaNormal = 180;
            this.htButtonNormal20.HTAlphaSelect = 48;
            this.htButtonNormal20.HTAlphaSelectMouse = 80;
            this.htButtonNormal20.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal20.HTColorMouse = System.Drawing.Color.LightSeaGreen;
            this.htButtonNormal20.HTColorNormal = System.Drawing.Color.LightSeaGreen;
            this.htButtonNormal20.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal20.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal20.HTImage = null;
            this.htButtonNormal20.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal20.HTShowFrame = true;
            this.htButtonNormal20.HTShowImage = true;
            this.htButtonNormal20.HTShowSelect = false;
            this.htButtonNormal20.HTShowText = true;
            this.htButtonNormal20.HTSysID = "";
            this.htButtonNormal20.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal20.HTTextDiffImage = 5;
            this.htButtonNormal20.Location = new System.Drawing.Point(246, 367);
            this.htButtonNormal20.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal20.Name = "htButtonNormal20";
            this.htButtonNormal20.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal20.TabIndex = 6;
            this.htButtonNormal20.TabStop = false;
            this.htButtonNormal20.Tag = "20";
            this.htButtonNormal20.Text = "菜单";
            // 
            // htButtonNormal30
            // 
            this.htButtonNormal30.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal30.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal30.HTAlphaMouse = 140;
            this.htButtonNormal30.HTAlphaNormal = 180;
            this.htButtonNormal30.HTAlphaSelect = 48;
            this.htButtonNormal30.HTAlphaSelectMouse = 80;
            this.htButtonNormal30.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal30.HTColorMouse = System.Drawing.Color.LightSeaGreen;
            this.htButtonNormal30.HTColorNormal = System.Drawing.Color.LightSeaGreen;
            this.htButtonNormal30.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal30.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal30.HTImage = null;
            this.htButtonNormal30.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal30.HTShowFrame = true;
            this.htButtonNormal30.HTShowImage = true;
            this.htButtonNormal30.HTShowSelect = false;
            this.htButtonNormal30.HTShowText = true;
            this.htButtonNormal30.HTSysID = "";
            this.htButtonNormal30.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal30.HTTextDiffImage = 5;
            this.htButtonNormal30.Location = new System.Drawing.Point(379, 367);
            this.htButtonNormal30.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal30.Name = "htButtonNormal30";
            this.htButtonNormal30.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal30.TabIndex = 7;
            this.htButtonNormal30.TabStop = false;
            this.htButtonNormal30.Tag = "30";
            this.htButtonNormal30.Text = "菜单";
            // 
            // htButtonNormal31
            // 
            this.htButtonNormal31.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal31.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal31.HTAlphaMouse = 140;
            this.htButtonNormal31.HTAlphaNormal = 180;
            this.htButtonNormal31.HTAlphaSelect = 48;
            this.htButtonNormal31.HTAlphaSelectMouse = 80;
            this.htButtonNormal31.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal31.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal31.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal31.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal31.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal31.HTImage = null;
            this.htButtonNormal31.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal31.HTShowFrame = true;
            this.htButtonNormal31.HTShowImage = true;
            this.htButtonNormal31.HTShowSelect = false;
            this.htButtonNormal31.HTShowText = true;
            this.htButtonNormal31.HTSysID = "";
            this.htButtonNormal31.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal31.HTTextDiffImage = 5;
            this.htButtonNormal31.Location = new System.Drawing.Point(379, 310);
            this.htButtonNormal31.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal31.Name = "htButtonNormal31";
            this.htButtonNormal31.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal31.TabIndex = 10;
            this.htButtonNormal31.TabStop = false;
            this.htButtonNormal31.Tag = "31";
            this.htButtonNormal31.Text = "菜单";
            // 
            // htButtonNormal21
            // 
            this.htButtonNormal21.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal21.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal21.HTAlphaMouse = 140;
            this.htButtonNormal21.HTAlphaNormal = 180;
            this.htButtonNormal21.HTAlphaSelect = 48;
            this.htButtonNormal21.HTAlphaSelectMouse = 80;
            this.htButtonNormal21.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal21.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal21.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal21.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal21.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal21.HTImage = null;
            this.htButtonNormal21.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal21.HTShowFrame = true;
            this.htButtonNormal21.HTShowImage = true;
            this.htButtonNormal21.HTShowSelect = false;
            this.htButtonNormal21.HTShowText = true;
            this.htButtonNormal21.HTSysID = "";
            this.htButtonNormal21.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal21.HTTextDiffImage = 5;
            this.htButtonNormal21.Location = new System.Drawing.Point(246, 310);
            this.htButtonNormal21.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal21.Name = "htButtonNormal21";
            this.htButtonNormal21.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal21.TabIndex = 9;
            this.htButtonNormal21.TabStop = false;
            this.htButtonNormal21.Tag = "21";
            this.htButtonNormal21.Text = "菜单";
            // 
            // htButtonNormal11
            // 
            this.htButtonNormal11.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal11.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal11.HTAlphaMouse = 140;
            this.htButtonNormal11.HTAlphaNormal = 180;
            this.htButtonNormal11.HTAlphaSelect = 48;
            this.htButtonNormal11.HTAlphaSelectMouse = 80;
            this.htButtonNormal11.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal11.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal11.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal11.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal11.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal11.HTImage = null;
            this.htButtonNormal11.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal11.HTShowFrame = true;
            this.htButtonNormal11.HTShowImage = true;
            this.htButtonNormal11.HTShowSelect = false;
            this.htButtonNormal11.HTShowText = true;
            this.htButtonNormal11.HTSysID = "";
            this.htButtonNormal11.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal11.HTTextDiffImage = 5;
            this.htButtonNormal11.Location = new System.Drawing.Point(115, 310);
            this.htButtonNormal11.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal11.Name = "htButtonNormal11";
            this.htButtonNormal11.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal11.TabIndex = 8;
            this.htButtonNormal11.TabStop = false;
            this.htButtonNormal11.Tag = "11";
            this.htButtonNormal11.Text = "菜单";
            // 
            // htButtonNormal32
            // 
            this.htButtonNormal32.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal32.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal32.HTAlphaMouse = 140;
            this.htButtonNormal32.HTAlphaNormal = 180;
            this.htButtonNormal32.HTAlphaSelect = 48;
            this.htButtonNormal32.HTAlphaSelectMouse = 80;
            this.htButtonNormal32.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal32.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal32.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal32.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal32.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal32.HTImage = null;
            this.htButtonNormal32.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal32.HTShowFrame = true;
            this.htButtonNormal32.HTShowImage = true;
            this.htButtonNormal32.HTShowSelect = false;
            this.htButtonNormal32.HTShowText = true;
            this.htButtonNormal32.HTSysID = "";
            this.htButtonNormal32.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal32.HTTextDiffImage = 5;
            this.htButtonNormal32.Location = new System.Drawing.Point(379, 249);
            this.htButtonNormal32.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal32.Name = "htButtonNormal32";
            this.htButtonNormal32.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal32.TabIndex = 13;
            this.htButtonNormal32.TabStop = false;
            this.htButtonNormal32.Tag = "32";
            this.htButtonNormal32.Text = "菜单";
            // 
            // htButtonNormal22
            // 
            this.htButtonNormal22.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal22.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal22.HTAlphaMouse = 140;
            this.htButtonNormal22.HTAlphaNormal = 180;
            this.htButtonNormal22.HTAlphaSelect = 48;
            this.htButtonNormal22.HTAlphaSelectMouse = 80;
            this.htButtonNormal22.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal22.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal22.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal22.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal22.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal22.HTImage = null;
            this.htButtonNormal22.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal22.HTShowFrame = true;
            this.htButtonNormal22.HTShowImage = true;
            this.htButtonNormal22.HTShowSelect = false;
            this.htButtonNormal22.HTShowText = true;
            this.htButtonNormal22.HTSysID = "";
            this.htButtonNormal22.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal22.HTTextDiffImage = 5;
            this.htButtonNormal22.Location = new System.Drawing.Point(246, 249);
            this.htButtonNormal22.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal22.Name = "htButtonNormal22";
            this.htButtonNormal22.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal22.TabIndex = 12;
            this.htButtonNormal22.TabStop = false;
            this.htButtonNormal22.Tag = "22";
            this.htButtonNormal22.Text = "菜单";
            // 
            // htButtonNormal12
            // 
            this.htButtonNormal12.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal12.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal12.HTAlphaMouse = 140;
            this.htButtonNormal12.HTAlphaNormal = 180;
            this.htButtonNormal12.HTAlphaSelect = 48;
            this.htButtonNormal12.HTAlphaSelectMouse = 80;
            this.htButtonNormal12.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal12.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal12.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal12.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal12.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal12.HTImage = null;
            this.htButtonNormal12.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal12.HTShowFrame = true;
            this.htButtonNormal12.HTShowImage = true;
            this.htButtonNormal12.HTShowSelect = false;
            this.htButtonNormal12.HTShowText = true;
            this.htButtonNormal12.HTSysID = "";
            this.htButtonNormal12.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal12.HTTextDiffImage = 5;
            this.htButtonNormal12.Location = new System.Drawing.Point(115, 249);
            this.htButtonNormal12.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal12.Name = "htButtonNormal12";
            this.htButtonNormal12.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal12.TabIndex = 11;
            this.htButtonNormal12.TabStop = false;
            this.htButtonNormal12.Tag = "12";
            this.htButtonNormal12.Text = "菜单";
            // 
            // htButtonNormal33
            // 
            this.htButtonNormal33.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal33.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal33.HTAlphaMouse = 140;
            this.htButtonNormal33.HTAlphaNormal = 180;
            this.htButtonNormal33.HTAlphaSelect = 48;
            this.htButtonNormal33.HTAlphaSelectMouse = 80;
            this.htButtonNormal33.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal33.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal33.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal33.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal33.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal33.HTImage = null;
            this.htButtonNormal33.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal33.HTShowFrame = true;
            this.htButtonNormal33.HTShowImage = true;
            this.htButtonNormal33.HTShowSelect = false;
            this.htButtonNormal33.HTShowText = true;
            this.htButtonNormal33.HTSysID = "";
            this.htButtonNormal33.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal33.HTTextDiffImage = 5;
            this.htButtonNormal33.Location = new System.Drawing.Point(379, 188);
            this.htButtonNormal33.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal33.Name = "htButtonNormal33";
            this.htButtonNormal33.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal33.TabIndex = 16;
            this.htButtonNormal33.TabStop = false;
            this.htButtonNormal33.Tag = "33";
            this.htButtonNormal33.Text = "菜单";
            // 
            // htButtonNormal23
            // 
            this.htButtonNormal23.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal23.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal23.HTAlphaMouse = 140;
            this.htButtonNormal23.HTAlphaNormal = 180;
            this.htButtonNormal23.HTAlphaSelect = 48;
            this.htButtonNormal23.HTAlphaSelectMouse = 80;
            this.htButtonNormal23.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal23.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal23.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal23.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal23.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal23.HTImage = null;
            this.htButtonNormal23.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal23.HTShowFrame = true;
            this.htButtonNormal23.HTShowImage = true;
            this.htButtonNormal23.HTShowSelect = false;
            this.htButtonNormal23.HTShowText = true;
            this.htButtonNormal23.HTSysID = "";
            this.htButtonNormal23.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal23.HTTextDiffImage = 5;
            this.htButtonNormal23.Location = new System.Drawing.Point(246, 188);
            this.htButtonNormal23.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal23.Name = "htButtonNormal23";
            this.htButtonNormal23.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal23.TabIndex = 15;
            this.htButtonNormal23.TabStop = false;
            this.htButtonNormal23.Tag = "23";
            this.htButtonNormal23.Text = "菜单";
            // 
            // htButtonNormal13
            // 
            this.htButtonNormal13.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal13.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal13.HTAlphaMouse = 140;
            this.htButtonNormal13.HTAlphaNormal = 180;
            this.htButtonNormal13.HTAlphaSelect = 48;
            this.htButtonNormal13.HTAlphaSelectMouse = 80;
            this.htButtonNormal13.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal13.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal13.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal13.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal13.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal13.HTImage = null;
            this.htButtonNormal13.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal13.HTShowFrame = true;
            this.htButtonNormal13.HTShowImage = true;
            this.htButtonNormal13.HTShowSelect = false;
            this.htButtonNormal13.HTShowText = true;
            this.htButtonNormal13.HTSysID = "";
            this.htButtonNormal13.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal13.HTTextDiffImage = 5;
            this.htButtonNormal13.Location = new System.Drawing.Point(115, 188);
            this.htButtonNormal13.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal13.Name = "htButtonNormal13";
            this.htButtonNormal13.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal13.TabIndex = 14;
            this.htButtonNormal13.TabStop = false;
            this.htButtonNormal13.Tag = "13";
            this.htButtonNormal13.Text = "菜单";
            // 
            // htButtonNormal34
            // 
            this.htButtonNormal34.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal34.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal34.HTAlphaMouse = 140;
            this.htButtonNormal34.HTAlphaNormal = 180;
            this.htButtonNormal34.HTAlphaSelect = 48;
            this.htButtonNormal34.HTAlphaSelectMouse = 80;
            this.htButtonNormal34.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal34.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal34.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal34.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal34.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal34.HTImage = null;
            this.htButtonNormal34.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal34.HTShowFrame = true;
            this.htButtonNormal34.HTShowImage = true;
            this.htButtonNormal34.HTShowSelect = false;
            this.htButtonNormal34.HTShowText = true;
            this.htButtonNormal34.HTSysID = "";
            this.htButtonNormal34.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal34.HTTextDiffImage = 5;
            this.htButtonNormal34.Location = new System.Drawing.Point(379, 130);
            this.htButtonNormal34.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal34.Name = "htButtonNormal34";
            this.htButtonNormal34.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal34.TabIndex = 19;
            this.htButtonNormal34.TabStop = false;
            this.htButtonNormal34.Tag = "34";
            this.htButtonNormal34.Text = "菜单";
            // 
            // htButtonNormal24
            // 
            this.htButtonNormal24.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal24.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal24.HTAlphaMouse = 140;
            this.htButtonNormal24.HTAlphaNormal = 180;
            this.htButtonNormal24.HTAlphaSelect = 48;
            this.htButtonNormal24.HTAlphaSelectMouse = 80;
            this.htButtonNormal24.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal24.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal24.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal24.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal24.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal24.HTImage = null;
            this.htButtonNormal24.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal24.HTShowFrame = true;
            this.htButtonNormal24.HTShowImage = true;
            this.htButtonNormal24.HTShowSelect = false;
            this.htButtonNormal24.HTShowText = true;
            this.htButtonNormal24.HTSysID = "";
            this.htButtonNormal24.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal24.HTTextDiffImage = 5;
            this.htButtonNormal24.Location = new System.Drawing.Point(246, 130);
            this.htButtonNormal24.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal24.Name = "htButtonNormal24";
            this.htButtonNormal24.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal24.TabIndex = 18;
            this.htButtonNormal24.TabStop = false;
            this.htButtonNormal24.Tag = "24";
            this.htButtonNormal24.Text = "菜单";
            // 
            // htButtonNormal14
            // 
            this.htButtonNormal14.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal14.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal14.HTAlphaMouse = 140;
            this.htButtonNormal14.HTAlphaNormal = 180;
            this.htButtonNormal14.HTAlphaSelect = 48;
            this.htButtonNormal14.HTAlphaSelectMouse = 80;
            this.htButtonNormal14.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal14.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal14.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal14.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal14.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal14.HTImage = null;
            this.htButtonNormal14.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal14.HTShowFrame = true;
            this.htButtonNormal14.HTShowImage = true;
            this.htButtonNormal14.HTShowSelect = false;
            this.htButtonNormal14.HTShowText = true;
            this.htButtonNormal14.HTSysID = "";
            this.htButtonNormal14.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal14.HTTextDiffImage = 5;
            this.htButtonNormal14.Location = new System.Drawing.Point(115, 130);
            this.htButtonNormal14.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal14.Name = "htButtonNormal14";
            this.htButtonNormal14.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal14.TabIndex = 17;
            this.htButtonNormal14.TabStop = false;
            this.htButtonNormal14.Tag = "14";
            this.htButtonNormal14.Text = "菜单";
            // 
            // htButtonNormal35
            // 
            this.htButtonNormal35.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal35.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal35.HTAlphaMouse = 140;
            this.htButtonNormal35.HTAlphaNormal = 180;
            this.htButtonNormal35.HTAlphaSelect = 48;
            this.htButtonNormal35.HTAlphaSelectMouse = 80;
            this.htButtonNormal35.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal35.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal35.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal35.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal35.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal35.HTImage = null;
            this.htButtonNormal35.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal35.HTShowFrame = true;
            this.htButtonNormal35.HTShowImage = true;
            this.htButtonNormal35.HTShowSelect = false;
            this.htButtonNormal35.HTShowText = true;
            this.htButtonNormal35.HTSysID = "";
            this.htButtonNormal35.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal35.HTTextDiffImage = 5;
            this.htButtonNormal35.Location = new System.Drawing.Point(379, 75);
            this.htButtonNormal35.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal35.Name = "htButtonNormal35";
            this.htButtonNormal35.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal35.TabIndex = 22;
            this.htButtonNormal35.TabStop = false;
            this.htButtonNormal35.Tag = "35";
            this.htButtonNormal35.Text = "菜单";
            // 
            // htButtonNormal25
            // 
            this.htButtonNormal25.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal25.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal25.HTAlphaMouse = 140;
            this.htButtonNormal25.HTAlphaNormal = 180;
            this.htButtonNormal25.HTAlphaSelect = 48;
            this.htButtonNormal25.HTAlphaSelectMouse = 80;
            this.htButtonNormal25.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal25.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal25.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal25.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal25.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal25.HTImage = null;
            this.htButtonNormal25.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal25.HTShowFrame = true;
            this.htButtonNormal25.HTShowImage = true;
            this.htButtonNormal25.HTShowSelect = false;
            this.htButtonNormal25.HTShowText = true;
            this.htButtonNormal25.HTSysID = "";
            this.htButtonNormal25.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal25.HTTextDiffImage = 5;
            this.htButtonNormal25.Location = new System.Drawing.Point(246, 75);
            this.htButtonNormal25.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal25.Name = "htButtonNormal25";
            this.htButtonNormal25.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal25.TabIndex = 21;
            this.htButtonNormal25.TabStop = false;
            this.htButtonNormal25.Tag = "25";
            this.htButtonNormal25.Text = "菜单";
            // 
            // htButtonNormal15
            // 
            this.htButtonNormal15.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormal15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormal15.ForeColor = System.Drawing.Color.White;
            this.htButtonNormal15.HTAlphaMouse = 140;
            this.htButtonNormal15.HTAlphaNormal = 180;
            this.htButtonNormal15.HTAlphaSelect = 48;
            this.htButtonNormal15.HTAlphaSelectMouse = 80;
            this.htButtonNormal15.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormal15.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormal15.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormal15.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormal15.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormal15.HTImage = null;
            this.htButtonNormal15.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormal15.HTShowFrame = true;
            this.htButtonNormal15.HTShowImage = true;
            this.htButtonNormal15.HTShowSelect = false;
            this.htButtonNormal15.HTShowText = true;
            this.htButtonNormal15.HTSysID = "";
            this.htButtonNormal15.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormal15.HTTextDiffImage = 5;
            this.htButtonNormal15.Location = new System.Drawing.Point(115, 75);
            this.htButtonNormal15.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormal15.Name = "htButtonNormal15";
            this.htButtonNormal15.Size = new System.Drawing.Size(109, 38);
            this.htButtonNormal15.TabIndex = 20;
            this.htButtonNormal15.TabStop = false;
            this.htButtonNormal15.Tag = "15";
            this.htButtonNormal15.Text = "菜单";
            // 
            // htComboBoxMenuType
            // 
            this.htComboBoxMenuType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxMenuType.FormattingEnabled = true;
            this.htComboBoxMenuType.Location = new System.Drawing.Point(665, 211);
            this.htComboBoxMenuType.Name = "htComboBoxMenuType";
            this.htComboBoxMenuType.Size = new System.Drawing.Size(244, 28);
            this.htComboBoxMenuType.TabIndex = 28;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(563, 215);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 29;
            this.htLabel4.Text = "菜单类型";
            // 
            // htTextBoxMenuText
            // 
            this.htTextBoxMenuText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxMenuText.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxMenuText.Location = new System.Drawing.Point(665, 155);
            this.htTextBoxMenuText.Name = "htTextBoxMenuText";
            this.htTextBoxMenuText.Size = new System.Drawing.Size(289, 30);
            this.htTextBoxMenuText.TabIndex = 34;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(563, 160);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(89, 20);
            this.htLabel8.TabIndex = 35;
            this.htLabel8.Text = "菜单标题";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(583, 274);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 37;
            this.htLabel1.Text = "菜单值";
            // 
            // htLabelCurrMenu
            // 
            this.htLabelCurrMenu.AutoSize = true;
            this.htLabelCurrMenu.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
            this.htLabelCurrMenu.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCurrMenu.Location = new System.Drawing.Point(559, 75);
            this.htLabelCurrMenu.Name = "htLabelCurrMenu";
            this.htLabelCurrMenu.Size = new System.Drawing.Size(176, 43);
            this.htLabelCurrMenu.TabIndex = 38;
            this.htLabelCurrMenu.Text = "菜单 10";
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(566, 480);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 39;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htButtonNormalUpload
            // 
            this.htButtonNormalUpload.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalUpload.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalUpload.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalUpload.HTAlphaMouse = 140;
            this.htButtonNormalUpload.HTAlphaNormal = 180;
            this.htButtonNormalUpload.HTAlphaSelect = 48;
            this.htButtonNormalUpload.HTAlphaSelectMouse = 80;
            this.htButtonNormalUpload.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalUpload.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalUpload.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalUpload.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalUpload.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalUpload.HTImage = null;
            this.htButtonNormalUpload.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalUpload.HTShowFrame = true;
            this.htButtonNormalUpload.HTShowImage = true;
            this.htButtonNormalUpload.HTShowSelect = false;
            this.htButtonNormalUpload.HTShowText = true;
            this.htButtonNormalUpload.HTSysID = "";
            this.htButtonNormalUpload.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonNormalUpload.HTTextDiffImage = 5;
            this.htButtonNormalUpload.Location = new System.Drawing.Point(784, 480);
            this.htButtonNormalUpload.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalUpload.Name = "htButtonNormalUpload";
            this.htButtonNormalUpload.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalUpload.TabIndex = 40;
            this.htButtonNormalUpload.TabStop = false;
            this.htButtonNormalUpload.Text = "上  传";
            // 
            // htTextBoxKeyValue
            // 
            this.htTextBoxKeyValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxKeyValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxKeyValue.Location = new System.Drawing.Point(665, 269);
            this.htTextBoxKeyValue.Multiline = true;
            this.htTextBoxKeyValue.Name = "htTextBoxKeyValue";
            this.htTextBoxKeyValue.Size = new System.Drawing.Size(289, 136);
            this.htTextBoxKeyValue.TabIndex = 41;
            // 
            // HTFrmWXMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmWXMenu";
            this.Size = new System.Drawing.Size(1073, 719);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
