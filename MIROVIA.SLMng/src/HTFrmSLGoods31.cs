/*
 * Edits one goods record in a dialog that switches between four stacked panels: basic data,
 * selling prices, lease terms and a grid of extension fields. It writes the result to SL_Goods and
 * SL_GoodsExt as SQL statements. On Load, InitWin registers the page buttons, fills the type and
 * unit combos and either prepares a new record or copies m_drData into the controls; OpenWin then
 * loads the photo and the extension rows. The caller must set the lookup tables, m_dtData,
 * m_drData and m_WinStatus before the form loads. Extension rows are edited in memory through
 * HTFrmSLGoods33 and reach the database only when SaveData builds one statement list from the
 * goods row plus every pending extension change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.SLMng
{
    public partial class HTFrmSLGoods31 : HTBaseWinShow01
    {
        /// <summary>
        /// List table of goods rows. For a new record, SaveData counts the rows of the chosen type
        /// here to derive ShowIndex.
        /// </summary>
        public DataTable m_dtData;
        /// <summary>
        /// The goods row being edited. In Modify mode it is read into the controls and overwritten
        /// in place on save. In New mode SaveData adds it to its own table with Rows.Add, so it
        /// must be a detached row created from that table. It must also carry the GoodsTypeName,
        /// UnitName and PricePlanName columns that SaveData writes.
        /// </summary>
        public DataRow m_drData;
        /// <summary>
        /// Source of the goods type combo; InitWin reads GoodsTypeName as the display text and
        /// SysID as the value, and iterates it without a null check, so it must be set before Load.
        /// </summary>
        public DataTable m_dtGoodsType;
        /// <summary>
        /// Source of the unit combo, read the same way with UnitName as the display text and SysID
        /// as the value; it must also be set before Load.
        /// </summary>
        public DataTable m_dtUnit;
        /// <summary>
        /// Handed unchanged to the HTFrmSLGoods34 picker in BrowPricePlan.
        /// </summary>
        public DataTable m_dtPricePlan;

        /// <summary>
        /// Chooses between the insert and update paths in InitWin, OpenWin and SaveData; any other
        /// status skips both branches in InitWin and OpenWin.
        /// </summary>
        public WinStatus m_WinStatus = WinStatus.New;
        /// <summary>
        /// Upper-case GUID generated in InitWin for a new record; used as the SL_Goods key, as the
        /// Goods link of inserted extension rows and as the photo key.
        /// </summary>
        public string m_strNewSysID = "";
        /// <summary>
        /// Optional goods type SysID to preselect in New mode; an empty string keeps the first
        /// entry of the combo.
        /// </summary>
        public string m_strGoodTypeSysID = "";

        /// <summary>
        /// Extension rows of this goods, bound to the grid through DefaultView. Their pending
        /// Added, Modified and Deleted rows become SL_GoodsExt statements in SaveData. The field
        /// stays null until QueryDataGoodsExt succeeds.
        /// </summary>
        private DataTable m_dtGoodsExt = null;
        /// <summary>
        /// Set only after a picked file loads as an image, so SaveData uploads a photo only when
        /// the user changed it, never the one loaded in OpenWin.
        /// </summary>
        private Boolean m_bChgPhoto = false;
       
        //窗口管理
        Dictionary<Control, Panel> m_dictWin = new Dictionary<Control, Panel>();
        public HTFrmSLGoods31()
        {
            InitializeComponent();

            // All four content panels are docked Fill on top of one another, so only the one at
            // the front of the z-order is visible; SetDictValue switches pages by calling
            // BringToFront on the chosen panel.
            htPanelGoods.Dock = DockStyle.Fill;
            htPanelGoodSell.Dock = DockStyle.Fill;
            htPanelGoodsLease.Dock = DockStyle.Fill;
            htPanelGoodsExt.Dock = DockStyle.Fill;


            // Data-dependent setup waits for Load, so the caller can fill the public fields
            // between construction and showing the form.
            this.Load += new EventHandler(HTFrm_Load);

            // Every change of the name regenerates the spell code, so this handler replaces
            // whatever the spell code box held before.
            htTextBoxGoodsName.TextChanged += new System.EventHandler(this.htTextBoxGoodsName_TextChanged);
            htButtonNormalNewExt.Click += new System.EventHandler(this.htButtonNormalNewExt_Click);
            htButtonNormalModifyExt.Click += new System.EventHandler(this.htButtonNormalModifyExt_Click);
            htButtonNormalDeleteExt.Click += new System.EventHandler(this.htButtonNormalDeleteExt_Click);
            htDataGridViewGoodsExt.DoubleClick += new System.EventHandler(this.htDataGridViewEmpExt_DoubleClick);
            htDataGridViewGoodsExt.CellFormatting += new DataGridViewCellFormattingEventHandler(this.htDataGridViewEmpExt_CellFormatting);
            htPictureBoxPhoto.DoubleClick += new System.EventHandler(this.htPictureBoxPhoto_DoubleClick);
            htButtonNormalBrowPricePlan.Click += new System.EventHandler(this.htButtonNormalBrowPricePlan_Click);

            // Saving runs through htButtonNormalSave_Click, which closes the form only when
            // SaveData returns true.
            htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);

        }

        /// <summary>
        /// m_dictWin maps each page button to the panel it shows. Clearing only empties that map;
        /// the Click handlers attached by AddDictValue stay on the buttons.
        /// </summary>
        public void ClearDictValue()
        {
            m_dictWin.Clear();

        }//ClearDictValue

        /// <summary>
        /// Hooks the button to HTButtonWin_Click and records its panel. Dictionary.Add throws
        /// ArgumentException when the same button is registered twice, and each call adds one more
        /// Click subscription. Register each button once, as InitWin does on Load.
        /// </summary>
        public void AddDictValue(Control btnValue, Panel winValue)
        {
            btnValue.Click += new EventHandler(HTButtonWin_Click);
            m_dictWin.Add(btnValue, winValue);
        }

        /// <summary>
        /// Marks the button selected when it is an HTButtonGlass, then brings its panel to the
        /// front. An unregistered control throws KeyNotFoundException from the indexer. Other
        /// buttons keep their selection, which is why ShowWin clears them first.
        /// </summary>
        public void SetDictValue(Control btnValue)
        {
            if (btnValue is HTButtonGlass)
            {
                ((HTButtonGlass)btnValue).SetSelect(true);
            }
            m_dictWin[btnValue].BringToFront();

        }//SetDictValue

        /// <summary>
        /// Index variant of the page switch; positions follow the enumeration order of
        /// m_dictWin.Keys, and an index at or past the count is ignored.
        /// </summary>
        public void SetDictValue(int nIndex)
        {
            if (nIndex >= m_dictWin.Count)
            {
                return;
            }
            Control ctrl = m_dictWin.Keys.ElementAt<Control>(nIndex);
            if (ctrl is HTButtonGlass)
            {
                ((HTButtonGlass)ctrl).SetSelect(true);
            }
            m_dictWin[ctrl].BringToFront();

        }//SetDictValue			

        /// <summary>
        /// Clears the selection of every registered HTButtonGlassWin before selecting the requested
        /// one, so only the clicked button stays highlighted.
        /// </summary>
        public void ShowWin(Control ctrl)
        {
            // 清焦点
            foreach (Control ctrlTemp in m_dictWin.Keys)
            {
                if (ctrlTemp is HTButtonGlassWin)
                {
                    ((HTButtonGlassWin)ctrlTemp).SetSelect(false);
                }
            }
            SetDictValue(ctrl);

        }//ShowWin

        private void HTButtonWin_Click(object sender, EventArgs e)
        {
            // Shared Click handler for all registered page buttons; the sender itself is the
            // dictionary key.
            Control ctrlTemp = ((Control)sender);
            ShowWin(ctrlTemp);

        }

        /// <summary>
        /// Prepares the form on Load. It lays out and registers the page buttons, shows the basic
        /// page, fills both combos and resets every input to its default; in Modify mode it then
        /// overwrites the inputs from m_drData. It calls Show itself before moving focus, because
        /// Focus has no effect on a control that is not yet visible.
        /// </summary>
        private void InitWin()
        {
            htButtonGlassWinGoods.Visible = true;
            htButtonGlassWinGoodsSell.Visible = true;
            htButtonGlassWinGoodsLease.Visible = true;
            htButtonGlassWinGoodsExt.Visible = false;

            // 把Panel加入页面管理器
            int nLeft = 20;

            // Buttons are laid out left to right from x = 20, each starting 5 pixels before the
            // previous one ends so their frames overlap. With the designer widths of 140, 140, 145
            // and 145, the left edges come out at 20, 155, 290 and 430.
            htButtonGlassWinGoods.Visible = true;
            htButtonGlassWinGoods.Left = nLeft;
            nLeft += htButtonGlassWinGoods.Width - 5;
            AddDictValue(htButtonGlassWinGoods, htPanelGoods);

            htButtonGlassWinGoodsSell.Visible = true;
            htButtonGlassWinGoodsSell.Left = nLeft;
            nLeft += htButtonGlassWinGoodsSell.Width - 5;
            AddDictValue(htButtonGlassWinGoodsSell, htPanelGoodSell);

            htButtonGlassWinGoodsLease.Visible = true;
            htButtonGlassWinGoodsLease.Left = nLeft;
            nLeft += htButtonGlassWinGoodsLease.Width - 5;
            AddDictValue(htButtonGlassWinGoodsLease, htPanelGoodsLease);

            htButtonGlassWinGoodsExt.Visible = true;
            htButtonGlassWinGoodsExt.Left = nLeft;
            nLeft += htButtonGlassWinGoodsExt.Width - 5;
            AddDictValue(htButtonGlassWinGoodsExt, htPanelGoodsExt);


            // The basic information page is shown first; this calls SetDictValue directly rather
            // than ShowWin, since no other button is selected yet.
            SetDictValue(htButtonGlassWinGoods);


            // Each combo item is a DictionaryEntry whose Key is the display name and whose Value
            // is the SysID. With DisplayMember "Key" and ValueMember "Value", SelectedValue yields
            // the SysID that SaveData writes to SL_Goods.
            List<DictionaryEntry> listGoodsType = new List<DictionaryEntry>();
            foreach (DataRow dr in m_dtGoodsType.Rows)
            {
                listGoodsType.Add(new DictionaryEntry(Convert.ToString(dr["GoodsTypeName"]), Convert.ToString(dr["SysID"])));
            }

            htComboBoxGoodsType.DisplayMember = "Key";
            htComboBoxGoodsType.ValueMember = "Value";
            htComboBoxGoodsType.DataSource = listGoodsType;
            // DropDownList stops free typing, so the combo Text is always an item name or empty.
            // SaveData's empty-text check can therefore fail only when the list has no rows.
            htComboBoxGoodsType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listGoodsType.Count > 0)
            {
                htComboBoxGoodsType.SelectedIndex = 0;
            }

            List<DictionaryEntry> listUnit = new List<DictionaryEntry>();
            foreach (DataRow dr in m_dtUnit.Rows)
            {
                listUnit.Add(new DictionaryEntry(Convert.ToString(dr["UnitName"]), Convert.ToString(dr["SysID"])));
            }

            htComboBoxUnit.DisplayMember = "Key";
            htComboBoxUnit.ValueMember = "Value";
            htComboBoxUnit.DataSource = listUnit;
            htComboBoxUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listUnit.Count > 0)
            {
                htComboBoxUnit.SelectedIndex = 0;
            }


            // Defaults for New mode start here; in Modify mode the block further down overwrites
            // them from m_drData.
            if (htComboBoxGoodsType.Items.Count > 0)
            {
                htComboBoxGoodsType.SelectedIndex = 0;
            }
            htTextBoxGoodsNo.Text = "";
            htTextBoxGoodsName.Text = "";
            htTextBoxSpellCode.Text = "";
            htTextBoxScanCode.Text = "";
            if (htComboBoxUnit.Items.Count > 0)
            {
                htComboBoxUnit.SelectedIndex = 0;
            }

            htCheckBoxIsActive.Checked = true;
            htCheckBoxCanDiscount.Checked = true;
            htCheckBoxCanPresent.Checked = true;
            htCheckBoxCanStore.Checked = false;
            htTextBoxRemark.Text = "";

            // Checking CanSell fires htCheckBoxCanSell_CheckedChanged, which enables the
            // IsCurrPrice box and the six price fields; the explicit Enabled lines below set the
            // same state directly.
            htCheckBoxCanSell.Checked = true;
            htCheckBoxIsCurrPrice.Checked = false;
            htNumericUpDownSellPrice1.Enabled = true;
            htNumericUpDownSellPrice2.Enabled = true;
            htNumericUpDownSellPrice3.Enabled = true;
            htNumericUpDownSellEmpPrice1.Enabled = true;
            htNumericUpDownSellEmpPrice2.Enabled = true;
            htNumericUpDownSellEmpPrice3.Enabled = true;

            htCheckBoxCanLease.Checked = false;
            htCheckBoxIsVoucher.Checked = false;
            htCheckBoxIsVoucher.Enabled = false;
            // Checking IsBackGoods fires its handler, which enables the deposit field. The lines
            // after this one disable it again because leasing starts switched off; moving the
            // deposit line above this one would leave the deposit editable for goods that are not
            // leased.
            htCheckBoxIsBackGoods.Checked = true;
            htCheckBoxIsBackGoods.Enabled = false;
            htNumericUpDownDeposit.Enabled = false;
            htCheckBoxIsPricePlan.Checked = false;
            htCheckBoxIsPricePlan.Enabled = false;
            htNumericUpDownLeasePrice.Enabled = false;
            htButtonNormalBrowPricePlan.Enabled = false;
            htTextBoxLeasePricePlan.Enabled = false;

            // The SysID of a new record is generated here rather than in SaveData, so one value
            // serves the insert, the inserted extension rows and the photo.
            if (m_WinStatus == WinStatus.New)
            {
                SetFrmImageTitle("添加商品", null);
                m_strNewSysID = System.Guid.NewGuid().ToString().ToUpper();

                if (m_strGoodTypeSysID != "")
                {
                    // Preselects the caller's goods type by its SysID.
                    htComboBoxGoodsType.SelectedValue = m_strGoodTypeSysID;
                }

                // Show must come before Focus for the focus to land on the type combo.
                this.Show();
                htComboBoxGoodsType.Focus();
                return;
            }

            if (m_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改商品", null);

                if (m_drData != null)
                {
                    // 商品编号
                    htComboBoxGoodsType.SelectedValue = Convert.ToString(m_drData["GoodsType"]);
                    htTextBoxGoodsNo.Text = Convert.ToString(m_drData["GoodsNo"]);
                    htTextBoxGoodsName.Text = Convert.ToString(m_drData["GoodsName"]);
                    // Must follow the GoodsName assignment. Setting the name fires
                    // htTextBoxGoodsName_TextChanged, which overwrites the spell code, and this
                    // line puts the stored value back.
                    htTextBoxSpellCode.Text = Convert.ToString(m_drData["SpellCode"]);
                    htTextBoxScanCode.Text = Convert.ToString(m_drData["ScanCode"]);
                    htComboBoxUnit.SelectedValue = Convert.ToString(m_drData["GoodsUnit"]);

                    // Each flag starts from a fixed default that applies when the column is
                    // DBNull, and is checked only when the stored text is exactly "Y"; "N", "y" or
                    // any other text leaves it unchecked. Assigning Checked fires the matching
                    // CheckedChanged handler, so enabled states follow the flags as they load.
                    htCheckBoxIsActive.Checked = true;
                    if (m_drData["IsActive"] != DBNull.Value)
                    {
                        htCheckBoxIsActive.Checked = Convert.ToString(m_drData["IsActive"]) == "Y";
                    }

                    htCheckBoxCanDiscount.Checked = true;
                    if (m_drData["CanDiscount"] != DBNull.Value)
                    {
                        htCheckBoxCanDiscount.Checked = Convert.ToString(m_drData["CanDiscount"]) == "Y";
                    }

                    htCheckBoxCanPresent.Checked = true;
                    if (m_drData["CanPresent"] != DBNull.Value)
                    {
                        htCheckBoxCanPresent.Checked = Convert.ToString(m_drData["CanPresent"]) == "Y";
                    }

                    htCheckBoxCanStore.Checked = false;
                    if (m_drData["CanStore"] != DBNull.Value)
                    {
                        htCheckBoxCanStore.Checked = Convert.ToString(m_drData["CanStore"]) == "Y";
                    }

                    htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);

                    // Unlike New mode, a null CanSell loads as unchecked.
                    htCheckBoxCanSell.Checked = false;
                    if (m_drData["CanSell"] != DBNull.Value)
                    {
                        htCheckBoxCanSell.Checked = Convert.ToString(m_drData["CanSell"]) == "Y";
                    }

                    htCheckBoxIsCurrPrice.Checked = false;
                    if (m_drData["IsCurrPrice"] != DBNull.Value)
                    {
                        htCheckBoxIsCurrPrice.Checked = Convert.ToString(m_drData["IsCurrPrice"]) == "Y";
                    }

                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                    // Minimum..Maximum, which the designer leaves at 0..100000. Stored prices,
                    // deposit and lease price must lie in that range; for example, a SellPrice1 of
                    // 100000.01 stops the load at this point.
                    htNumericUpDownSellPrice1.Value = 0;
                    if (m_drData["SellPrice1"] != DBNull.Value)
                    {
                        htNumericUpDownSellPrice1.Value = Convert.ToDecimal(m_drData["SellPrice1"]);
                    }

                    htNumericUpDownSellPrice2.Value = 0;
                    if (m_drData["SellPrice2"] != DBNull.Value)
                    {
                        htNumericUpDownSellPrice2.Value = Convert.ToDecimal(m_drData["SellPrice2"]);
                    }

                    htNumericUpDownSellPrice3.Value = 0;
                    if (m_drData["SellPrice3"] != DBNull.Value)
                    {
                        htNumericUpDownSellPrice3.Value = Convert.ToDecimal(m_drData["SellPrice3"]);
                    }

                    htNumericUpDownSellEmpPrice1.Value = 0;
                    if (m_drData["SellEmpPrice1"] != DBNull.Value)
                    {
                        htNumericUpDownSellEmpPrice1.Value = Convert.ToDecimal(m_drData["SellEmpPrice1"]);
                    }

                    htNumericUpDownSellEmpPrice2.Value = 0;
                    if (m_drData["SellEmpPrice2"] != DBNull.Value)
                    {
                        htNumericUpDownSellEmpPrice2.Value = Convert.ToDecimal(m_drData["SellEmpPrice2"]);
                    }

                    htNumericUpDownSellEmpPrice3.Value = 0;
                    if (m_drData["SellEmpPrice3"] != DBNull.Value)
                    {
                        htNumericUpDownSellEmpPrice3.Value = Convert.ToDecimal(m_drData["SellEmpPrice3"]);
                    }

                    htCheckBoxCanLease.Checked = false;
                    if (m_drData["CanLease"] != DBNull.Value)
                    {
                        htCheckBoxCanLease.Checked = Convert.ToString(m_drData["CanLease"]) == "Y";
                    }

                    htCheckBoxIsVoucher.Checked = false;
                    if (m_drData["IsVoucher"] != DBNull.Value)
                    {
                        htCheckBoxIsVoucher.Checked = Convert.ToString(m_drData["IsVoucher"]) == "Y";
                    }

                    htCheckBoxIsBackGoods.Checked = true;
                    if (m_drData["IsBackGoods"] != DBNull.Value)
                    {
                        htCheckBoxIsBackGoods.Checked = Convert.ToString(m_drData["IsBackGoods"]) == "Y";
                    }

                    htNumericUpDownDeposit.Value = 0;
                    if (m_drData["LeaseDeposit"] != DBNull.Value)
                    {
                        htNumericUpDownDeposit.Value = Convert.ToDecimal(m_drData["LeaseDeposit"]);
                    }

                    htCheckBoxIsPricePlan.Checked = false;
                    if (m_drData["IsPricePlan"] != DBNull.Value)
                    {
                        htCheckBoxIsPricePlan.Checked = Convert.ToString(m_drData["IsPricePlan"]) == "Y";
                    }

                    htNumericUpDownLeasePrice.Value = 0;
                    if (m_drData["LeasePrice"] != DBNull.Value)
                    {
                        htNumericUpDownLeasePrice.Value = Convert.ToDecimal(m_drData["LeasePrice"]);
                    }

                    // The plan name goes to Text for display and the plan SysID to Tag; SaveData
                    // writes Tag as LeasePricePlan only when Text is non-empty.
                    htTextBoxLeasePricePlan.Text = Convert.ToString(m_drData["PricePlanName"]);
                    htTextBoxLeasePricePlan.Tag = Convert.ToString(m_drData["LeasePricePlan"]);
                 
                }

                // As in New mode, the form is shown before focus is moved, here to the name box.
                this.Show();

                htTextBoxGoodsName.Focus();

                return;
            }

        }//InitWin

        /// <summary>
        /// Runs after InitWin on Load and does the work that needs the database. New mode gets an
        /// empty extension table, so the grid has its columns and new extension rows can be added.
        /// Modify mode loads the stored photo and this goods' extension rows, and expects m_drData
        /// to be set.
        /// </summary>
        private void OpenWin()
        {
            // 赋值相关
            string strMessage = "";
            if (m_WinStatus == WinStatus.New)
            {
                QueryDataGoodsExt();

                return;
            }

            if (m_WinStatus == WinStatus.Modify)
            {
                string strGoodsSysID = Convert.ToString(m_drData["SysID"]);

                // Any message from GetGoodsImage is discarded. m_bChgPhoto stays false, so this
                // image is not uploaded again on save.
                htPictureBoxPhoto.Image = MIROVIA.Global.PelraRiaData.GetGoodsImage(strGoodsSysID, ref strMessage);

                QueryDataGoodsExt(strGoodsSysID);
            }

        }//OpenWin


        /// <summary>
        /// Loads the extension rows of one goods whose RowStatus is Normal into m_dtGoodsExt, then
        /// rebinds the grid. An empty SysID adds "1 = 0", which matches no rows but still returns a
        /// table with every selected column, as New mode needs. On a failed query the message is
        /// shown and m_dtGoodsExt keeps its previous value.
        /// </summary>
        private void QueryDataGoodsExt(string strGoodsSysID = "")
        {
            // 读修料信息
            string strSQL = "";
            string strMessage = "";
            strSQL = "Select SysID ,FieldName ,FieldType ,FieldValue ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark  "
                + " From SL_GoodsExt  Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();
            if (strGoodsSysID == "")
            {
                strSQL += " And 1 = 0 ";
            }
            else
            {
                // Single quotes in the id are doubled, so a quote stays inside the SQL string
                // literal.
                strSQL += " And Goods = '" + strGoodsSysID.Replace("'", "''") + "' ";
            }
            DataTable dtData = HTDataInfo.GetDataBySQL(strSQL, ref strMessage);
            if (dtData == null)
            {
                this.WriteMsg(strMessage, true);
                return;
            }

            // 数据集
            m_dtGoodsExt = dtData;

            // Rebinding happens only after a successful query, so the grid never binds a null
            // table here.
            FillDataGoodsExt();

        }//QueryDataGoodsExt

        private void FillDataGoodsExt()
        {

            ((System.ComponentModel.ISupportInitialize)htDataGridViewGoodsExt).BeginInit();
            // Clearing DataSource and Columns first drops columns generated for an earlier table,
            // so the grid regenerates them from the new m_dtGoodsExt.
            htDataGridViewGoodsExt.DataSource = null;
            htDataGridViewGoodsExt.Columns.Clear();

            // ModifyData and DeleteData read the selected row through this.BindingContext, keyed
            // by this same DataView.
            htDataGridViewGoodsExt.DataSource = m_dtGoodsExt.DefaultView;
            // Direct adding and deleting in the grid is off, so extension rows change only through
            // the HTFrmSLGoods33 dialog and DeleteData.
            htDataGridViewGoodsExt.AllowUserToAddRows = false;	//用户是否可添加行.
            htDataGridViewGoodsExt.AllowUserToDeleteRows = false;//用户是否可删行.
            htDataGridViewGoodsExt.AllowUserToOrderColumns = true;	//用户是否可移动列位置.
            htDataGridViewGoodsExt.AllowUserToResizeColumns = true;	//用户是否可调整列宽.
            htDataGridViewGoodsExt.AllowUserToResizeRows = false;	//用户是否可调整行高.
            htDataGridViewGoodsExt.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);	//单元格文本→单元格边界距离.
            htDataGridViewGoodsExt.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//自动调整所有列宽.
            htDataGridViewGoodsExt.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;	//自动调整所有行高.
            htDataGridViewGoodsExt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewGoodsExt.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;	//首列列宽调整模式.
            htDataGridViewGoodsExt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;	//单元格选择模式.
            // Single full-row selection makes the currency manager's Current the one row the user
            // picked.
            htDataGridViewGoodsExt.MultiSelect = false; //多选.
            htDataGridViewGoodsExt.ColumnHeadersHeight = 28;

            // Columns are found by name, so a name missing from the query's select list returns
            // null here, and the next property access throws.
            htDataGridViewGoodsExt.Columns["SysID"].Visible = false;


            DataGridViewColumn cs1 = htDataGridViewGoodsExt.Columns["FieldName"];
            cs1.HeaderText = "扩展属性名称";
            cs1.Width = 120;
            cs1.ReadOnly = true;
            cs1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cs27 = htDataGridViewGoodsExt.Columns["FieldType"];
            cs27.HeaderText = "字段类型";
            cs27.Width = 100;
            cs27.ReadOnly = true;
            cs27.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs27.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs27.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cs28 = htDataGridViewGoodsExt.Columns["FieldValue"];
            cs28.HeaderText = "扩展属性内容";
            cs28.Width = 250;
            cs28.ReadOnly = true;
            cs28.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs28.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs28.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cs29 = htDataGridViewGoodsExt.Columns["CreateBy"];
            cs29.HeaderText = "创建人";
            cs29.Width = 140;
            cs29.ReadOnly = true;
            cs29.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs29.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs29.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cs30 = htDataGridViewGoodsExt.Columns["CreateDay"];
            cs30.HeaderText = "创建时间";
            cs30.Width = 150;
            cs30.ReadOnly = true;
            // Both date columns use the same 24-hour display pattern.
            cs30.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            cs30.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cs30.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cs30.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cs31 = htDataGridViewGoodsExt.Columns["ModifyBy"];
            cs31.HeaderText = "修改人";
            cs31.Width = 140;
            cs31.ReadOnly = true;
            cs31.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs31.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs31.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cs32 = htDataGridViewGoodsExt.Columns["ModifyDay"];
            cs32.HeaderText = "修改时间";
            cs32.Width = 150;
            cs32.ReadOnly = true;
            cs32.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            cs32.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cs32.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cs32.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cs19 = htDataGridViewGoodsExt.Columns["Remark"];
            cs19.HeaderText = "备注";
            cs19.Width = 300;
            cs19.ReadOnly = true;
            cs19.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cs19.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)htDataGridViewGoodsExt).EndInit();

        }//FillDataGoodsExt

        /// <summary>
        /// Opens HTFrmSLGoods33 in New mode with the extension table and a detached row created
        /// from it. The dialog result is not checked here. Because the grid is bound to
        /// m_dtGoodsExt.DefaultView, any row the dialog adds to that table appears in the grid and
        /// is inserted at save.
        /// </summary>
        private void NewData()
        {
            HTFrmSLGoods33 frm = new HTFrmSLGoods33();
            frm.m_dtData = m_dtGoodsExt;
            frm.m_drData = m_dtGoodsExt.NewRow();
            frm.m_WinStatus = WinStatus.New;
            frm.ShowDialog();

        }//NewData

        private void ModifyData()
        {
            // The currency manager of the grid's DataView supplies the selected row; an empty view
            // returns early, so Current is never read when there are no rows.
            if (this.BindingContext[htDataGridViewGoodsExt.DataSource].Count == 0)
            {
                return;
            }
            DataRowView drv = (DataRowView)this.BindingContext[htDataGridViewGoodsExt.DataSource].Current;

            HTFrmSLGoods33 frm = new HTFrmSLGoods33();
            frm.m_dtData = m_dtGoodsExt;
            // Passes the live row, so edits made in HTFrmSLGoods33 change m_dtGoodsExt directly.
            // An edited saved row becomes Modified, while a row added this session stays Added,
            // and SaveData turns each state into the matching statement.
            frm.m_drData = drv.Row;
            frm.m_WinStatus = WinStatus.Modify;
            frm.ShowDialog();

        }//ModifyData

        private void DeleteData()
        {
            // Clears any earlier message before acting.
            this.WriteMsg("", false);

            if (this.BindingContext[htDataGridViewGoodsExt.DataSource].Count == 0)
            {
                return;
            }
            DataRowView drv = (DataRowView)this.BindingContext[htDataGridViewGoodsExt.DataSource].Current;

            string strSysID = Convert.ToString(drv["SysID"]);
            string strFieldName = Convert.ToString(drv["FieldName"]);
            // Cancel aborts; only OK goes on to delete.
            if (MessageBox.Show("将要删除扩展属性  " + strFieldName + " ，请确认！", HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // Delete only marks the row, and nothing reaches the database until SaveData. A row
            // loaded from the database becomes Deleted and is later soft-deleted. A row added in
            // this session and not yet saved is removed from the table outright, so no statement
            // is generated for it.
            drv.Delete();

        }//DeleteData

        private void BrowPricePlan()
        {
            HTFrmSLGoods34 frm = new HTFrmSLGoods34();
            frm.m_dtData = m_dtPricePlan;
            // Text and Tag change only on OK; cancelling keeps the previous plan.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                htTextBoxLeasePricePlan.Text = frm.m_strSelectText;
                htTextBoxLeasePricePlan.Tag = frm.m_strSelectValue;
            }
        }


        private void BrowImage()
        {
            this.WriteMsg("", false);

            // The filter accepts any file. A file that is not a readable image makes
            // Image.FromFile throw; the exception is caught and shown, and the old picture and
            // m_bChgPhoto stay unchanged.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图片文件(*.*)|*.*";
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    htPictureBoxPhoto.Image = Image.FromFile(ofd.FileName);
                    m_bChgPhoto = true;
                }
                catch (Exception ex)
                {
                    this.WriteMsg(ex.Message, true);
                }
            }
            // The dialog is disposed whether or not a file was chosen.
            ofd.Dispose();

        }//BrowImage

        /// <summary>
        /// Validates the inputs, then builds the SL_Goods insert or update plus one statement per
        /// pending extension row. It mirrors the values into m_drData and executes the whole list
        /// with HTDataInfo.ExecCmdByList. It returns false with a message when validation or
        /// execution fails; on success it stores a changed photo, accepts the local changes and
        /// writes an operation log entry.
        /// </summary>
        public bool SaveData()
        {
            string strSQL = "";
            string strMessage = "";

            List<String> listSQL = new List<String>();

            String strLogText = "";

            this.WriteMsg("", false);

            // 检查数据
            if (htComboBoxGoodsType.Text.Trim() == "")
            {
                // Checks run in a fixed order and stop at the first failure; these messages are
                // written without the error flag that database failures use.
                strMessage = "商品类型不能为空！";
                this.WriteMsg(strMessage, false);
                return false;
            }
            if (htTextBoxGoodsNo.Text.Trim() == "")
            {
                strMessage = "商品编号不能为空！";
                this.WriteMsg(strMessage, false);
                return false;
            }
            if (htTextBoxGoodsName.Text.Trim() == "")
            {
                strMessage = "商品名称不能为空！";
                this.WriteMsg(strMessage, false);
                return false;
            }
            if (htComboBoxUnit.Text.Trim() == "")
            {
                strMessage = "单位不能为空！";
                this.WriteMsg(strMessage, false);
                return false;
            }
            // A price plan is required whenever its checkbox is ticked, judged by the plan name
            // text rather than by Tag.
            if (htCheckBoxIsPricePlan.Checked && htTextBoxLeasePricePlan.Text.Trim() == "")
            {
                strMessage = "价格方案不能为空！";
                this.WriteMsg(strMessage, false);
                return false;
            }

           // SysID of the saved goods, either the new GUID or the existing SysID. It becomes the
           // Goods link of inserted extension rows and the key of the photo.
           string strCreateSysID = "";
            // 更新
            if (m_WinStatus == WinStatus.New)
            {
                // ShowIndex for a new goods is the number of rows of the same type in m_dtData.
                // Filtering a copy leaves the caller's own view of the table untouched. For
                // example, with three rows of the chosen type, cs3 is 3 and the new goods is
                // stored with ShowIndex 3.
                DataView dv = m_dtData.Copy().DefaultView;
                dv.RowFilter = "GoodsType = '" + Convert.ToString(htComboBoxGoodsType.SelectedValue) + "' ";
                int cs3 = dv.Count;

                // Text fields have single quotes doubled and flags are written as 'Y' or 'N'.
                // Prices use the "0.00" format, so 12.5 is written as 12.50. LeasePricePlan
                // becomes NULL when the plan name is empty. CreateDay, ModifyDay and RowUDTime
                // come from the server through getdate().
                strSQL =
                    " Insert Into SL_Goods( "
                    + "   SysID "
                    + " ,GoodsType "
                    + " ,GoodsNo "
                    + " ,GoodsName  "
                    + " ,SpellCode "
                    + " ,ScanCode "
                    + " ,GoodsUnit "
                    + " ,IsActive "
                    + " ,CanStore "
                    + " ,CanDiscount "
                    + " ,CanPresent "
                    // 售卖
                    + " ,CanSell "
                    + " ,IsCurrPrice "
                    + " ,SellPrice1 "
                    + " ,SellPrice2 "
                    + " ,SellPrice3 "
                    + " ,SellEmpPrice1 "
                    + " ,SellEmpPrice2 "
                    + " ,SellEmpPrice3 "
                    // 租赁
                    + " ,CanLease "
                    + " ,IsBackGoods "
                    + " ,LeaseDeposit "
                    + " ,IsVoucher "
                    + " ,LeasePrice "
                    + " ,IsPricePlan "
                    + " ,LeasePricePlan "
                    + " ,ShowIndex "
                    + " ,CreateBy "
                    + " ,CreateDay "
                    + " ,ModifyBy "
                    + " ,ModifyDay "
                    + " ,Remark "
                    + " ,RowStatus "
                    + " ,RowUDTime "
                    + " ) Values ("
                    + "'" + m_strNewSysID + "' "
                    + " ,'" + Convert.ToString(htComboBoxGoodsType.SelectedValue) + "' "
                    + " ,'" + htTextBoxGoodsNo.Text.Trim().Replace("'", "''") + "' "
                    + " ,'" + htTextBoxGoodsName.Text.Trim().Replace("'", "''") + "' "
                    + " ,'" + htTextBoxSpellCode.Text.Trim().Replace("'", "''") + "' "
                    + " ,'" + htTextBoxScanCode.Text.Trim().Replace("'", "''") + "' "
                    + " ,'" + Convert.ToString(htComboBoxUnit.SelectedValue) + "' "
                    + " ,'" + (htCheckBoxIsActive.Checked ? "Y" : "N") + "' "
                    + " ,'" + (htCheckBoxCanStore.Checked ? "Y" : "N") + "' "
                    + " ,'" + (htCheckBoxCanDiscount.Checked ? "Y" : "N") + "' "
                    + " ,'" + (htCheckBoxCanPresent.Checked ? "Y" : "N") + "' "
                    // 售卖
                    + " ,'" + (htCheckBoxCanSell.Checked ? "Y" : "N") + "' "
                    + " ,'" + (htCheckBoxIsCurrPrice.Checked ? "Y" : "N") + "' "
                    + " ," + htNumericUpDownSellPrice1.Value.ToString("0.00") + " "
                    + " ," + htNumericUpDownSellPrice2.Value.ToString("0.00") + " "
                    + " ," + htNumericUpDownSellPrice3.Value.ToString("0.00") + " "
                    + " ," + htNumericUpDownSellEmpPrice1.Value.ToString("0.00") + " "
                    + " ," + htNumericUpDownSellEmpPrice2.Value.ToString("0.00") + " "
                    + " ," + htNumericUpDownSellEmpPrice3.Value.ToString("0.00") + " "
                    // 租赁
                    + " ,'" + (htCheckBoxCanLease.Checked ? "Y" : "N") + "' "
                    + " ,'" + (htCheckBoxIsBackGoods.Checked ? "Y" : "N") + "' "
                    + " ," + htNumericUpDownDeposit.Value.ToString("0.00") + " "
                    + " ,'" + (htCheckBoxIsVoucher.Checked ? "Y" : "N") + "' "
                    + " ," + htNumericUpDownLeasePrice.Value.ToString("0.00") + " "
                    + " ,'" + (htCheckBoxIsPricePlan.Checked ? "Y" : "N") + "' "
                    + " ," + (htTextBoxLeasePricePlan.Text == "" ? "NULL" : " '" + Convert.ToString(htTextBoxLeasePricePlan.Tag) + "' ") + " "
                    + " ," + cs3.ToString() + " "
                    + " ,'" + HTGlobalInfo.gsOprtNoName + "' "
                    + " , getdate() "
                    + " ,'" + HTGlobalInfo.gsOprtNoName + "' "
                    + " , getdate() "
                    + " ,'" + htTextBoxRemark.Text.Trim().Replace("'", "''") + "' "
                    + " , " + Convert.ToInt32(HTRowStatus.Normal).ToString() + ",getdate() "
                    + " ) ";

                // 本地记录
                m_drData["ShowIndex"] = cs3;
                // The local row is filled before the SQL runs and is added to its table here, so
                // the list shows the new goods at once; if execution fails, RejectChanges removes
                // it again.
                m_drData["SysID"] = m_strNewSysID;
                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["CreateDay"] = DateTime.Now;
                m_drData.Table.Rows.Add(m_drData);

                strCreateSysID = m_strNewSysID;
                strLogText = "新增商品[" + htTextBoxGoodsNo.Text.Trim() + "]成功 ★商品管理-■商品管理";

            }
            else if (m_WinStatus == WinStatus.Modify)
            {
                // The update sets the same columns as the insert except SysID, ShowIndex, CreateBy
                // and CreateDay, which keep their stored values; the target row is found by the
                // SysID in m_drData.
                strSQL =
                    " Update SL_Goods Set  "
                    + "  GoodsType = '" + Convert.ToString(htComboBoxGoodsType.SelectedValue) + "' "
                    + " ,GoodsNo = '" + htTextBoxGoodsNo.Text.Trim().Replace("'", "''") + "' "
                    + " ,GoodsName = '" + htTextBoxGoodsName.Text.Trim().Replace("'", "''") + "' "
                    + " ,SpellCode = '" + htTextBoxSpellCode.Text.Trim().Replace("'", "''") + "' "
                    + " ,ScanCode = '" + htTextBoxScanCode.Text.Trim().Replace("'", "''") + "' "
                    + " ,GoodsUnit = '" + Convert.ToString(htComboBoxUnit.SelectedValue) + "' "
                    + " ,IsActive = '" + (htCheckBoxIsActive.Checked ? "Y" : "N") + "' "
                    + " ,CanStore = '" + (htCheckBoxCanStore.Checked ? "Y" : "N") + "' "
                    + " ,CanDiscount = '" + (htCheckBoxCanDiscount.Checked ? "Y" : "N") + "' "
                    + " ,CanPresent = '" + (htCheckBoxCanPresent.Checked ? "Y" : "N") + "' "
                    // 售卖
                    + " ,CanSell = '" + (htCheckBoxCanSell.Checked ? "Y" : "N") + "' "
                    + " ,IsCurrPrice = '" + (htCheckBoxIsCurrPrice.Checked ? "Y" : "N") + "' "
                    + " ,SellPrice1 = " + htNumericUpDownSellPrice1.Value.ToString("0.00") + " "
                    + " ,SellPrice2 = " + htNumericUpDownSellPrice2.Value.ToString("0.00") + " "
                    + " ,SellPrice3 = " + htNumericUpDownSellPrice3.Value.ToString("0.00") + " "
                    + " ,SellEmpPrice1 = " + htNumericUpDownSellEmpPrice1.Value.ToString("0.00") + " "
                    + " ,SellEmpPrice2 = " + htNumericUpDownSellEmpPrice2.Value.ToString("0.00") + " "
                    + " ,SellEmpPrice3 = " + htNumericUpDownSellEmpPrice3.Value.ToString("0.00") + " "
                    // 租赁
                    + " ,CanLease = '" + (htCheckBoxCanLease.Checked ? "Y" : "N") + "' "
                    + " ,IsBackGoods = '" + (htCheckBoxIsBackGoods.Checked ? "Y" : "N") + "' "
                    + " ,LeaseDeposit = " + htNumericUpDownDeposit.Value.ToString("0.00") + " "
                    + " ,IsVoucher = '" + (htCheckBoxIsVoucher.Checked ? "Y" : "N") + "' "
                    + " ,LeasePrice = " + htNumericUpDownLeasePrice.Value.ToString("0.00") + " "
                    + " ,IsPricePlan = '" + (htCheckBoxIsPricePlan.Checked ? "Y" : "N") + "' "
                    + " ,LeasePricePlan = " + (htTextBoxLeasePricePlan.Text == "" ? "NULL" : " '" + Convert.ToString(htTextBoxLeasePricePlan.Tag) + "' ") + " "
                    + " ,ModifyBy = '" + HTGlobalInfo.gsOprtNoName + "' "
                    + " , ModifyDay = getdate() "
                    + " , Remark = '" + htTextBoxRemark.Text.Trim().Replace("'", "''") + "' "
                    + " ,RowUDTime = getdate() "
                    + " Where SysID = '" + Convert.ToString(m_drData["SysID"]) + "' ";

                // 记录
                strCreateSysID = Convert.ToString(m_drData["SysID"]);
                strLogText = "修改商品[" + htTextBoxGoodsNo.Text.Trim() + "]成功 ★商品管理-■商品管理";
            }

            // Both modes copy the values into m_drData, including the display-only GoodsTypeName,
            // UnitName and PricePlanName, so the caller's list reflects the edit without
            // reloading.
            m_drData["GoodsType"] = Convert.ToString(htComboBoxGoodsType.SelectedValue); 
            m_drData["GoodsTypeName"] = htComboBoxGoodsType.Text;
            m_drData["GoodsNo"] = htTextBoxGoodsNo.Text.Trim();
            m_drData["GoodsName"] = htTextBoxGoodsName.Text.Trim();
            m_drData["SpellCode"] = htTextBoxSpellCode.Text.Trim();
            m_drData["ScanCode"] = htTextBoxScanCode.Text.Trim();
            m_drData["GoodsUnit"] = Convert.ToString(htComboBoxUnit.SelectedValue);
            m_drData["UnitName"] = htComboBoxUnit.Text;
            m_drData["IsActive"] = htCheckBoxIsActive.Checked ? "Y" : "N";
            m_drData["CanStore"] = htCheckBoxCanStore.Checked ? "Y" : "N";
            m_drData["CanDiscount"] = htCheckBoxCanDiscount.Checked ? "Y" : "N";
            m_drData["CanPresent"] = htCheckBoxCanPresent.Checked ? "Y" : "N";
            // 售卖
            m_drData["CanSell"] = htCheckBoxCanSell.Checked ? "Y" : "N";
            m_drData["IsCurrPrice"] = htCheckBoxIsCurrPrice.Checked ? "Y" : "N" ;
            m_drData["SellPrice1"] = htNumericUpDownSellPrice1.Value;
            m_drData["SellPrice2"] = htNumericUpDownSellPrice2.Value;
            m_drData["SellPrice3"] = htNumericUpDownSellPrice3.Value;
            m_drData["SellEmpPrice1"] = htNumericUpDownSellEmpPrice1.Value;
            m_drData["SellEmpPrice2"] = htNumericUpDownSellEmpPrice2.Value;
            m_drData["SellEmpPrice3"] = htNumericUpDownSellEmpPrice3.Value;
            // 租赁
            m_drData["CanLease"] = htCheckBoxCanLease.Checked ? "Y" : "N";
            m_drData["IsBackGoods"] = htCheckBoxIsBackGoods.Checked ? "Y" : "N";
            m_drData["LeaseDeposit"] = htNumericUpDownDeposit.Value;
            m_drData["IsVoucher"] = htCheckBoxIsVoucher.Checked ? "Y" : "N" ;
            m_drData["LeasePrice"] = htNumericUpDownLeasePrice.Value;
            m_drData["IsPricePlan"] = htCheckBoxIsPricePlan.Checked ? "Y" : "N";
            if (htTextBoxLeasePricePlan.Text == "")
            {
                m_drData["LeasePricePlan"] = DBNull.Value;
            }
            else
            {
                m_drData["LeasePricePlan"] = Convert.ToString(htTextBoxLeasePricePlan.Tag);
            }
            m_drData["PricePlanName"] = htTextBoxLeasePricePlan.Text.Trim();
            m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            m_drData["ModifyDay"] = DateTime.Now;
            m_drData["Remark"] = htTextBoxRemark.Text.Trim();

            // The goods statement goes first in the list, ahead of the extension statements that
            // carry its SysID in their Goods column.
            listSQL.Add(strSQL);


            #region/*****商品扩展信息↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓*****/
            // GetChanges returns null when nothing is pending, hence the check; the loop calls it
            // again and walks that second copy of the changed rows.
            if (m_dtGoodsExt.GetChanges() != null)
            {
                foreach (DataRow drTemp in m_dtGoodsExt.GetChanges().Rows)
                {
                    // Added rows are inserted with Goods set to strCreateSysID; FieldType is
                    // written as an integer and must convert with Convert.ToInt32.
                    if (drTemp.RowState == DataRowState.Added)
                    {
                        strSQL =
                            "Insert Into SL_GoodsExt("
                            + "SysID "
                            + " ,Goods "
                            + " ,FieldName "
                            + " ,FieldType "
                            + " ,FieldValue "
                            + " ,CreateBy "
                            + " ,CreateDay "
                            + " ,ModifyBy "
                            + " ,ModifyDay "
                            + " ,Remark "
                            + " ,RowStatus "
                            + " ,RowUDTime "
                            + ") Values ("
                            + " '" + Convert.ToString(drTemp["SysID"]) + "' "
                            + " ,'" + strCreateSysID + "' "
                            + " ,'" + Convert.ToString(drTemp["FieldName"]).Replace("'", "''") + "' "
                            + " ," + Convert.ToInt32(drTemp["FieldType"]).ToString() + " "
                            + " ,'" + Convert.ToString(drTemp["FieldValue"]).Replace("'", "''") + "' "
                            + " ,'" + HTGlobalInfo.gsOprtNoName + "' "
                            + " , getdate() "
                            + " ,'" + HTGlobalInfo.gsOprtNoName + "' "
                            + " , getdate() "
                            + " ,'" + Convert.ToString(drTemp["Remark"]).Replace("'", "''") + "' "
                            + " , " + Convert.ToInt32(HTRowStatus.Normal).ToString() + ",getdate() "
                            + " ) ";
                        listSQL.Add(strSQL);
                    }
                    else if (drTemp.RowState == DataRowState.Modified)
                    {
                        // 修改一条记录
                        strSQL =
                            " Update SL_GoodsExt Set  "
                            + " FieldName = '" + Convert.ToString(drTemp["FieldName"]).Replace("'", "''") + "' "
                            + " ,FieldType = " + Convert.ToInt32(drTemp["FieldType"]).ToString() + " "
                            + " ,FieldValue = '" + Convert.ToString(drTemp["FieldValue"]).Replace("'", "''") + "' "
                            + " ,ModifyBy = '" + HTGlobalInfo.gsOprtNoName + "' "
                            + " , ModifyDay = getdate() "
                            + " , Remark = '" + Convert.ToString(drTemp["Remark"]).Replace("'", "''") + "' "
                            + " ,RowUDTime = getdate() "
                            + " Where SysID = '" + Convert.ToString(drTemp["SysID"]) + "' ";
                        listSQL.Add(strSQL);
                    }
                    else if (drTemp.RowState == DataRowState.Deleted)
                    {
                        // 修改一条记录
                        strSQL =
                            " Update SL_GoodsExt Set  "
                            + "  RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString() + " "
                            + " ,ModifyBy = '" + HTGlobalInfo.gsOprtNoName + "' "
                            + " , ModifyDay = getdate() "
                            + " ,RowUDTime = getdate() "
                            + " Where SysID = '" + Convert.ToString(drTemp["SysID", DataRowVersion.Original]) + "' ";
                        // Removing an extension row is a soft delete that sets RowStatus to
                        // Delete. A Deleted row's current values cannot be read, so its SysID is
                        // taken from DataRowVersion.Original.
                        listSQL.Add(strSQL);
                    }
                }
            }
            #endregion/*****商品扩展信息↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑*****/


            // On failure, RejectChanges undoes every pending change in m_drData's table: the new
            // row added above, or the values written into an edited row. The form then stays open.
            if (!HTDataInfo.ExecCmdByList(listSQL, ref strMessage))
            {
                this.WriteMsg(strMessage, true);
                m_drData.Table.RejectChanges();
                return false;
            }

            // 图片
            if (m_bChgPhoto && htPictureBoxPhoto.Image != null)
            {
                // The photo is uploaded after the SQL succeeds and only if the user picked one; a
                // failed upload shows a message, but SaveData still returns true.
                if (!PelraRiaData.SetGoodsImage(strCreateSysID, htPictureBoxPhoto.Image, ref strMessage))
                {
                    this.WriteMsg(strMessage, true);
                }
            }

            // AcceptChanges commits the local edits, so the RejectChanges of a later failed save
            // cannot undo this one.
            m_drData.Table.AcceptChanges();

            // The log entry is written only after the statements have succeeded.
            PelraRiaData.WriteOprtLog(strLogText, Convert.ToInt32(HTLogType.Enter));

            return true;
        }


        /// <summary>
        /// InitWin must run before OpenWin: InitWin resets the controls to their defaults, and
        /// OpenWin then fills in the photo and the grid.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // 初始化页面
            InitWin();

            // 赋值
            OpenWin();

        }//HTFrm_Load

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult OK only after a successful save; on failure it
            // stays open with the message shown.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htTextBoxGoodsName_TextChanged(object sender, EventArgs e)
        {
            // PelraRiaTrans.GetChineseSpell turns the trimmed name into the spell code; this runs
            // on every keystroke and on programmatic assignments such as those in InitWin.
            htTextBoxSpellCode.Text = PelraRiaTrans.GetChineseSpell(htTextBoxGoodsName.Text.Trim());
        }

        private void htCheckBoxCanSell_CheckedChanged(object sender, EventArgs e)
        {
            // Price fields are editable only when selling is on and the current-price option is
            // off. For example, CanSell on with IsCurrPrice on disables all six fields. CanSell
            // off disables them and the IsCurrPrice box, whatever its state.
            bool bEnable = htCheckBoxCanSell.Checked;
            htCheckBoxIsCurrPrice.Enabled = bEnable;
            bool bNowPrice = htCheckBoxIsCurrPrice.Checked;

            htNumericUpDownSellPrice1.Enabled = !bNowPrice && bEnable;
            htNumericUpDownSellPrice2.Enabled = !bNowPrice && bEnable;
            htNumericUpDownSellPrice3.Enabled = !bNowPrice && bEnable;

            htNumericUpDownSellEmpPrice1.Enabled = !bNowPrice && bEnable;
            htNumericUpDownSellEmpPrice2.Enabled = !bNowPrice && bEnable;
            htNumericUpDownSellEmpPrice3.Enabled = !bNowPrice && bEnable;

        }

        private void htCheckBoxIsCurrPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Only IsCurrPrice is consulted. The user cannot toggle this box while it is disabled,
            // and it is disabled whenever CanSell is off.
            bool bNowPrice = htCheckBoxIsCurrPrice.Checked;
            htNumericUpDownSellPrice1.Enabled = !bNowPrice;
            htNumericUpDownSellPrice2.Enabled = !bNowPrice;
            htNumericUpDownSellPrice3.Enabled = !bNowPrice;

            htNumericUpDownSellEmpPrice1.Enabled = !bNowPrice;
            htNumericUpDownSellEmpPrice2.Enabled = !bNowPrice;
            htNumericUpDownSellEmpPrice3.Enabled = !bNowPrice;
        }

        private void htCheckBoxCanLease_CheckedChanged(object sender, EventArgs e)
        {
            // Lease options follow CanLease. Within them, the lease price is editable when no
            // price plan is used, the plan box and button when one is, and the deposit only when
            // goods must be returned. For example, CanLease on, IsPricePlan on and IsBackGoods off
            // enables the plan box and button and disables the lease price and deposit.
            bool bEnable = htCheckBoxCanLease.Checked;
            htCheckBoxIsVoucher.Enabled = bEnable;
            htCheckBoxIsBackGoods.Enabled = bEnable;
            htCheckBoxIsPricePlan.Enabled = bEnable;

            bool bPricePlan = htCheckBoxIsPricePlan.Checked;
            htNumericUpDownLeasePrice.Enabled = !bPricePlan && bEnable;
            htButtonNormalBrowPricePlan.Enabled = bPricePlan && bEnable;
            htTextBoxLeasePricePlan.Enabled = bPricePlan && bEnable;

            bool bBackGoods = htCheckBoxIsBackGoods.Checked;
            htNumericUpDownDeposit.Enabled = bBackGoods && bEnable;
        }

        private void htCheckBoxIsPricePlan_CheckedChanged(object sender, EventArgs e)
        {
            // Switches between entering a fixed lease price and choosing a plan; exactly one of
            // the two inputs is enabled.
            bool bPricePlan = htCheckBoxIsPricePlan.Checked;
            htNumericUpDownLeasePrice.Enabled = !bPricePlan;
            htButtonNormalBrowPricePlan.Enabled = bPricePlan;
            htTextBoxLeasePricePlan.Enabled = bPricePlan;
        }

        private void htCheckBoxIsBackGoods_CheckedChanged(object sender, EventArgs e)
        {
            // The deposit is editable only while goods must be returned.
            bool bEnable = htCheckBoxIsBackGoods.Checked;
            htNumericUpDownDeposit.Enabled = bEnable;
        }

        private void htButtonNormalNewExt_Click(object sender, EventArgs e)
        {
            NewData();
        }

        private void htButtonNormalModifyExt_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        private void htButtonNormalDeleteExt_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void htDataGridViewEmpExt_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid opens the same edit dialog as the modify button, on the
            // current row.
            ModifyData();
        }

        /// <summary>
        /// Shows the FieldType integer as text from HTEnumInfo.GetDataFieldType. The row is read
        /// from the bound DataView by e.RowIndex, matching the grid row because the grid displays
        /// that view. Any exception, such as one from a DBNull value, is swallowed, and the cell
        /// keeps its raw value.
        /// </summary>
        private void htDataGridViewEmpExt_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            try
            {
                String strDataPropertyName = dgv.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                if (strDataPropertyName == "FieldType".ToUpper())
                {
                    int nVal = Convert.ToInt32(((DataView)dgv.DataSource)[e.RowIndex][strDataPropertyName]);
                    e.Value = HTEnumInfo.GetDataFieldType(nVal);
                }
               
            }
            catch
            {

            }

        }

        private void htButtonNormalBrowPricePlan_Click(object sender, EventArgs e)
        {
            // Opens the price plan picker; the button is enabled only while leasing and the
            // price-plan option are both on.
            BrowPricePlan();
        }

        private void htPictureBoxPhoto_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the photo opens the file picker, as the hint label under the picture
            // says.
            BrowImage();
        }
        

    }
}
