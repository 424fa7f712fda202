/*
 * Implements a goods add/edit dialog whose controls are spread over four stacked panels (basic,
 * sell, lease and extension attributes), each shown by its own tab button. The Load event runs
 * InitPanel, InitWin and OpenWin in that order: build and wire the panels, reset every control to
 * new-record defaults, then either create a new goods record (Browse status) or copy the
 * caller-supplied _model into the controls (Modify status). Extension attribute rows live in
 * _ListGoodsExt; in Modify status each new, edit or delete is written at once, while in Browse
 * status they stay in memory. SaveData validates the inputs, copies the controls back into _model
 * and stores goods, new extension rows and photo inside one TransactionScope.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System.Linq;
using System.Transactions;

namespace MIROVIA.Win
{
    public class HTFrmSLGoods01 : HTBaseWinShow01
    {
        /// <summary>
        /// Chooses the mode for OpenWin, NewData, ModifyData, DeleteData and SaveData: Browse
        /// builds a new record, Modify edits _model. It must be set before the form loads, because
        /// OpenWin reads it from the Load handler.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Browse;
        private BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        /// <summary>
        /// In Modify status the caller supplies it before Load; in Browse status OpenWin replaces
        /// it with a new SLGoodsInfo carrying a freshly generated SysID. SaveData writes every
        /// field back into this same object.
        /// </summary>
        public SLGoodsInfo _model = null;
        /// <summary>
        /// Must be assigned before Load: InitWin iterates it to fill the type combo and SaveData
        /// looks the selected SysID up in it, so a null list throws.
        /// </summary>
        public List<SLGoodsTypeInfo> _listGoodsType = null;
        public SLGoodsTypeInfo _modelGoodsType = null;
        /// <summary>
        /// Must be assigned before Load, like _listGoodsType; it feeds the unit combo and
        /// SaveData's unit lookup.
        /// </summary>
        public List<GLUnitInfo> _listUnit = null;
        private GLUnitInfo _modelUnit = null;
        /// <summary>
        /// Replaced by OpenWin with every plan from the BLL and handed by reference to the plan
        /// chooser in BrowPricePlan.
        /// </summary>
        private List<GLPricePlanInfo> _listPricePlan = new List<GLPricePlanInfo>();
        /// <summary>
        /// Set only by OpenWin's lookup of the stored plan or by a choice in BrowPricePlan.
        /// SaveData copies it into _model only when it is non-null; otherwise the model's plan
        /// fields keep their previous values.
        /// </summary>
        private GLPricePlanInfo _modelPricePlan = null;
        /// <summary>
        /// Extension rows for the current goods; the same list object is bound to the grid and
        /// passed to HTFrmSLGoods03 as _listModel.
        /// </summary>
        private List<SLGoodsExtInfo> _ListGoodsExt = new List<SLGoodsExtInfo>();
        private BLLGLPricePlan _BLLPricePlan = BLLGLPricePlan.GetInstance();
        private BLLSLGoodsExt _BLLGoodsExt = BLLSLGoodsExt.GetInstance();
        /// <summary>
        /// Maps each tab button to the panel it brings forward; SetDictValue(int) picks an entry by
        /// its position in the Keys enumeration.
        /// </summary>
        private Dictionary<Control, UserControl> m_dictWin = new Dictionary<Control, UserControl>();
        private HTUCSLGoods01 _ucGoods01;
        private HTUCSLGoods02 _ucGoods02;
        private HTUCSLGoods03 _ucGoods03;
        private HTUCSLGoods04 _ucGoods04;

        //--初始化
        public HTFrmSLGoods01()
        {
            InitializeComponent();
            // All panel building and data filling happens in HTFrm_Load, so callers can set the
            // public fields between construction and showing the form.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Only empties the map; Click handlers attached by AddDictValue stay subscribed on their
        /// controls.
        /// </summary>
        public void ClearDictValue()
        {
            m_dictWin.Clear();
        }
        public void AddDictValue(Control btnValue, UserControl winValue)
        {
            // Each call adds another Click subscription, and Dictionary.Add throws
            // ArgumentException if the same control is registered twice.
            btnValue.Click += new EventHandler(HTButtonWin_Click);
            m_dictWin.Add(btnValue, winValue);
        }

        /// <summary>
        /// Marks the button selected and raises its panel, but leaves other buttons' selection
        /// untouched; ShowWin clears those first. The indexer throws KeyNotFoundException for a
        /// control that was never registered.
        /// </summary>
        public void SetDictValue(Control btnValue)
        {
            if (btnValue is HTButtonGlass)
            {
                ((HTButtonGlass)btnValue).SetSelect(true);
            }
            m_dictWin[btnValue].BringToFront();
        }

        public void SetDictValue(int nIndex)
        {
            // An index at or past Count is ignored silently; a negative index is not caught here
            // and reaches ElementAt, which throws.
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
        }

        /// <summary>
        /// Deselects every registered HTButtonGlassWin, then selects and raises the clicked one, so
        /// exactly that tab looks selected. For example, clicking the lease button clears all four
        /// buttons, then marks the lease button and brings _ucGoods03 to the front.
        /// </summary>
        public void ShowWin(Control ctrl)
        {
            foreach (Control item in m_dictWin.Keys)
            {
                if (item is HTButtonGlassWin)
                {
                    ((HTButtonGlass)(HTButtonGlassWin)item).SetSelect(false);
                }
            }

            SetDictValue(ctrl);
        }

        /// <summary>
        /// Every tab button shares this handler through AddDictValue; sender is the clicked button
        /// and serves as the dictionary key.
        /// </summary>
        private void HTButtonWin_Click(object sender, EventArgs e)
        {
            ShowWin((Control)sender);
        }

        //--初始化
        private void InitPanel()
        {
            htButtonGlassWinGoods.Visible = true;
            htButtonGlassWinGoodsSell.Visible = true;
            htButtonGlassWinGoodsLease.Visible = true;
            htButtonGlassWinGoodsExt.Visible = true;

            // All four panels fill the same htPanelMain and overlap; which one is visible depends
            // only on the z-order set by BringToFront.
            _ucGoods01 = new HTUCSLGoods01();
            _ucGoods01.Dock = DockStyle.Fill;
            this.htPanelMain.Controls.Add(_ucGoods01);

            _ucGoods02 = new HTUCSLGoods02();
            _ucGoods02.Dock = DockStyle.Fill;
            this.htPanelMain.Controls.Add(_ucGoods02);

            _ucGoods03 = new HTUCSLGoods03();
            _ucGoods03.Dock = DockStyle.Fill;
            this.htPanelMain.Controls.Add(_ucGoods03);

            _ucGoods04 = new HTUCSLGoods04();
            _ucGoods04.Dock = DockStyle.Fill;
            this.htPanelMain.Controls.Add(_ucGoods04);

            // Buttons are placed left to right, each overlapping the previous by 5 pixels. With
            // the designer widths 140, 140, 145 and 145, the lefts come out as 20, 155, 290 and
            // 430.
            int nLeft = 20;

            htButtonGlassWinGoods.Visible = true;
            htButtonGlassWinGoods.Left = nLeft;
            nLeft = nLeft + htButtonGlassWinGoods.Width - 5;
            AddDictValue(htButtonGlassWinGoods, _ucGoods01);

            htButtonGlassWinGoodsSell.Visible = true;
            htButtonGlassWinGoodsSell.Left = nLeft;
            nLeft = nLeft + htButtonGlassWinGoodsSell.Width - 5;
            AddDictValue(htButtonGlassWinGoodsSell, _ucGoods02);

            htButtonGlassWinGoodsLease.Visible = true;
            htButtonGlassWinGoodsLease.Left = nLeft;
            nLeft = nLeft + htButtonGlassWinGoodsLease.Width - 5;
            AddDictValue(htButtonGlassWinGoodsLease, _ucGoods03);

            htButtonGlassWinGoodsExt.Visible = true;
            htButtonGlassWinGoodsExt.Left = nLeft;
            nLeft = nLeft + htButtonGlassWinGoodsExt.Width - 5;
            AddDictValue(htButtonGlassWinGoodsExt, _ucGoods04);

            // Shows the basic information panel first and marks its button selected.
            SetDictValue(htButtonGlassWinGoods);

            // These handlers can only be attached after the panels above exist; from here on,
            // setting a wired checkbox from code also runs its handler.
            _ucGoods01.htPictureBoxPhoto.DoubleClick += new EventHandler(htPictureBoxPhoto_DoubleClick);
            // Every edit to the name regenerates the spell code, overwriting whatever was typed
            // into that box.
            _ucGoods01.htTextBoxGoodsName.TextChanged += new EventHandler(htTextBoxGoodsName_TextChanged);

            _ucGoods02.htCheckBoxCanSell.CheckedChanged += new EventHandler(htCheckBoxCanSell_CheckedChanged);
            _ucGoods02.htCheckBoxIsCurrPrice.CheckedChanged += new EventHandler(htCheckBoxIsCurrPrice_CheckedChanged);

            _ucGoods03.htCheckBoxCanLease.CheckedChanged += new EventHandler(htCheckBoxCanLease_CheckedChanged);
            _ucGoods03.htCheckBoxIsPricePlan.CheckedChanged += new EventHandler(htCheckBoxIsPricePlan_CheckedChanged);
            _ucGoods03.htCheckBoxIsBackGoods.CheckedChanged += new EventHandler(htCheckBoxIsBackGoods_CheckedChanged);
            _ucGoods03.htButtonNormalBrowPricePlan.Click += new EventHandler(htButtonNormalBrowPricePlan_Click);

            _ucGoods04.htButtonNormalNewExt.Click += new EventHandler(htButtonNormalNewExt_Click);
            _ucGoods04.htButtonNormalModifyExt.Click += new EventHandler(htButtonNormalModifyExt_Click);
            _ucGoods04.htButtonNormalDeleteExt.Click += new EventHandler(htButtonNormalDeleteExt_Click);
            _ucGoods04.htDataGridViewGoodsExt.DoubleClick += new EventHandler(htDataGridViewGoodsExt_DoubleClick);
        }

        //--初始化窗体
        private void InitWin()
        {
            // Combos are bound to DictionaryEntry items: Key is the displayed name and Value is
            // the SysID as a string, which SaveData turns back into a Guid with Guid.Parse.
            List<DictionaryEntry> list = new List<DictionaryEntry>();
            //--商品类型
            foreach (var m in _listGoodsType)
            {
                list.Add(new DictionaryEntry(m.GoodsTypeName, m.SysID.ToString()));
            }
            _ucGoods01.htComboBoxGoodsType.DisplayMember = "Key";
            _ucGoods01.htComboBoxGoodsType.ValueMember = "Value";
            _ucGoods01.htComboBoxGoodsType.DataSource = list;
            // With DropDownList the text can only be a listed name, so SaveData's empty-text check
            // on this combo holds only when nothing is selected, as with an empty list.
            _ucGoods01.htComboBoxGoodsType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (_ucGoods01.htComboBoxGoodsType.Items.Count > 0)
            {
                _ucGoods01.htComboBoxGoodsType.SelectedIndex = 0;
            }
            //--单位
            List<DictionaryEntry> list2 = new List<DictionaryEntry>();
            foreach (var m in _listUnit)
            {
                list2.Add(new DictionaryEntry(m.UnitName, m.SysID.ToString()));
            }
            _ucGoods01.htComboBoxUnit.DisplayMember = "Key";
            _ucGoods01.htComboBoxUnit.ValueMember = "Value";
            _ucGoods01.htComboBoxUnit.DataSource = list2;
            _ucGoods01.htComboBoxUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            if (_ucGoods01.htComboBoxUnit.Items.Count > 0)
            {
                _ucGoods01.htComboBoxUnit.SelectedIndex = 0;
            }

            //--界面
            _ucGoods01.htTextBoxGoodsNo.Text = "";
            _ucGoods01.htTextBoxGoodsName.Text = "";
            _ucGoods01.htTextBoxSpellCode.Text = "";
            _ucGoods01.htTextBoxScanCode.Text = "";
            _ucGoods01.htCheckBoxIsActive.Checked = true;
            _ucGoods01.htCheckBoxCanDiscount.Checked = true;
            _ucGoods01.htCheckBoxCanPresent.Checked = true;
            _ucGoods01.htCheckBoxCanStore.Checked = false;
            _ucGoods01.htTextBoxRemark.Text = "";
            
            //--售卖信息
            _ucGoods02.htCheckBoxCanSell.Checked = true;
            _ucGoods02.htCheckBoxIsCurrPrice.Checked = false;
            _ucGoods02.htNumericUpDownSellPrice1.Enabled = true;
            _ucGoods02.htNumericUpDownSellPrice2.Enabled = true;
            _ucGoods02.htNumericUpDownSellPrice3.Enabled = true;
            _ucGoods02.htNumericUpDownSellEmpPrice1.Enabled = true;
            _ucGoods02.htNumericUpDownSellEmpPrice2.Enabled = true;
            _ucGoods02.htNumericUpDownSellEmpPrice3.Enabled = true;
            
            //--租赁信息
            _ucGoods03.htCheckBoxCanLease.Checked = false;
            _ucGoods03.htCheckBoxIsVoucher.Checked = false;
            _ucGoods03.htCheckBoxIsVoucher.Enabled = false;
            _ucGoods03.htCheckBoxIsBackGoods.Checked = true;
            _ucGoods03.htCheckBoxIsBackGoods.Enabled = false;
            _ucGoods03.htNumericUpDownDeposit.Enabled = false;
            _ucGoods03.htCheckBoxIsPricePlan.Checked = false;
            _ucGoods03.htCheckBoxIsPricePlan.Enabled = false;
            _ucGoods03.htNumericUpDownLeasePrice.Enabled = false;
            _ucGoods03.htButtonNormalBrowPricePlan.Enabled = false;
            _ucGoods03.htTextBoxLeasePricePlan.Enabled = false;
            
        }

        //--打开窗体
        private void OpenWin()
        {
            try
            {
                // Plans are loaded before either branch because Modify needs them to resolve the
                // stored plan and the chooser needs them later. On failure the method returns
                // before _model is created or any control is filled.
                _listPricePlan = _BLLPricePlan.GetModelAll();
            }
            catch (Exception mE)
            {
                WriteMsg(mE.Message, true);
                return;
            }
            if (_WinStatus == WinStatus.Browse)
            {
                // Browse status creates a new record: the first goods type is preselected and a
                // new model gets its SysID on the client.
                SetFrmImageTitle("添加商品", null);

                //--默认项
                if (_listGoodsType.Count > 0)
                {
                    _modelGoodsType = _listGoodsType[0];
                    // On a DropDownList combo, setting Text selects the item whose display name
                    // matches.
                    _ucGoods01.htComboBoxGoodsType.Text = _modelGoodsType.GoodsTypeName;
                }

                _model = new SLGoodsInfo();
                // The id exists before saving so SaveData can stamp it onto extension rows added
                // while the record is still new.
                _model.SysID = Guid.NewGuid();

                this.Show();
                _ucGoods01.htTextBoxGoodsName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改商品", null);
                // With a null _model the controls keep InitWin's defaults and the extension grid
                // is never bound.
                if (_model != null)
                {
                    // A stored type or unit that is missing from the lists leaves that combo on
                    // the first item chosen in InitWin.
                    _modelGoodsType = _listGoodsType.FirstOrDefault(a => a.SysID == _model.GoodsType);
                    if (_modelGoodsType != null)
                    {
                        _ucGoods01.htComboBoxGoodsType.SelectedValue = _modelGoodsType.SysID.ToString();
                    }
                    _modelUnit = _listUnit.FirstOrDefault(a => a.SysID == _model.GoodsUnit);
                    if (_modelUnit != null)
                    {
                        _ucGoods01.htComboBoxUnit.SelectedValue = _modelUnit.SysID.ToString();
                    }
                    _modelPricePlan = _listPricePlan.FirstOrDefault(a => a.SysID == _model.LeasePricePlan);
                    if (_modelPricePlan != null)
                    {
                        // Shows the plan name stored on the goods record, not the name on the
                        // matched plan object.
                        _ucGoods03.htTextBoxLeasePricePlan.Text = _model.LeasePricePlanName;
                    }
                    
                    _ucGoods01.htTextBoxGoodsNo.Text = _model.GoodsNo;
                    _ucGoods01.htTextBoxGoodsName.Text = _model.GoodsName;
                    _ucGoods01.htTextBoxSpellCode.Text = _model.SpellCode;
                    _ucGoods01.htTextBoxScanCode.Text = _model.ScanCode;
                    _ucGoods01.htCheckBoxIsActive.Checked = _model.IsActive;
                    _ucGoods01.htCheckBoxCanDiscount.Checked = _model.CanDiscount;
                    _ucGoods01.htCheckBoxCanPresent.Checked = _model.CanPresent;
                    _ucGoods01.htCheckBoxCanStore.Checked = _model.CanStore;
                    _ucGoods01.htTextBoxRemark.Text = _model.Remark;
                    //--售卖信息
                    _ucGoods02.htCheckBoxCanSell.Checked = _model.CanSell;
                    _ucGoods02.htCheckBoxIsCurrPrice.Checked = _model.IsCurrPrice;
                    // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored
                    // amount lies outside the control's Minimum and Maximum.
                    _ucGoods02.htNumericUpDownSellPrice1.Value = _model.SellPrice1;
                    _ucGoods02.htNumericUpDownSellPrice2.Value = _model.SellPrice2;
                    _ucGoods02.htNumericUpDownSellPrice3.Value = _model.SellPrice3;
                    _ucGoods02.htNumericUpDownSellEmpPrice1.Value = _model.SellEmpPrice1;
                    _ucGoods02.htNumericUpDownSellEmpPrice2.Value = _model.SellEmpPrice2;
                    _ucGoods02.htNumericUpDownSellEmpPrice3.Value = _model.SellEmpPrice3;
                    
                    //--租赁信息
                    _ucGoods03.htCheckBoxCanLease.Checked = _model.CanLease;
                    _ucGoods03.htCheckBoxIsVoucher.Checked = _model.IsVoucher;
                    _ucGoods03.htCheckBoxIsBackGoods.Checked = _model.IsBackGoods;
                    _ucGoods03.htNumericUpDownDeposit.Value = _model.LeaseDeposit;
                    _ucGoods03.htCheckBoxIsPricePlan.Checked = _model.IsPricePlan;
                    _ucGoods03.htNumericUpDownLeasePrice.Value = _model.LeasePrice;

                    // The photo is fetched separately by the goods SysID rather than read from the
                    // model.
                    _ucGoods01.htPictureBoxPhoto.Image = _BLLGoods.GetGoodsImage(_model.SysID);

                    // Only existing goods load extension rows here; a new record starts with the
                    // empty list the field was initialised with.
                    QueryDataGoodsExt();
                }
                this.Show();
                _ucGoods01.htTextBoxGoodsName.Focus();
            }
        }
        
        //--查询数据 扩展属性
        private void QueryDataGoodsExt()
        {
            // Replaces the list reference, so later dialogs and the grid work on the freshly
            // loaded list.
            _ListGoodsExt = _BLLGoodsExt.GetModelListByGoods(_model.SysID);

            FillDataGoodsExt();
        }

        //--填充数据 扩展属性
        private void FillDataGoodsExt()
        {
            // Rebuilds the grid binding and column layout from _ListGoodsExt on every call;
            // BeginInit and EndInit bracket the whole rebuild.
            _ucGoods04.htDataGridViewGoodsExt.BeginInit();
            _ucGoods04.htDataGridViewGoodsExt.AutoGenerateColumns = true;
            List<SLGoodsExtInfo> listPayment = new List<SLGoodsExtInfo>();
            // While AutoGenerateColumns is true, binding creates one column per SLGoodsExtInfo
            // property; the name lookups below depend on those columns and would throw a
            // NullReferenceException if a property were missing.
            _ucGoods04.htDataGridViewGoodsExt.DataSource = new BindingCollection<SLGoodsExtInfo>(listPayment);

            _ucGoods04.htDataGridViewGoodsExt.DataSource = new BindingCollection<SLGoodsExtInfo>(_ListGoodsExt);

            _ucGoods04.htDataGridViewGoodsExt.AutoGenerateColumns = false;
            _ucGoods04.htDataGridViewGoodsExt.AllowUserToAddRows = false;
            _ucGoods04.htDataGridViewGoodsExt.AllowUserToDeleteRows = false;
            _ucGoods04.htDataGridViewGoodsExt.AllowUserToOrderColumns = true;
            _ucGoods04.htDataGridViewGoodsExt.AllowUserToResizeColumns = true;
            _ucGoods04.htDataGridViewGoodsExt.AllowUserToResizeRows = false;
            _ucGoods04.htDataGridViewGoodsExt.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            _ucGoods04.htDataGridViewGoodsExt.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _ucGoods04.htDataGridViewGoodsExt.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            _ucGoods04.htDataGridViewGoodsExt.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            _ucGoods04.htDataGridViewGoodsExt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            _ucGoods04.htDataGridViewGoodsExt.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            _ucGoods04.htDataGridViewGoodsExt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ucGoods04.htDataGridViewGoodsExt.MultiSelect = false;
            _ucGoods04.htDataGridViewGoodsExt.ColumnHeadersHeight = 28;

            //--列头定义
            if (_ucGoods04.htDataGridViewGoodsExt.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in _ucGoods04.htDataGridViewGoodsExt.Columns)
                {
                    column.Visible = false;
                }
            }

            DataGridViewColumn col = _ucGoods04.htDataGridViewGoodsExt.Columns["FieldName"];
            col.HeaderText = "属性";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = _ucGoods04.htDataGridViewGoodsExt.Columns["FieldTypeName"];
            col.HeaderText = "属性类型";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = _ucGoods04.htDataGridViewGoodsExt.Columns["FieldValue"];
            col.HeaderText = "属性值";
            col.Width = 200;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = _ucGoods04.htDataGridViewGoodsExt.Columns["Remark"];
            col.HeaderText = "备注";
            col.Width = 200;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Fixes the display order of the four configured columns: FieldName gets index 0,
            // FieldTypeName 1, FieldValue 2 and Remark 3.
            List<string> listColumn = new List<string>() { "FieldName", "FieldTypeName", "FieldValue", "Remark" };

            int nIndex = 0;
            foreach (string item in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(_ucGoods04.htDataGridViewGoodsExt, item, nIndex++);
            }

            _ucGoods04.htDataGridViewGoodsExt.EndInit();
        }

        //--扩展信息 新建
        private void NewData()
        {
            // Opens the attribute editor on the shared list; the goods record is passed only in
            // Modify status, when it already exists in storage.
            HTFrmSLGoods03 mFrm = new HTFrmSLGoods03();
            mFrm._WinStatus = WinStatus.Browse;
            mFrm._listModel = _ListGoodsExt;
            if (_WinStatus == WinStatus.Modify)
            {
                mFrm._modelGoods = _model;
            }
            if (mFrm.ShowDialog() == DialogResult.OK)
            {
                // The new row always joins the in-memory list; it is written at once only in
                // Modify status, while in Browse status SaveData adds it together with the goods.
                _ListGoodsExt.Add(mFrm._model);
                FillDataGoodsExt();
                if (_WinStatus == WinStatus.Modify)
                {
                    _BLLGoodsExt.Add(mFrm._model);
                }
            }
        }

        //--扩展信息 修改
        private void ModifyData()
        {
            WriteMsg("", false);

            // DataSource stays null until FillDataGoodsExt has run, which for a new record happens
            // only after the first NewData.
            if (_ucGoods04.htDataGridViewGoodsExt.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManagerBase1;
            // With full-row single selection the binding manager's Current is the row the user has
            // selected.
            bindingManagerBase1 = this.BindingContext[_ucGoods04.htDataGridViewGoodsExt.DataSource];
            if (bindingManagerBase1.Count == 0)
            {
                return;
            }
            // The selected row object itself is handed to the editor below.
            SLGoodsExtInfo model = (SLGoodsExtInfo)bindingManagerBase1.Current;

            var mFrm = new HTFrmSLGoods03();
            mFrm._WinStatus = WinStatus.Modify;
            mFrm._listModel = _ListGoodsExt;
            mFrm._model = model;
            if (mFrm.ShowDialog() == DialogResult.OK)
            {
                // The list itself is not changed here; the grid is refilled from _ListGoodsExt
                // and, in Modify status, the editor's model is written with Update.
                FillDataGoodsExt();
                if (_WinStatus == WinStatus.Modify)
                {
                    _BLLGoodsExt.Update(mFrm._model);
                }
            }
        }

        private void DeleteData()
        {
            WriteMsg("", false);
            WriteMsg("", false);
            if (_ucGoods04.htDataGridViewGoodsExt.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManagerBase1;
            bindingManagerBase1 = this.BindingContext[_ucGoods04.htDataGridViewGoodsExt.DataSource];
            if (bindingManagerBase1.Count == 0)
            {
                return;
            }
            SLGoodsExtInfo model = (SLGoodsExtInfo)bindingManagerBase1.Current;


            string strMsg = "";
            strMsg = "将要删除扩展属性  " + model.FieldName + " ，请确认！";

            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // A stored row is deleted in the database first; the in-memory row is removed only if
            // that call returns true without throwing. In Browse status nothing is stored yet, so
            // only the list changes.
            if (_WinStatus == WinStatus.Modify)
            {
                try
                {
                    if (!_BLLGoodsExt.Delete(model))
                    {
                        WriteMsg(strMsg, true);
                        return;
                    }
                }
                catch (Exception mE)
                {
                    strMsg = mE.Message;
                    WriteMsg(strMsg, true);
                    return;
                }
            }
            _ListGoodsExt.Remove(model);
            FillDataGoodsExt();
            WriteMsg("删除成功！", false);
        }

        //--弹出窗体 价格方案
        private void BrowPricePlan()
        {
            // The chooser gets the list loaded in OpenWin; on OK the chosen plan is kept for
            // SaveData and its name shown in the read-only-style text box.
            HTFrmBrowPricePlan mFrm = new HTFrmBrowPricePlan();
            mFrm._listModel = _listPricePlan;
            if (mFrm.ShowDialog() == DialogResult.OK)
            {
                _modelPricePlan = mFrm._model;
                _ucGoods03.htTextBoxLeasePricePlan.Text = _modelPricePlan.PricePlanName;
            }
        }

        //--浏览商品图片
        private void BrowImage()
        {
            WriteMsg("", false);
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The filter accepts any file; a file that is not an image makes Image.FromFile throw,
            // and the message is shown while the current picture stays.
            openFileDialog1.Filter = "图片文件(*.*)|*.*";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Image.FromFile keeps the source file open for as long as the image object
                    // lives.
                    _ucGoods01.htPictureBoxPhoto.Image = Image.FromFile(openFileDialog1.FileName);
                }
                catch (Exception mE)
                {
                    WriteMsg(mE.Message, true);
                }
            }
            openFileDialog1.Dispose();
        }

        //--保存
        public bool SaveData()
        {
            string strMsg = "";
            WriteMsg("", false);
            // Checks run in a fixed order and the first failure shows its message and returns
            // false, keeping the form open for correction.
            if (_ucGoods01.htComboBoxGoodsType.Text.Trim() == "")
            {
                strMsg = "商品类型不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }
            if (_ucGoods01.htTextBoxGoodsNo.Text.Trim() == "")
            {
                strMsg = "商品编号不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }
            if (_ucGoods01.htTextBoxGoodsName.Text.Trim() == "")
            {
                strMsg = "商品名称不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }
            if (_ucGoods01.htComboBoxUnit.Text.Trim() == "")
            {
                strMsg = "单位不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }

            // A price plan is required only when price-plan billing is ticked; otherwise the lease
            // price box is used.
            if (_ucGoods03.htCheckBoxIsPricePlan.Checked && _ucGoods03.htTextBoxLeasePricePlan.Text.Trim() == "")
            {
                strMsg = "价格方案不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }

            // Converts the combos' string SysID values back to Guids and resolves them against the
            // lists supplied by the caller.
            _modelGoodsType = _listGoodsType.FirstOrDefault(a => a.SysID == Guid.Parse(Convert.ToString(_ucGoods01.htComboBoxGoodsType.SelectedValue)));
            _modelUnit = _listUnit.FirstOrDefault(a => a.SysID == Guid.Parse(Convert.ToString(_ucGoods01.htComboBoxUnit.SelectedValue)));

            // Modification fields are stamped on every save; creation fields and row status are
            // set only for new records below.
            _model.RowUDTime = DateTime.Now;
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;

            _model.GoodsType = _modelGoodsType.SysID;
            _model.GoodsTypeName = _modelGoodsType.GoodsTypeName;
            _model.GoodsNo = _ucGoods01.htTextBoxGoodsNo.Text;
            _model.GoodsName = _ucGoods01.htTextBoxGoodsName.Text;
            _model.SpellCode = _ucGoods01.htTextBoxSpellCode.Text;
            _model.ScanCode = _ucGoods01.htTextBoxScanCode.Text;
            _model.GoodsUnit = _modelUnit.SysID;
            _model.UnitName = _modelUnit.UnitName;
            _model.IsActive = _ucGoods01.htCheckBoxIsActive.Checked;
            _model.CanStore = _ucGoods01.htCheckBoxCanStore.Checked;
            _model.CanDiscount = _ucGoods01.htCheckBoxCanDiscount.Checked;
            _model.CanPresent = _ucGoods01.htCheckBoxCanPresent.Checked;
            _model.CanSell = _ucGoods02.htCheckBoxCanSell.Checked;
            _model.IsCurrPrice = _ucGoods02.htCheckBoxIsCurrPrice.Checked;
            _model.SellPrice1 = _ucGoods02.htNumericUpDownSellPrice1.Value;
            _model.SellPrice2 = _ucGoods02.htNumericUpDownSellPrice2.Value;
            _model.SellPrice3 = _ucGoods02.htNumericUpDownSellPrice3.Value;
            _model.SellEmpPrice1 = _ucGoods02.htNumericUpDownSellEmpPrice1.Value;
            _model.SellEmpPrice2 = _ucGoods02.htNumericUpDownSellEmpPrice2.Value;
            _model.SellEmpPrice3 = _ucGoods02.htNumericUpDownSellEmpPrice3.Value;
            _model.CanLease = _ucGoods03.htCheckBoxCanLease.Checked;
            _model.IsBackGoods = _ucGoods03.htCheckBoxIsBackGoods.Checked;
            _model.LeaseDeposit = _ucGoods03.htNumericUpDownDeposit.Value;
            _model.IsVoucher = _ucGoods03.htCheckBoxIsVoucher.Checked;
            _model.LeasePrice = _ucGoods03.htNumericUpDownLeasePrice.Value;
            _model.IsPricePlan = _ucGoods03.htCheckBoxIsPricePlan.Checked;
            if (_modelPricePlan != null)
            {
                _model.LeasePricePlan = _modelPricePlan.SysID;
                _model.LeasePricePlanName = _modelPricePlan.PricePlanName;
            }
            _model.Remark = _ucGoods01.htTextBoxRemark.Text;


            // For a new record every extension row added so far is pointed at the new goods SysID
            // before anything is written.
            if (_WinStatus == WinStatus.Browse)
            {


                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;

                //--扩展
                foreach (var mGoodsExt in _ListGoodsExt)
                {
                    mGoodsExt.Goods = _model.SysID;
                }
            }

            // Completing the scope commits; an early return (duplicate number) or an exception
            // disposes it without Complete, so work enlisted in the scope is rolled back.
            using (var transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                if (_WinStatus == WinStatus.Browse)
                {
                    // The goods number uniqueness check is made only when adding; edits are not
                    // checked against other records here.
                    if (_BLLGoods.GetModelByGoodsNo(_model.GoodsNo) != null)
                    {
                        strMsg = "商品编号重复，请确认！";
                        WriteMsg(strMsg, true);
                        return false;
                    }
                    _BLLGoods.Add(_model);
                    foreach (var mGoodsExt in _ListGoodsExt)
                    {
                        _BLLGoodsExt.Add(mGoodsExt);
                    }
                }
                else
                {
                    // Modify status updates only the goods row, since extension rows were already
                    // written as they were changed.
                    _BLLGoods.Update(_model);
                }

                // The photo is stored whenever the box holds an image, even if it was loaded
                // unchanged from storage.
                if (_ucGoods01.htPictureBoxPhoto.Image != null)
                {
                    _BLLGoods.SetGoodsPhoto(_model.SysID, _ucGoods01.htPictureBoxPhoto.Image);
                }


                transaction.Complete();
            }

            return true;
        }

        #region	//--菜单及按钮事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            // The order matters: InitWin and OpenWin both use the panels that InitPanel creates.
            InitPanel();
            InitWin();
            OpenWin();
        }

        //--保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {

            // The form closes with OK only after a successful save; a validation failure keeps it
            // open with its message shown.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        //--获取助记码
        private void htTextBoxGoodsName_TextChanged(object sender, EventArgs e)
        {
            // Derives the spell code from the trimmed goods name through
            // PelraRiaTrans.GetChineseSpell.
            string speel = PelraRiaTrans.GetChineseSpell(_ucGoods01.htTextBoxGoodsName.Text.Trim());
            _ucGoods01.htTextBoxSpellCode.Text = speel;
        }

        private void htPictureBoxPhoto_DoubleClick(object sender, EventArgs e)
        {
            BrowImage();
        }

        //--可售
        private void htCheckBoxCanSell_CheckedChanged(object sender, EventArgs e)
        {
            // Price boxes are enabled only when selling is ticked and current price is not. For
            // example, CanSell on with IsCurrPrice off enables all six; CanSell off disables them
            // and the current-price box whatever its state.
            bool bCheck = _ucGoods02.htCheckBoxCanSell.Checked;
            _ucGoods02.htCheckBoxIsCurrPrice.Enabled = bCheck;

            bool bCheck2 = _ucGoods02.htCheckBoxIsCurrPrice.Checked;

            _ucGoods02.htNumericUpDownSellPrice1.Enabled = !bCheck2 & bCheck;
            _ucGoods02.htNumericUpDownSellPrice2.Enabled = !bCheck2 & bCheck;
            _ucGoods02.htNumericUpDownSellPrice3.Enabled = !bCheck2 & bCheck;

            _ucGoods02.htNumericUpDownSellEmpPrice1.Enabled = !bCheck2 & bCheck;
            _ucGoods02.htNumericUpDownSellEmpPrice2.Enabled = !bCheck2 & bCheck;
            _ucGoods02.htNumericUpDownSellEmpPrice3.Enabled = !bCheck2 & bCheck;
        }

        //--时价
        private void htCheckBoxIsCurrPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Looks only at the current-price flag; the user can change it only while CanSell is
            // ticked, because the CanSell handler disables this box otherwise.
            bool bCheck = _ucGoods02.htCheckBoxIsCurrPrice.Checked;

            _ucGoods02.htNumericUpDownSellPrice1.Enabled = !bCheck;
            _ucGoods02.htNumericUpDownSellPrice2.Enabled = !bCheck;
            _ucGoods02.htNumericUpDownSellPrice3.Enabled = !bCheck;

            _ucGoods02.htNumericUpDownSellEmpPrice1.Enabled = !bCheck;
            _ucGoods02.htNumericUpDownSellEmpPrice2.Enabled = !bCheck;
            _ucGoods02.htNumericUpDownSellEmpPrice3.Enabled = !bCheck;
        }

        //--可租
        private void htCheckBoxCanLease_CheckedChanged(object sender, EventArgs e)
        {
            // Lease sub-options follow CanLease; the fixed lease price is usable only when no
            // price plan is ticked, the plan chooser only when one is, and the deposit only when
            // goods must be returned.
            bool bCheck = _ucGoods03.htCheckBoxCanLease.Checked;
            _ucGoods03.htCheckBoxIsVoucher.Enabled = bCheck;
            _ucGoods03.htCheckBoxIsBackGoods.Enabled = bCheck;
            _ucGoods03.htCheckBoxIsPricePlan.Enabled = bCheck;

            bool bCheck2 = _ucGoods03.htCheckBoxIsPricePlan.Checked;
            _ucGoods03.htNumericUpDownLeasePrice.Enabled = !bCheck2 & bCheck;
            _ucGoods03.htButtonNormalBrowPricePlan.Enabled = bCheck2 & bCheck;
            _ucGoods03.htTextBoxLeasePricePlan.Enabled = bCheck2 & bCheck;

            bool bCheck3 = _ucGoods03.htCheckBoxIsBackGoods.Checked;
            _ucGoods03.htNumericUpDownDeposit.Enabled = bCheck3 & bCheck;
        }

        //--计费方式 价格方案
        private void htCheckBoxIsPricePlan_CheckedChanged(object sender, EventArgs e)
        {
            // Switches between a fixed lease price and a chosen plan; this handler does not check
            // CanLease.
            bool bCheck = _ucGoods03.htCheckBoxIsPricePlan.Checked;
            _ucGoods03.htNumericUpDownLeasePrice.Enabled = !bCheck;
            _ucGoods03.htButtonNormalBrowPricePlan.Enabled = bCheck;
            _ucGoods03.htTextBoxLeasePricePlan.Enabled = bCheck;
        }

        //--归还
        private void htCheckBoxIsBackGoods_CheckedChanged(object sender, EventArgs e)
        {
            // The deposit box is enabled only while goods must be returned; CanLease is not
            // checked here.
            bool bCheck = _ucGoods03.htCheckBoxIsBackGoods.Checked;
            _ucGoods03.htNumericUpDownDeposit.Enabled = bCheck;
        }

        private void htButtonNormalBrowPricePlan_Click(object sender, EventArgs e)
        {
            BrowPricePlan();
        }

        //--扩展信息 新建
        private void htButtonNormalNewExt_Click(object sender, EventArgs e)
        {
            NewData();
        }

        //--扩展信息 修改
        private void htButtonNormalModifyExt_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        //--扩展信息 删除
        private void htButtonNormalDeleteExt_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        //--扩展信息 双击
        private void htDataGridViewGoodsExt_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a grid row edits the selected row just like the modify button.
            ModifyData();
        }



        #endregion


        #region 组件设计器生成的代码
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
            // Disposes the designer component container, then lets the base form release its own
            // resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmSLGoods01));
            this.htPanelWinList = new MIROVIA.Controls.HTPanel();
            this.htPanelMain = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassWinGoodsExt = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoodsLease = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoods = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoodsSell = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.AutoScroll = true;
            this.htPanelWinList.BackColor = System.Drawing.Color.Transparent;
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsExt);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsLease);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoods);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsSell);
            this.htPanelWinList.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelWinList.HTBGAlpha = ((byte)(0));
            this.htPanelWinList.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelWinList.HTFrameWidth = 3;
            this.htPanelWinList.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelWinList.HTShowFrame = false;
            this.htPanelWinList.Location = new System.Drawing.Point(2, 51);
            this.htPanelWinList.Name = "htPanelWinList";
            this.htPanelWinList.Size = new System.Drawing.Size(917, 51);
            this.htPanelWinList.TabIndex = 12;
            // 
            // htPanelMain
            // 
            this.htPanelMain.AutoScroll = true;
            this.htPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.htPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelMain.HTBGAlpha = ((byte)(0));
            this.htPanelMain.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTFrameWidth = 3;
            this.htPanelMain.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelMain.HTShowFrame = false;
            this.htPanelMain.Location = new System.Drawing.Point(2, 102);
            this.htPanelMain.Name = "htPanelMain";
            this.htPanelMain.Size = new System.Drawing.Size(917, 418);
            this.htPanelMain.TabIndex = 13;
            // 
            // htButtonGlassWinGoodsExt
            // 
            this.htButtonGlassWinGoodsExt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsExt.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsExt.HTAlphaMouse = ((byte)(64));
            this.htButtonGlassWinGoodsExt.HTAlphaNormal = ((byte)(180));
            this.htButtonGlassWinGoodsExt.HTAlphaSelect = ((byte)(48));
            this.htButtonGlassWinGoodsExt.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonGlassWinGoodsExt.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsExt.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsExt.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsExt.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsExt.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsExt.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsExt.HTImage")));
            this.htButtonGlassWinGoodsExt.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsExt.HTShowFrame = true;
            this.htButtonGlassWinGoodsExt.HTShowImage = true;
            this.htButtonGlassWinGoodsExt.HTShowSelect = true;
            this.htButtonGlassWinGoodsExt.HTShowText = true;
            this.htButtonGlassWinGoodsExt.HTSysID = "";
            this.htButtonGlassWinGoodsExt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonGlassWinGoodsExt.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsExt.Location = new System.Drawing.Point(440, 9);
            this.htButtonGlassWinGoodsExt.Name = "htButtonGlassWinGoodsExt";
            this.htButtonGlassWinGoodsExt.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsExt.Size = new System.Drawing.Size(145, 32);
            this.htButtonGlassWinGoodsExt.TabIndex = 21;
            this.htButtonGlassWinGoodsExt.Text = "扩展信息";
            // 
            // htButtonGlassWinGoodsLease
            // 
            this.htButtonGlassWinGoodsLease.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsLease.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsLease.HTAlphaMouse = ((byte)(64));
            this.htButtonGlassWinGoodsLease.HTAlphaNormal = ((byte)(180));
            this.htButtonGlassWinGoodsLease.HTAlphaSelect = ((byte)(48));
            this.htButtonGlassWinGoodsLease.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonGlassWinGoodsLease.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsLease.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsLease.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsLease.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsLease.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsLease.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsLease.HTImage")));
            this.htButtonGlassWinGoodsLease.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsLease.HTShowFrame = true;
            this.htButtonGlassWinGoodsLease.HTShowImage = true;
            this.htButtonGlassWinGoodsLease.HTShowSelect = true;
            this.htButtonGlassWinGoodsLease.HTShowText = true;
            this.htButtonGlassWinGoodsLease.HTSysID = "";
            this.htButtonGlassWinGoodsLease.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonGlassWinGoodsLease.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsLease.Location = new System.Drawing.Point(300, 9);
            this.htButtonGlassWinGoodsLease.Name = "htButtonGlassWinGoodsLease";
            this.htButtonGlassWinGoodsLease.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsLease.Size = new System.Drawing.Size(145, 32);
            this.htButtonGlassWinGoodsLease.TabIndex = 20;
            this.htButtonGlassWinGoodsLease.Text = "租赁信息";
            // 
            // htButtonGlassWinGoods
            // 
            this.htButtonGlassWinGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoods.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoods.HTAlphaMouse = ((byte)(64));
            this.htButtonGlassWinGoods.HTAlphaNormal = ((byte)(180));
            this.htButtonGlassWinGoods.HTAlphaSelect = ((byte)(48));
            this.htButtonGlassWinGoods.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonGlassWinGoods.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoods.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoods.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoods.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoods.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoods.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoods.HTImage")));
            this.htButtonGlassWinGoods.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoods.HTShowFrame = true;
            this.htButtonGlassWinGoods.HTShowImage = true;
            this.htButtonGlassWinGoods.HTShowSelect = true;
            this.htButtonGlassWinGoods.HTShowText = true;
            this.htButtonGlassWinGoods.HTSysID = "";
            this.htButtonGlassWinGoods.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonGlassWinGoods.HTTextDiffImage = 5;
            this.htButtonGlassWinGoods.Location = new System.Drawing.Point(30, 9);
            this.htButtonGlassWinGoods.Name = "htButtonGlassWinGoods";
            this.htButtonGlassWinGoods.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoods.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinGoods.TabIndex = 19;
            this.htButtonGlassWinGoods.Text = "基本信息";
            // 
            // htButtonGlassWinGoodsSell
            // 
            this.htButtonGlassWinGoodsSell.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsSell.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsSell.HTAlphaMouse = ((byte)(64));
            this.htButtonGlassWinGoodsSell.HTAlphaNormal = ((byte)(180));
            this.htButtonGlassWinGoodsSell.HTAlphaSelect = ((byte)(48));
            this.htButtonGlassWinGoodsSell.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonGlassWinGoodsSell.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsSell.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsSell.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsSell.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsSell.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsSell.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsSell.HTImage")));
            this.htButtonGlassWinGoodsSell.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsSell.HTShowFrame = true;
            this.htButtonGlassWinGoodsSell.HTShowImage = true;
            this.htButtonGlassWinGoodsSell.HTShowSelect = true;
            this.htButtonGlassWinGoodsSell.HTShowText = true;
            this.htButtonGlassWinGoodsSell.HTSysID = "";
            this.htButtonGlassWinGoodsSell.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonGlassWinGoodsSell.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsSell.Location = new System.Drawing.Point(165, 9);
            this.htButtonGlassWinGoodsSell.Name = "htButtonGlassWinGoodsSell";
            this.htButtonGlassWinGoodsSell.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsSell.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinGoodsSell.TabIndex = 18;
            this.htButtonGlassWinGoodsSell.Text = "售卖信息";
            // 
            // HTFrmSLGoods01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(921, 576);
            this.Controls.Add(this.htPanelMain);
            this.Controls.Add(this.htPanelWinList);
            this.Name = "HTFrmSLGoods01";
            this.Controls.SetChildIndex(this.htPanelWinList, 0);
            this.Controls.SetChildIndex(this.htPanelMain, 0);
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Strip docked at the top that holds the four tab buttons.
        /// </summary>
        public HTPanel htPanelWinList;
        /// <summary>
        /// Container in which InitPanel docks all four panels on top of each other.
        /// </summary>
        private HTPanel htPanelMain;
        private HTButtonGlassWin htButtonGlassWinGoodsExt;
        private HTButtonGlassWin htButtonGlassWinGoodsLease;
        private HTButtonGlassWin htButtonGlassWinGoods;
        private HTButtonGlassWin htButtonGlassWinGoodsSell;
        #endregion
    }
}
