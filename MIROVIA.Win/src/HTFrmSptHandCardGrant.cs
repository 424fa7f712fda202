/*
 * Hand-card granting screen: the operator picks one or more venues, sets a time window and entry
 * and exit limits, then types card numbers that are each granted access to every picked venue. The
 * constructor wires the events, InitWin sets the default values, and OpenWin loads the shop's
 * venues, checks the edit permission and preselects the first venue. Start and Stop switch the
 * screen between settings mode and scanning mode through EnableControl. In scanning mode, pressing
 * Enter in the card box runs AddHandCard, which saves the grants through the service and adds them
 * to the grid. _listVenue holds the chosen venues and _listModel holds this session's grants.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 手牌授权
    /// </summary>
    public partial class HTFrmSptHandCardGrant : HTBaseWin03
    {
        /// <summary>
        /// Filled once by OpenWin from the service and handed to the venue picker dialog; it stays
        /// unassigned if loading fails.
        /// </summary>
        List<SptVenueInfo> _listShopVenue;             //所有门店场馆列表
        /// <summary>
        /// Venues that every new grant is written for; each one has a removable button in
        /// htButtonPanelVenue keyed by its SysID.
        /// </summary>
        List<SptVenueInfo> _listVenue = new List<SptVenueInfo>();    //选择场馆列表

        SVRVenue _SVRVenue = SVRVenue.GetInstance();
        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();

        /// <summary>
        /// Grants made since the window opened, newest first; used for the grid, the success count
        /// and the duplicate-card check.
        /// </summary>
        List<SptHandCardGrantInfo> _listModel = new List<SptHandCardGrantInfo>();       //手牌授权信息表

        SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();        //日志接口
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Set by OpenWin from the operator's permissions; until then it holds its default false.
        /// </summary>
        bool bCanEdit;                                      //是否可以编辑


        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSptHandCardGrant()
        {
            // Handlers are attached only after InitializeComponent, because the controls do not
            // exist before it runs.
            InitializeComponent();

            htTextBoxCardNo.KeyDown += new KeyEventHandler(htTextBoxCardNo_KeyDown);
            htButtonNormalStart.Click += new EventHandler(htButtonNormalStart_Click);
            htButtonNormalStop.Click += new EventHandler(htButtonNormalStop_Click);
            htButtonNormalSelectVenue.Click += new EventHandler(htButtonNormalSelectVenue_Click);
            htButtonPanelVenue.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelVenue_ItemClick);

            // InitWin runs before OpenWin, so its EnableControl(true) call still sees bCanEdit as
            // false and returns without changing anything.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        void InitWin()
        {
            // Default window is today only: for example, today 00:00:00 to today 23:59:59, because
            // one day is added to midnight and one second taken off.
            htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htNumericUpDownInNum.Value = 1;
            // Checking the 20 button clears the 10 button in the same group box, overriding the
            // designer default.
            htRadioButtonInType20.Checked = true;
            htNumericUpDownOutNum.Value = 0;
            htRadioButtonOutType20.Checked = true;
            htTextBoxCardNo.Text = "";
            // The card box stays disabled until Start or the no-permission path in OpenWin enables
            // it.
            htTextBoxCardNo.Enabled = false;
            labelGrantNum.Text = "0";

            EnableControl(true);
            this.Show();
            htTextBoxCardNo.Focus();

        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        void OpenWin()
        {
            string sMsg = "进入窗口 ★手牌授权";
            _BLLLog.Add(sMsg, HTLogType.System, "");
            
            // Without this function right, the screen is put straight into scanning mode, so the
            // operator can only grant cards with the default settings.
            bCanEdit = _SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardGrant_EditParam");
            if (!bCanEdit)
            {
                EnableControl(false);
            }

            List<SptVenueTypeInfo> listVenueType = new List<SptVenueTypeInfo>();
            List<SptVenueInfo> listVenue = new List<SptVenueInfo>();
            try
            {
                 // Fills both lists through out parameters; only the venue list is kept.
                 _SVRVenue.GetShopVenue(Guid.Parse(HTGlobalInfo.gsShopSysID), out listVenueType, out listVenue);
            }
            catch (Exception eError)
            {
                this.WriteMsg(eError.Message, true);
                // Returning here leaves _listShopVenue unassigned and no venue preselected.
                return;
            }
            
            _listShopVenue = listVenue;
            if (_listShopVenue.Count > 0 )
            {
                // Preselects the shop's first venue, so Start can pass its venue check without
                // opening the picker.
                _listVenue.Add(_listShopVenue[0]);
            }
            FillDataVenue();
        }

        /// <summary>
        /// 填充数据列表-场馆
        /// </summary>
        void FillDataVenue()
        { 
            // Rebuilds all buttons from _listVenue; the SysID string key is what
            // htButtonPanelVenue_ItemClick parses back into a Guid.
            htButtonPanelVenue.ClearButton();
            foreach (SptVenueInfo model in _listVenue)
            {
                // The button caption shows the venue type on one line and the venue name below it.
                htButtonPanelVenue.AddButton(model.SysID.ToString(), model.VenueTypeName + "\r\n" + model.VenueName);
            }
        
        }



        /// <summary>
        /// 填充数据列表
        /// </summary>
        void FillData()
        {
            // Rebinds and reformats the whole grid after each successful grant, which is how new
            // rows appear.
            htDataGridView1.BeginInit();

            //先清空数据 否则会报错
            List<SptHandCardGrantInfo> listTemp=new List<SptHandCardGrantInfo>();
            htDataGridView1.DataSource = new BindingCollection<SptHandCardGrantInfo>(listTemp);

            // On the first binding, AutoGenerateColumns is still at its default, so the columns
            // are generated from the properties of SptHandCardGrantInfo; it is switched off
            // afterwards.
            htDataGridView1.DataSource = new BindingCollection<SptHandCardGrantInfo>(_listModel);
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  //自动换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;    //列标题样式
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;       //行标题样式
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;    //整行选中
            htDataGridView1.MultiSelect = false;    //是否可以多选

            //列标题高度
            htDataGridView1.ColumnHeadersHeight = 28;

            #region 列设值

            //先隐藏所有列 再逐列设置需要显示的列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // After the first pass SysID is hidden, so later calls skip this loop and leave
                // column visibility as it is.
                foreach (DataGridViewColumn temp in htDataGridView1.Columns)
                {
                    temp.Visible = false;
                }
            }

            //------------------------------------------------------------------------------

            //手牌类型
            DataGridViewColumn dgvcCardType = htDataGridView1.Columns["CardTypeName"];
            // Each column lookup below is by property name and needs that property on
            // SptHandCardGrantInfo, or the column reference is null.
            dgvcCardType.HeaderText = "手牌类型";
            dgvcCardType.Width = 100;
            dgvcCardType.ReadOnly = true;
            dgvcCardType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCardType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示编号
            DataGridViewColumn CardShowNo = htDataGridView1.Columns["CardShowNo"];
            CardShowNo.HeaderText = "显示编号";
            CardShowNo.Width = 80;
            CardShowNo.ReadOnly = true;
            CardShowNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CardShowNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //场馆类型
            DataGridViewColumn dgvcVenueType = htDataGridView1.Columns["VenueTypeName"];
            dgvcVenueType.HeaderText = "场馆类型";
            dgvcVenueType.Width = 100;
            dgvcVenueType.ReadOnly = true;
            dgvcVenueType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcVenueType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //场馆
            DataGridViewColumn dgvcVenue = htDataGridView1.Columns["VenueName"];
            dgvcVenue.HeaderText = "场馆名称";
            dgvcVenue.Width = 80;
            dgvcVenue.ReadOnly = true;
            dgvcVenue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcVenue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //开始时间
            DataGridViewColumn dgvcStartTime = htDataGridView1.Columns["StartTime"];
            dgvcStartTime.HeaderText = "开始时间";
            dgvcStartTime.Width = 150;
            dgvcStartTime.ReadOnly = true;
            // Dates are shown with seconds, to match the pickers' custom format.
            dgvcStartTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //截止时间
            DataGridViewColumn dgvcEndTime = htDataGridView1.Columns["EndTime"];
            dgvcEndTime.HeaderText = "截止时间";
            dgvcEndTime.Width = 150;
            dgvcEndTime.ReadOnly = true;
            dgvcEndTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //进次数
            DataGridViewColumn dgvcAllowInNum = htDataGridView1.Columns["AllowInNum"];
            dgvcAllowInNum.HeaderText = "进次数";
            dgvcAllowInNum.Width = 80;
            dgvcAllowInNum.ReadOnly = true;
            dgvcAllowInNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcAllowInNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //进方式
            DataGridViewColumn dgvcVenueInType = htDataGridView1.Columns["VenueInTypeName"];
            dgvcVenueInType.HeaderText = "进方式";
            dgvcVenueInType.Width = 80;
            dgvcVenueInType.ReadOnly = true;
            dgvcVenueInType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcVenueInType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //出次数
            DataGridViewColumn dgvcAllowOutNum = htDataGridView1.Columns["AllowOutNum"];
            dgvcAllowOutNum.HeaderText = "出次数";
            dgvcAllowOutNum.Width = 80;
            dgvcAllowOutNum.ReadOnly = true;
            dgvcAllowOutNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcAllowOutNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //出方式
            DataGridViewColumn dgvcVenueOutType = htDataGridView1.Columns["VenueOutTypeName"];
            dgvcVenueOutType.HeaderText = "出方式";
            dgvcVenueOutType.Width = 80;
            dgvcVenueOutType.ReadOnly = true;
            dgvcVenueOutType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcVenueOutType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            //创建人
            DataGridViewColumn dgvcCreateBy = htDataGridView1.Columns["CreateBy"];
            dgvcCreateBy.HeaderText = "创建人";
            dgvcCreateBy.Width = 140;
            dgvcCreateBy.ReadOnly = true;
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //创建时间
            DataGridViewColumn dgvcCreateDay = htDataGridView1.Columns["CreateDay"];
            dgvcCreateDay.HeaderText = "创建时间";
            dgvcCreateDay.Width = 150;
            dgvcCreateDay.ReadOnly = true;
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // Order in this list becomes the display order: CardTypeName gets index 0 and
            // CreateDay gets index 11.
            List<string> listCol = new List<string>();
            listCol.Add("CardTypeName");
            listCol.Add("CardShowNo");
            listCol.Add("VenueTypeName");
            listCol.Add("VenueName");
            listCol.Add("StartTime");
            listCol.Add("EndTime");
            listCol.Add("AllowInNum");
            listCol.Add("VenueInTypeName");
            listCol.Add("AllowOutNum");
            listCol.Add("VenueOutTypeName");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            int iIndex; iIndex = 0;
            foreach (string sColName in listCol)
            {
                // iIndex is read before it is incremented, so the indexes run from 0 to 11.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, sColName, iIndex++);
            }



            #endregion

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 选择场馆
        /// </summary>
        void BrowVenue()
        {
            // The picker is given the whole shop venue list and returns its choice in _model when
            // closed with OK.
            HTFrmBrowVenue frm = new HTFrmBrowVenue();
            frm._listModel = _listShopVenue;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Adding a venue that is already chosen is silently ignored, so each SysID appears
                // at most once.
                if (!_listVenue.Any(a => a.SysID == frm._model.SysID))
                {
                    _listVenue.Add(frm._model);
                    FillDataVenue();
                }
                
            }
            // The modal form is disposed here, after its _model has been read.
            frm.Dispose();
        
        }



        /// <summary>
        /// 设置控件可用性
        /// </summary>
        /// <param name="bValue"></param>
        void EnableControl(bool bValue)
        {
            // Without edit permission, only the switch into scanning mode is allowed; asking for
            // settings mode changes nothing.
            if ((!bCanEdit) & bValue)
            {
                return;
            }

            // Settings controls and Start follow bValue, while Stop and the card box take the
            // opposite state, so only one mode is active at a time.
            htDateTimePickerStartDay.Enabled = bValue;
            htDateTimePickerEndDay.Enabled = bValue;
            htNumericUpDownInNum.Enabled = bValue;
            // Of each radio pair, only the ...10 button is toggled here.
            htRadioButtonInType10.Enabled = bValue;
            htNumericUpDownOutNum.Enabled = bValue;
            htRadioButtonOutType10.Enabled = bValue;
            htButtonNormalStart.Enabled = bValue;
            htButtonNormalStop.Enabled = !bValue;
            htTextBoxCardNo.Enabled = !bValue;

            htTextBoxCardNo.Focus();
        }

        /// <summary>
        /// 开始授权
        /// </summary>
        void Start()
        {
            string sMsg="";
            this.WriteMsg("", false);

            // Checks run in order and the first failure ends the method, so the screen stays in
            // settings mode.
            if (_listVenue.Count==0)
            {
                sMsg = "场馆不可为空！";
                this.WriteMsg(sMsg, true);
                return;
            }

            // Only the entry count is checked; an exit count of 0 is accepted, and it is the
            // InitWin default.
            if (htNumericUpDownInNum.Value==0)
            {
                sMsg = "入场次数不可为0！";
                this.WriteMsg(sMsg, true);
                return;
            }
            
            // Switches to scanning mode: the settings are locked and the card box is enabled for
            // input.
            EnableControl(false);
        }

        /// <summary>
        /// 停止授权
        /// </summary>
        void Stop()
        {
            // For an operator without edit permission, this leaves the screen in scanning mode.
            EnableControl(true);
        }

        /// <summary>
        /// 添加手牌授权
        /// </summary>
        void AddHandCard()
        {
            string sMsg = "";
            this.WriteMsg("", false);

            if (htTextBoxCardNo.Text == "")
            {
                sMsg = "手牌编号不能为空！";
                this.WriteMsg(sMsg, false);
                return;
            }

            string sText = htTextBoxCardNo.Text;
            // The box is cleared before the lookup, so it is empty for the next number even when
            // this one is rejected.
            htTextBoxCardNo.Text = "";
            htTextBoxCardNo.Focus();

            // Looks up the card from the typed text; a null result means the card is unknown to
            // the system.
            SptHandCardInfo model = _BLLHandCard.GetModelByCardInfo(sText);

            if (model == null)
            {
                sMsg = "非本系统手牌！ " + sText;
                this.WriteMsg(sMsg, false);
                return;
            }

            // Duplicates are checked only against the grants made in this window session, by
            // CardNo.
            if (_listModel.Any(a=>a.CardNo==model.CardNo))
            {
                sMsg = "重复授权！ " + sText;
                this.WriteMsg(sMsg, false);
                return;
            }

            // Checked radio ...10 maps to euRFID and any other state maps to euEatCard, for both
            // entry and exit.
            int iVenueInType=Convert.ToInt32( HTVenueEntryUseType. euRFID);

            if (htRadioButtonInType10.Checked)
            {
                iVenueInType = Convert.ToInt32(HTVenueEntryUseType.euRFID);
            }
            else
            {
                iVenueInType = Convert.ToInt32(HTVenueEntryUseType.euEatCard);
            }


            int iVenueOutType = Convert.ToInt32(HTVenueEntryUseType.euRFID);

            if (htRadioButtonOutType10.Checked)
            {
                iVenueOutType = Convert.ToInt32(HTVenueEntryUseType.euRFID);
            }
            else
            {
                iVenueOutType = Convert.ToInt32(HTVenueEntryUseType.euEatCard);
            }


            // One record is built per chosen venue: with 3 venues, one card gives 3 records that
            // share the same card, time window and limits.
            SptHandCardGrantInfo modelNew = null;
            List<SptHandCardGrantInfo> listModel = new List<SptHandCardGrantInfo>();
            //保存授权信息
            foreach (SptVenueInfo modelVenue in _listVenue)
            {
                modelNew = new SptHandCardGrantInfo();
                // Each record gets its own new SysID, even though the card and settings repeat
                // across venues.
                modelNew.SysID = Guid.NewGuid();
                modelNew.RowUDTime = System.DateTime.Now;
                modelNew.RowStatus = Convert.ToInt32(HTRowStatus.rsActive);

                modelNew.Venue = modelVenue.SysID;
                modelNew.VenueName = modelVenue.VenueName;
                modelNew.VenueType = modelVenue.VenueType;
                modelNew.VenueTypeName = modelVenue.VenueTypeName;

                modelNew.GrantType = Convert.ToInt32(HTHandCardGrantType.euVenue);
                modelNew.GrantTime = System.DateTime.Now;

                modelNew.HandCard = model.SysID;
                modelNew.CardTypeName = model.CardTypeName;
                modelNew.CardNo = model.CardNo;
                modelNew.CardShowNo = model.CardShowNo;
                modelNew.CardSN = model.CardSN;

                modelNew.StartTime = htDateTimePickerStartDay.Value;
                modelNew.EndTime = htDateTimePickerEndDay.Value;
                modelNew.AllowInNum = Convert.ToInt32(htNumericUpDownInNum.Value);

                modelNew.VenueInType = iVenueInType;

                modelNew.AllowOutNum = Convert.ToInt32(htNumericUpDownOutNum.Value);
                modelNew.VenueOutType = iVenueOutType;

                // The usage counters start at zero, and the allowed counts come from the numeric
                // boxes.
                modelNew.UseInNum = 0;
                modelNew.UseOutNum = 0;

                modelNew.IsActive = true;

                // Part and shop come from the global session strings, which Guid.Parse throws on
                // if they are not valid GUIDs.
                modelNew.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelNew.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                modelNew.Computer = HTGlobalInfo.gsComputer;
                modelNew.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelNew.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelNew.CreateDay = System.DateTime.Now;
                modelNew.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelNew.ModifyDay = System.DateTime.Now;

                listModel.Add(modelNew);
            }

            try
            {
                // All of the card's venue records are sent in one call; if it throws, none are
                // added to _listModel.
                _SVRHandCard.Grant(listModel);
            }
            catch (Exception eError)
            {
                sMsg =eError.Message;
                this.WriteMsg(sMsg, false);
                return;
            }
            //把新授权的信息放到最前面

            _listModel.InsertRange(0, listModel);


            // The grid is rebound to the updated list.
            FillData();

            // Counts grant records, not cards: 2 cards granted to 3 venues show 6.
            labelGrantNum.Text = _listModel.Count.ToString();
        
        }



        //停止授权
        void htButtonNormalStop_Click(object sender, EventArgs e)
        {
            Stop();
        }
        //开始授权
        void htButtonNormalStart_Click(object sender, EventArgs e)
        {
            Start();
        }

        //输入手牌编号
        void htTextBoxCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // A card number is submitted only when Enter is pressed; other keys just edit the
            // text.
            if (e.KeyCode==Keys.Return)
            {
                AddHandCard();
            }
        }

        //删除场馆
        void htButtonPanelVenue_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Parses the clicked button's key back to a Guid; the buttons were keyed by
            // SysID.ToString() in FillDataVenue.
            SptVenueInfo model = _listVenue.FirstOrDefault(a => a.SysID == Guid.Parse(e.ClickedItem.HTSysID));

            if (model==null)
            {
                return;
            }

            // Removing a venue affects only later grants; records already in _listModel and in the
            // grid stay unchanged.
            htButtonPanelVenue.RemoveButton(e.ClickedItem.HTSysID);

            _listVenue.Remove(model);
        }

        //选择场馆
        void htButtonNormalSelectVenue_Click(object sender, EventArgs e)
        {
            BrowVenue();
        }
    }
}
