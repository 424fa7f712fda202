/*
 * Shows a read-only price table: the user picks a venue type in the left grid, plus a shop and a
 * member type in the combo boxes, and the right panel lays out a span of days from a start day and
 * prices every cell. QueryData loads shops, venue types and member types and binds them. The grid
 * and combo handlers store each selection in a field and funnel into ChgData, which does nothing
 * until both a venue type and a shop are current. ChgVenueType first reloads that venue type's
 * billing hours, minimum time and price colours. The day buttons and the calendar move _currDay.
 * UpdateData with the venue-type price code re-queries and restores the selected row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;

using MIROVIA.Controls;

using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenuePriceView : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Lists loaded by QueryData, each paired with the item the grid or a combo box last
        /// reported as selected; ChgData reads only the current ones.
        /// </summary>
        private List<MngShopInfo> _listShop = null;
        private MngShopInfo _currShop = null;

        private List<SptVenueTypeInfo> _listVenueType = null;
        private SptVenueTypeInfo _currVenueType = null;

        /// <summary>
        /// _currEmpType is null while the first, walk-in entry of the member type combo is chosen,
        /// and ChgData then prices with no member type.
        /// </summary>
        private List<HREmpTypeInfo> _listEmpType = null;
        private HREmpTypeInfo _currEmpType = null;

        private BLLMngShop _BLLShop = BLLMngShop.GetInstance();
        private BLLSptVenueType _BLLVenueType = BLLSptVenueType.GetInstance();
        private BLLHREmpType _BLLEmpType = BLLHREmpType.GetInstance();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();

        /// <summary>
        /// One calculator is reused for every cell: CalcMoney leaves its result in HTPriceType,
        /// HTVenueMoney and HTPriceColor, so these must be read right after each call, before the
        /// next one.
        /// </summary>
        private HTCalcVenueMoney _CalcVenueMoney = new HTCalcVenueMoney();

        /// <summary>
        /// First day shown; AddDays carries its time of day along, but ChgData uses only its Date.
        /// _ShowDays sets how many days the panel spans.
        /// </summary>
        private DateTime _currDay = DateTime.Now;
        private int _ShowDays = 7;

        /// <summary>
        /// Billing settings of the current venue type, refreshed by ChgVenueType and passed to
        /// InitGrid to lay out the time axis.
        /// </summary>
        private bool _IsNextDay = false;
        private DateTime _StartTime = DateTime.Now;
        private DateTime _EndTime = DateTime.Now;
        private int _MinTime = 0;

        /// <summary>
        /// Fill colours for the four price kinds; ChgData copies each one's alpha separately into
        /// the panel's matching HTGridAlpha property.
        /// </summary>
        private Color _PriceColorNoSpecify = Color.White;
        private Color _PriceColorCommon = Color.White;
        private Color _PriceColorEmp = Color.White;
        private Color _PriceColorSpecial = Color.White;

        public HTFrmSptVenuePriceView()
        {
            InitializeComponent();

            // Handlers are attached before OpenWin, so the binding and SelectedIndex assignments
            // in QueryData already run them, and the first prices are drawn while the form is
            // being constructed.
            this.htButtonNormalCurrDay.Click += htButtonNormalCurrDay_Click;
            this.htButtonNormalNextDay.Click += htButtonNormalNextDay_Click;
            this.htButtonNormalNextWeek.Click += htButtonNormalNextWeek_Click;
            this.htButtonNormalPreDay.Click += htButtonNormalPreDay_Click;
            this.htButtonNormalPreWeek.Click += htButtonNormalPreWeek_Click;
            this.htMonthCalendar1.DateSelected += htMonthCalendar1_DateSelected;
            
            this.htDataGridView1.CurrentCellChanged += htDataGridViewType_CurrentCellChanged;

            this.htComboBoxEmpType.SelectedValueChanged += htComboBoxEmpType_SelectedValueChanged;
            this.htComboBoxShop.SelectedValueChanged += htComboBoxShop_SelectedValueChanged;
            
            this.InitWin();
            this.OpenWin();
        }
        /// <summary>
        /// 窗体自定义初始化函数
        /// </summary>
        private void InitWin()
        {
            // The calendar stays hidden until the current-day button opens it, and hides again
            // once a date is picked.
            this.htMonthCalendar1.Visible = false;
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strTitle = "进入窗口 ★场馆价格一览";
            // Records the window being opened in the operation log before the data is loaded.
            this._BLLLog.Add(strTitle, HTLogType.窗口, "");

            this.QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        void QueryData()
        {
            // Clears any earlier message before loading.
            this.WriteMsg("", false);
            string strMsg = "";
            try
            {
                // 分店数据
                this._listShop = this._BLLShop.GetModelAll();

                // 类型数据
                this._listVenueType = this._BLLVenueType.GetModelAll();

                // 会员类型
                this._listEmpType = this._BLLEmpType.GetModelAll();
            }
            catch (Exception ex)
            {
                // On a load failure the message is shown, and the combos and grid keep their
                // previous bindings.
                strMsg = ex.Message;
                this.WriteMsg(strMsg, true);
                return;
            }
            
            // 会员类型-下拉框
            List<DictionaryEntry> listEmpType = new List<DictionaryEntry>();
            // This first entry has a null value; choosing it makes _currEmpType null, which
            // ChgData turns into a null member type for CalcMoney.
            listEmpType.Add(new DictionaryEntry("普通散客", null));
            foreach (HREmpTypeInfo m in this._listEmpType)
            {
                listEmpType.Add(new DictionaryEntry(m.EmpTypeName, m));
            }
            this.htComboBoxEmpType.DisplayMember = "Key";
            this.htComboBoxEmpType.ValueMember = "Value";
            // Assigning DataSource and then SelectedIndex raises SelectedValueChanged, which
            // stores the selection and calls ChgData; that still returns early until both a shop
            // and a venue type are current.
            this.htComboBoxEmpType.DataSource = listEmpType;
            this.htComboBoxEmpType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (this.htComboBoxEmpType.Items.Count > 0)
            {
                this.htComboBoxEmpType.SelectedIndex = 0;
            }

            // 分店-下拉框
            List<DictionaryEntry> listShop = new List<DictionaryEntry>();
            foreach (MngShopInfo m in this._listShop)
            {
                listShop.Add(new DictionaryEntry(m.ShopName, m));
            }
            this.htComboBoxShop.DisplayMember = "Key";
            this.htComboBoxShop.ValueMember = "Value";
            this.htComboBoxShop.DataSource = listShop;
            this.htComboBoxShop.DropDownStyle = ComboBoxStyle.DropDownList;
            if (this.htComboBoxShop.Items.Count > 0)
            {
                this.htComboBoxShop.SelectedIndex = 0;
            }

            // FillData runs after both combos are bound, so when the grid reports a current venue
            // type, a shop is already selected and prices can be computed.
            this.FillData();
        }
                
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)this.htDataGridView1).BeginInit();

            // 表：解除数据绑定
            List<SptVenueTypeInfo> list = new List<SptVenueTypeInfo>();
            // Binding an empty collection first clears the old rows and position before the fresh
            // list from QueryData is bound.
            this.htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(list);

            // 数据源
            this.htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(this._listVenueType);

            // 表格列头
            this.htDataGridView1.AutoGenerateColumns = false;                          // 禁止自动生成列
            this.htDataGridView1.AllowUserToAddRows = false;                           // 禁止增加行
            this.htDataGridView1.AllowUserToDeleteRows = false;                        // 禁止删除行
            this.htDataGridView1.AllowUserToOrderColumns = true;                       // 允许交错列
            this.htDataGridView1.AllowUserToResizeColumns = true;                      // 允许列伸缩变化
            this.htDataGridView1.AllowUserToResizeRows = false;                        // 禁止行伸缩变化
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);        // 单元格边距
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;               // 自动换行
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;           // 完全手动控制列宽
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;                 // 自动行高方式
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;  // 列头高度
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;  // 行头宽度
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;              // 整行选择
            this.htDataGridView1.MultiSelect = false;                                                  // 不允许多行选择
            this.htDataGridView1.ColumnHeadersHeight = 28;                                             // 列头行高度

            // 隐藏全部列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in this.htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // 场馆类型名称
            DataGridViewColumn column1 = this.htDataGridView1.Columns["VenueTypeName"];
            column1.HeaderText = "场馆类型";
            column1.Width = 250;
            column1.ReadOnly = true;
            column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 调整列序
            List<string> listColumnSort = new List<string>();
            listColumnSort.Add("VenueTypeName");

            // Each listed column gets its display index in list order, starting at 0.
            int i = 0;
            foreach (string c in listColumnSort)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, c, i++);
            }

            ((ISupportInitialize)this.htDataGridView1).EndInit();
        }

        private void ChgVenueType()
        {
            // With no venue type nothing is loaded, and the settings fields keep their earlier
            // values.
            if (this._currVenueType == null)
            {
                return;
            }
            // Every setting is read by the selected venue type's SysID before ChgData runs, since
            // ChgData uses them for both the layout and the colours.
            this._StartTime = _BLLVenueType.GetVenueBillStartTime(_currVenueType.SysID);
            this._EndTime = _BLLVenueType.GetVenueBillEndTime(_currVenueType.SysID);
            this._IsNextDay = this._BLLVenueType.GetVenueBillIsNextDay(_currVenueType.SysID);
            this._MinTime = _BLLVenueType.GetVenueBillMinTime(_currVenueType.SysID);
            this._PriceColorNoSpecify = _BLLVenueType.GetVenuePriceColorNoSpecify(_currVenueType.SysID);
            this._PriceColorCommon = _BLLVenueType.GetVenuePriceColorCommon(_currVenueType.SysID);
            this._PriceColorEmp = _BLLVenueType.GetVenuePriceColorEmp(_currVenueType.SysID);
            this._PriceColorSpecial = _BLLVenueType.GetVenuePriceColorSpecial(_currVenueType.SysID);
            this.ChgData();
        }
        /// <summary>
        /// Member type, day and shop changes need nothing extra loaded, so they only recompute the
        /// prices.
        /// </summary>
        private void ChgEmpType()
        {
            this.ChgData();
        }
        private void ChgDay()
        {
            this.ChgData();
        }
        private void ChgShop()
        {
            this.ChgData();
        }
        private void ChgData()
        {
            if (this._currVenueType == null || this._currShop == null)
            {
                return;
            }

            // 表格参数
            this.htVenuePricePanel1.HTGridAlphaNoSpecify = this._PriceColorNoSpecify.A;
            this.htVenuePricePanel1.HTGridColorNoSpecify = this._PriceColorNoSpecify;
            this.htVenuePricePanel1.HTGridAlphaCommon = this._PriceColorCommon.A;
            this.htVenuePricePanel1.HTGridColorCommon = this._PriceColorCommon;
            this.htVenuePricePanel1.HTGridAlphaEmp = this._PriceColorEmp.A;
            this.htVenuePricePanel1.HTGridColorEmp = this._PriceColorEmp;
            this.htVenuePricePanel1.HTGridAlphaSpecial = this._PriceColorSpecial.A;
            this.htVenuePricePanel1.HTGridColorSpecial = this._PriceColorSpecial;

            // 初始化表格
            this.htVenuePricePanel1.InitGrid(this._currDay.Date, this._currDay.Date.AddDays(this._ShowDays), this._StartTime, this._EndTime, this._IsNextDay, _MinTime, this._currVenueType.SysID.ToString());
            
            // 会员类型
            Guid? empTypeSysID = null;
            // ChgData dereferences _currShop, so it returns early until a shop is selected.
            // With no shops loaded, nothing is priced.
            if (this._currEmpType != null)
            {
                empTypeSysID = this._currEmpType.SysID;
            }

            // InitGrid has just laid out the cells from midnight of _currDay through _ShowDays
            // days; for day D at any hour that is D 00:00 up to D+7 00:00. ResetItem runs before
            // the items are read and priced again.
            this.htVenuePricePanel1.ResetItem();
            List<HTVenuePriceItem> list = this.htVenuePricePanel1.GetAllItem();
            // Each cell is priced over its own start and end time for the current shop, venue type
            // and member type, and it then shows the price type, amount and colour the calculator
            // returned.
            foreach (HTVenuePriceItem item in list)
            {
                // 计算价格
                this._CalcVenueMoney.CalcMoney(this._currShop.SysID, this._currVenueType.SysID, empTypeSysID, item.HTStartTime, item.HTEndTime);
                item.HTPriceType = this._CalcVenueMoney.HTPriceType;
                item.HTPrice = this._CalcVenueMoney.HTVenueMoney;
                item.HTPriceColor = this._CalcVenueMoney.HTPriceColor;
            }

            // Repaints the panel so the new prices appear at once.
            this.htVenuePricePanel1.Refresh();
        }
        private void SetGridValue()
        {
        }


        #region 【功能区】
        /// <summary>
        /// 父窗口将修改的数据传入函数
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base class handles the code first, whatever its value.
            base.UpdateData(nCode, objValue, sender);
            // Only the venue-type price update code triggers a full reload. Other codes are left
            // to the base class.
            if (nCode == Convert.ToInt32(HTUpdateCode.HTFrmSptVenuePrice_UpdateVenueTypePrice))
            {
                this.RefreshWin();
            }
        }

        /// <summary>
        /// 窗口刷新
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            this.RefreshData();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="strDataGridValue">刷新后数据表格默认索引行SysID</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // The row to restore is the SysID passed in, or else the current row's SysID; with
            // neither, an empty string is searched for.
            string strValue = "";
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    strValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            // QueryData rebinds the grid and moves its current row, so the SysID is captured
            // before the call.
            this.QueryData();
            this.PointToDataGrid(strValue);
        }

        /// <summary>
        /// 数据表格索引定位
        /// </summary>
        /// <param name="strSysID">SysID</param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans rows in order and moves the binding position to the first row whose SysID text
            // matches, and the grid's current row follows. With no match the position stays where
            // the rebinding left it.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion


        #region 【数据表格】
        // 数据表格

        private void htDataGridViewType_CurrentCellChanged(object sender, EventArgs e)
        {
            // Clears any earlier message.
            this.WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];
            // An empty list has no Current item, so the handler stops before the cast.
            if (bindingManagerBase.Count == 0)
            {
                return;
            }
            // The grid is bound to the venue type collection, so the binding manager's Current
            // item is the venue type of the selected row.
            SptVenueTypeInfo m = (SptVenueTypeInfo)bindingManagerBase.Current;
            this._currVenueType = m;

            // The large label above the panel shows the chosen venue type's name.
            this.htLabelVenueType.Text = _currVenueType.VenueTypeName;

            this.ChgVenueType();
        }

        #endregion



        private void htComboBoxEmpType_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is the Value of the chosen DictionaryEntry: the member type object, or
            // null for the walk-in entry.
            this._currEmpType = (HREmpTypeInfo)this.htComboBoxEmpType.SelectedValue;
            this.ChgEmpType();
        }
        private void htComboBoxShop_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is the shop object stored as the Value of the chosen entry.
            this._currShop = (MngShopInfo)this.htComboBoxShop.SelectedValue;
            this.ChgShop();
        }

        private void htButtonNormalNextDay_Click(object sender, EventArgs e)
        {
            // The button shows the new date as yyyy-MM-dd and is invalidated so the custom button
            // repaints its text.
            this._currDay = this._currDay.AddDays(1);
            this.htButtonNormalCurrDay.Text = this._currDay.ToString("yyyy-MM-dd");
            this.htButtonNormalCurrDay.Invalidate();
            this.ChgDay();
        }

        private void htButtonNormalNextWeek_Click(object sender, EventArgs e)
        {
            // Same as the next-day step, but seven days forward.
            this._currDay = this._currDay.AddDays(7);
            this.htButtonNormalCurrDay.Text = this._currDay.ToString("yyyy-MM-dd");
            this.htButtonNormalCurrDay.Invalidate();
            this.ChgDay();
        }

        private void htButtonNormalPreWeek_Click(object sender, EventArgs e)
        {
            // Same as the next-day step, but seven days back.
            this._currDay = this._currDay.AddDays(-7);
            this.htButtonNormalCurrDay.Text = this._currDay.ToString("yyyy-MM-dd");
            this.htButtonNormalCurrDay.Invalidate();
            this.ChgDay();
        }

        private void htButtonNormalPreDay_Click(object sender, EventArgs e)
        {
            // Same as the next-day step, but one day back.
            this._currDay = this._currDay.AddDays(-1);
            this.htButtonNormalCurrDay.Text = this._currDay.ToString("yyyy-MM-dd");
            this.htButtonNormalCurrDay.Invalidate();
            this.ChgDay();
        }

        private void htButtonNormalCurrDay_Click(object sender, EventArgs e)
        {
            // The calendar is placed in htPanelMain's coordinates: the button's screen X is
            // converted, then the calendar is centred under it. For example, a 140-wide button at
            // X 300 and a 230-wide calendar give a left edge of 300 + 70 - 115 = 255 and a top of
            // 5.
            Point po = this.htPanel10.PointToScreen(this.htButtonNormalCurrDay.Location);
            Point po2 = new Point(po.X, 0);
            po2 = this.htPanelMain.PointToClient(po2);
            po2 = new Point(po2.X + this.htButtonNormalCurrDay.Width / 2 - this.htMonthCalendar1.Width / 2, 5);
            this.htMonthCalendar1.Location = po2;
            this.htMonthCalendar1.Visible = true;
            // BringToFront puts the calendar above the docked panels it overlaps.
            this.htMonthCalendar1.BringToFront();
        }
        private void htMonthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // MaxSelectionCount is 1, so SelectionStart is the one day picked, at midnight.
            this._currDay = this.htMonthCalendar1.SelectionStart;
            this.htMonthCalendar1.Visible = false;

            this.htButtonNormalCurrDay.Text = this._currDay.ToString("yyyy-MM-dd");
            this.htButtonNormalCurrDay.Invalidate();
            this.ChgDay();
        }

    }
}
