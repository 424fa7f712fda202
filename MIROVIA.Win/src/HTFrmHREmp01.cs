/*
 * Edits one HREmpInfo record in either New or Modify status, using a row of tab buttons above a
 * main panel where each button brings one docked user control to the front. On Load, InitPanel
 * creates the user controls and registers each button–control pair (two pairs in New status, six
 * in Modify), InitWin fills the basic fields from _model or from defaults, and OpenWin loads the
 * related lists into the grids. Extension attributes in _ListEmpExt are kept in memory in New
 * status until SaveData writes them with the new record inside one TransactionScope; in Modify
 * status each add, change or delete is written as soon as its dialog closes. Callers must set
 * _WinStatus and _listEmpType, and _model for Modify, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmp01 : HTBaseWinShow01
    {
        #region Public Var Define

        /// <summary>
        /// Record being edited: InitWin replaces it with a new instance in New status, reads it in
        /// Modify status, and SaveData writes the field values back into it before persisting.
        /// </summary>
        public HREmpInfo _model = null;
        /// <summary>
        /// Must be non-null before Load, because InitWin reads Count (New) or runs FirstOrDefault
        /// (Modify) on it without a null check; it also feeds the type browse dialog.
        /// </summary>
        public List<HREmpTypeInfo> _listEmpType = null;
        /// <summary>
        /// Type currently chosen for the record; SaveData copies its SysID and EmpTypeName into
        /// _model and checks its IsAutoEmpNo to decide whether to generate the number.
        /// </summary>
        public HREmpTypeInfo      _modelEmpType = null;

        /// <summary>
        /// Chooses every New/Modify branch in the form: which tabs exist, how fields are filled,
        /// and whether extension changes are written at once or held until SaveData.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.New;

        #endregion

        #region Private Var Define

        /// <summary>
        /// Business object for the main record, used for the photo, the auto number, the
        /// duplicate-number lookup, Add and Update.
        /// </summary>
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();

        /// <summary>
        /// These lists hold the rows shown in the five grids; each Query method replaces its list
        /// and then refills the matching grid. _ListEmpExt is also handed to the extension dialog
        /// and edited in place.
        /// </summary>
        private List<HREmpExtInfo> _ListEmpExt  = new List<HREmpExtInfo>();
        private List<HREmpCardInfo> _ListEmpCard = new List<HREmpCardInfo>();
        private List<HREmpLogInfo> _ListEmpLog = new List<HREmpLogInfo>();
        private List<HREmpAppInfo> _ListEmpApp = new List<HREmpAppInfo>();
        private List<TRTrainSignInfo> _ListTrainSign = new List<TRTrainSignInfo>();

        /// <summary>
        /// Each business object here is paired with one of the lists above and used to load that
        /// list for the record's SysID; only _BLLEmpExt also writes data.
        /// </summary>
        private BLLHREmpExt   _BLLEmpExt = BLLHREmpExt.GetInstance();
        private BLLHREmpCard  _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLHREmpLog   _BLLEmpLog = BLLHREmpLog.GetInstance();
        private BLLHREmpApp   _BLLEmpApp = BLLHREmpApp.GetInstance();
        private BLLTRTrainSign       _BLLTrainSign = BLLTRTrainSign.GetInstance();

        /// <summary>
        /// The six tab user controls; _ucEmp01 and _ucEmp02 are always created by InitPanel, the
        /// other four only in Modify status, so their Fill methods are reached only from the Modify
        /// path of OpenWin.
        /// </summary>
        private HTUCHREmp01  _ucEmp01 = null;
        private HTUCHREmp02  _ucEmp02 = null;
        private HTUCHREmp03  _ucEmp03 = null;
        private HTUCHREmp04  _ucEmp04 = null;
        private HTUCHREmp05  _ucEmp05 = null;
        private HTUCHREmp06  _ucEmp06 = null;

        /// <summary>
        /// Maps each tab button to the user control it shows; SetDictValue and ShowWin look the
        /// control up by button, so a button must be registered with AddDictValue before it is
        /// clicked or selected.
        /// </summary>
        private Dictionary<Control, UserControl> m_dictWin = new Dictionary<Control, UserControl>();
        #endregion
        
        #region Class Init

        public HTFrmHREmp01()
        {
            // Builds the designer controls first; the tab controls are only created later, inside
            // the Load handler.
            InitializeComponent();

            // All per-record setup runs on Load rather than here, so the public fields set after
            // construction are in place when InitPanel and InitWin read them.
            this.Load += new System.EventHandler(this.HTFrm_Load);

            // The save button's click runs SaveData and closes the form only when it succeeds.
            htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);

            this.DoubleBuffered = true;  //禁止窗体控件闪烁
        }
        #endregion

        #region Private Function

        #region UI Function

        /// <summary>
        /// 清空所选窗体控件
        /// </summary>
        public void ClearDictValue()
        {
            // Only the mapping is cleared; the Click handlers attached by AddDictValue stay on the
            // buttons, so adding the same button again after clearing subscribes it a second time.
            m_dictWin.Clear();
        }

        /// <summary>
        /// 添加选择窗体控件
        /// </summary>
        /// <param name="btnValue">按钮</param>
        /// <param name="winValue">窗体</param>
        public void AddDictValue(Control btnValue, UserControl winValue)
        {
            // Every registered button is routed to ShowWin, which deselects all tab buttons before
            // selecting the clicked one.
            btnValue.Click += new System.EventHandler(HTButtonWin_Click);

            // Dictionary.Add throws ArgumentException for a button that is already registered, so
            // each button can be added only once between clears.
            m_dictWin.Add(btnValue, winValue);
        }

        /// <summary>
        /// 设置选择窗体
        /// </summary>
        /// <param name="btnValue">按钮</param>
        public void SetDictValue(Control btnValue)
        {
            // Only controls of type HTButtonGlass get a selected look; any other control is still
            // accepted as a key and only has its panel raised.
            if (btnValue is HTButtonGlass)
            {
                ((HTButtonGlass)btnValue).SetSelect(true);
            }

            // All tab controls sit docked Fill in htPanelMain, so bringing one to the front makes
            // it the one on view; a button that was never added throws KeyNotFoundException here.
            m_dictWin[btnValue].BringToFront();
        }

        /// <summary>
        /// 设置选择窗体
        /// </summary>
        /// <param name="nIndex">按钮位置</param>
        public void SetDictValue(int nIndex)
        {
            // An index at or past the count is ignored; a negative index is not caught here and
            // makes ElementAt throw ArgumentOutOfRangeException.
            if (nIndex >= m_dictWin.Count)
            {
                return;
            }

            // The index is taken over the dictionary's key enumeration, then handled the same way
            // as the control overload.
            Control ctrl = m_dictWin.Keys.ElementAt(nIndex);

            if (ctrl is HTButtonGlass)
            {
                ((HTButtonGlass)ctrl).SetSelect(true);
            }

            m_dictWin[ctrl].BringToFront();
        }

        public void ShowWin(Control ctrl)
        {
            // Clears the selected look from every registered HTButtonGlassWin first, so at most
            // the clicked button stays selected afterwards.
            foreach (Control k in m_dictWin.Keys)
            {
                if (k is HTButtonGlassWin)
                {
                    ((HTButtonGlassWin)k).SetSelect(false);
                }
            }

            // The control overload then selects the clicked button and raises its panel.
            SetDictValue(ctrl);
        }

        private void HTButtonWin_Click(object sender, EventArgs e)
        {
            // The sender is the registered button itself, which is the dictionary key ShowWin
            // needs.
            ShowWin((Control)sender);
        }

        /// <summary>
        /// 初始化面板
        /// </summary>
        private void InitPanel()
        {
            // Starts with only the two tabs used in both statuses visible; the four Modify-only
            // tabs stay hidden unless the Modify branch below shows them.
            htButtonGlassWinEmp.Visible = true;
            htButtonGlassWinEmpExt.Visible = true;

            htButtonGlassWinEmpCard.Visible = false;
            htButtonGlassWinEmpApp.Visible  = false;
            htButtonGlassWinEmpLog.Visible = false;
            htButtonGlassWinEmpTrain.Visible = false;

            
            //初始化UC
            _ucEmp01 = new HTUCHREmp01();
            // Each control is docked Fill into htPanelMain; they stack on top of each other and
            // SetDictValue decides which is in front.
            _ucEmp01.Dock = DockStyle.Fill;
            htPanelMain.Controls.Add(_ucEmp01);

            _ucEmp02 = new HTUCHREmp02();
            _ucEmp02.Dock = DockStyle.Fill;
            htPanelMain.Controls.Add(_ucEmp02);

            // Left edge of the first tab; each next tab starts at the previous Left plus its Width
            // minus 5, so neighbouring tabs overlap by 5 pixels.
            int nLeft = 20;

            htButtonGlassWinEmp.Visible = true;
            htButtonGlassWinEmp.Left = nLeft;
            // With the designer widths (120, 120, 125, 120, 125, 125) the Left values come out as
            // 20, 135, 250, 370, 485 and 605, in the order the buttons are placed here rather than
            // their designer positions.
            nLeft += htButtonGlassWinEmp.Width - 5;
            AddDictValue(htButtonGlassWinEmp, _ucEmp01);
            
            htButtonGlassWinEmpExt.Visible = true;
            htButtonGlassWinEmpExt.Left = nLeft;
            nLeft += htButtonGlassWinEmpExt.Width - 5;
            AddDictValue(htButtonGlassWinEmpExt, _ucEmp02);
            
            // Card, log, app and training tabs are only built and registered for an existing
            // record, since their data is queried by the record's SysID in OpenWin.
            if (_WinStatus == WinStatus.Modify)
            {
                _ucEmp03 = new HTUCHREmp03();
                _ucEmp03.Dock = DockStyle.Fill;
                htPanelMain.Controls.Add(_ucEmp03);

                _ucEmp04 = new HTUCHREmp04();
                _ucEmp04.Dock = DockStyle.Fill;
                htPanelMain.Controls.Add(_ucEmp04);
                
                _ucEmp05 = new HTUCHREmp05();
                _ucEmp05.Dock = DockStyle.Fill;
                htPanelMain.Controls.Add(_ucEmp05);

                _ucEmp06 = new HTUCHREmp06();
                _ucEmp06.Dock = DockStyle.Fill;
                htPanelMain.Controls.Add(_ucEmp06);


                // In Modify status the tab order is basic, extension, card, log, app, training,
                // with nLeft carried on from the two tabs placed before this branch.
                htButtonGlassWinEmpCard.Visible = true;
                htButtonGlassWinEmpCard.Left = nLeft;
                nLeft += htButtonGlassWinEmpCard.Width - 5;
                AddDictValue(htButtonGlassWinEmpCard, _ucEmp03);

                htButtonGlassWinEmpLog.Visible = true;
                htButtonGlassWinEmpLog.Left = nLeft;
                nLeft += htButtonGlassWinEmpLog.Width - 5;
                AddDictValue(htButtonGlassWinEmpLog, _ucEmp04);

                htButtonGlassWinEmpApp.Visible = true;
                htButtonGlassWinEmpApp.Left = nLeft;
                nLeft += htButtonGlassWinEmpApp.Width - 5;
                AddDictValue(htButtonGlassWinEmpApp, _ucEmp05);

                htButtonGlassWinEmpTrain.Visible = true;
                htButtonGlassWinEmpTrain.Left = nLeft;
                nLeft += htButtonGlassWinEmpTrain.Width - 5;
                AddDictValue(htButtonGlassWinEmpTrain, _ucEmp06);
            }
            
            // The basic-information tab is selected and in front whatever the status.
            SetDictValue(htButtonGlassWinEmp);

            //.事件
            _ucEmp01.htTextBoxEmpName.TextChanged += new System.EventHandler(this.htTextBoxEmpName_TextChanged);
            // The handlers are attached here, before InitWin sets any field, so the name's
            // TextChanged handler already runs while InitWin fills the form.
            _ucEmp01.htButtonNormalBrowEmpType.Click += new System.EventHandler(this.htButtonNormalBrowEmpType_Click);
            _ucEmp01.htPictureBoxEmpPhoto.DoubleClick += new System.EventHandler(this.htPictureBoxEmpPhoto_DoubleClick);

            // Extension grid buttons and double-click all go to the dialog-based NewData,
            // ModifyData and DeleteData methods.
            _ucEmp02.htButtonNormalNew.Click += new System.EventHandler(this.htButtonNormalNew_Click);
            _ucEmp02.htButtonNormalModify.Click += new System.EventHandler(this.htButtonNormalModify_Click);
            _ucEmp02.htButtonNormalDelete.Click += new System.EventHandler(this.htButtonNormalDelete_Click);
            _ucEmp02.htDataGridView1.DoubleClick += new System.EventHandler(this.htDataGridViewEmpExt_DoubleClick);

        }


        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            // Defaults applied in both statuses; in Modify status the branch below overwrites them
            // from _model.
            _ucEmp01.htTextBoxEmpTypeName.Text = "";
            _ucEmp01.htRadioButtonEmpSexY.Checked  = true;
            _ucEmp01.htRadioButtonEmpSexN.Checked  = false;
            _ucEmp01.htTextBoxEmpNo.Text = "";
            _ucEmp01.htTextBoxEmpName.Text = "";
            _ucEmp01.htTextBoxEmpJX.Text = "";
            _ucEmp01.htTextBoxEmpIDNo.Text = "";
            _ucEmp01.htTextBoxLinkInfo.Text = "";
            _ucEmp01.htTextBoxAddress.Text = "";
            // The start day is set to now before BrowEmpType runs, so the end day derived from the
            // type's EmpEndDay counts from today.
            _ucEmp01.htDateTimePickerEmpBirthDay.Value = DateTime.Now;
            _ucEmp01.htDateTimePickerStartDay.Value = DateTime.Now;
            // Default end day is 20 years from now; BrowEmpType replaces it in New status when a
            // type is chosen.
            _ucEmp01.htDateTimePickerEndDay.Value = DateTime.Now.AddYears(20);
            _ucEmp01.htTextBoxRemark.Text = "";

            // Statuses other than New and Modify set only the defaults above and do not show the
            // form or set focus.
            if (_WinStatus == WinStatus.New)
            {
                SetFrmImageTitle("添加会员", null);

                // With an empty type list nothing is chosen, _modelEmpType stays as it was and the
                // type text stays empty, so SaveData then stops at its type check.
                if (_listEmpType.Count > 0) 
                {
                    // The first entry of _listEmpType becomes the default type for a new record.
                    _modelEmpType = _listEmpType[0];

                    _ucEmp01.htTextBoxEmpTypeName.Text = _modelEmpType.EmpTypeName;
                    // Applies the type's numbering rule and end-day length to the new-record
                    // fields.
                    BrowEmpType(_modelEmpType);
                }

                // The Guid is made here on the client, so the extension rows added before saving
                // can be given this SysID in SaveData.
                _model = new HREmpInfo();
                _model.SysID = System.Guid.NewGuid();
                // Shown before Focus is called so the name box can take the focus.
                this.Show();
                _ucEmp01.htTextBoxEmpName.Focus();
            }
            else if (_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改会员", null);
                
                if (_model != null)
                {
                    // Looks up the record's type by SysID in the given list; if it is not there
                    // the type text stays empty and SaveData would refuse to save.
                    _modelEmpType = _listEmpType.FirstOrDefault(a => a.SysID == _model.EmpType);

                    if (_modelEmpType != null)
                    {
                        _ucEmp01.htTextBoxEmpTypeName.Text = _modelEmpType.EmpTypeName;
                        BrowEmpType(_modelEmpType);
                    }

                    // N is set before Y, and each is set to the opposite value, so the two buttons
                    // end with exactly one checked matching EmpSex.
                    _ucEmp01.htRadioButtonEmpSexN.Checked = !_model.EmpSex;
                    _ucEmp01.htRadioButtonEmpSexY.Checked = _model.EmpSex;
                    _ucEmp01.htTextBoxEmpNo.Text = _model.EmpNo;
                    // Setting the name fires the TextChanged handler, which overwrites EmpJX with
                    // a spelling derived from the name; EmpJX is assigned on the next line, so the
                    // stored value wins.
                    _ucEmp01.htTextBoxEmpName.Text = _model.EmpName;
                    _ucEmp01.htTextBoxEmpJX.Text = _model.EmpJX;
                    _ucEmp01.htTextBoxEmpIDNo.Text = _model.EmpIDNo;
                    _ucEmp01.htTextBoxLinkInfo.Text = _model.LinkInfo;
                    _ucEmp01.htTextBoxAddress.Text = _model.Address;
                    // The casts to DateTime require Birthday, StartDay and EndDay to hold dates; a
                    // null value would throw here when the form loads.
                    _ucEmp01.htDateTimePickerEmpBirthDay.Value = (DateTime)_model.Birthday;
                    _ucEmp01.htDateTimePickerStartDay.Value = (DateTime)_model.StartDay;
                    _ucEmp01.htDateTimePickerEndDay.Value = (DateTime)_model.EndDay;
                    _ucEmp01.htTextBoxRemark.Text = _model.Remark;
                }

                this.Show();

                _ucEmp01.htTextBoxEmpName.Focus();
            }
        }

        /// <summary>
        /// 打开窗体后处理
        /// </summary>
        private void OpenWin()
        {
            // Runs after InitWin, which has already created _model for a new record.
            if (_WinStatus == WinStatus.New)
            {
                // A new record has nothing stored yet, so the still-empty _ListEmpExt is only
                // bound to set up the grid columns.
                FillDataEmpExt();

                return;
            }

            if (_WinStatus == WinStatus.Modify)
            {
                // The photo is read by the record's SysID; nothing else loads it, so in New status
                // the picture box starts without an image.
                _ucEmp01.htPictureBoxEmpPhoto.Image = _BLLEmp.GetEmpPhoto(_model.SysID);
                
                // Each query replaces its list and fills its grid; the four grids after this one
                // only exist in Modify status, which is the only path that reaches them.
                QueryDataEmpExt();
                QueryDataEmpCard();
                QueryDataEmpLog();
                QueryDataEmpApp();
                QueryDataTrainSign();
            }
        }

        #endregion

        #region Data Query

        /// <summary>
        /// 查询扩展属性
        /// </summary>
        private void QueryDataEmpExt()
        {
            // The list is replaced by a new one from the business object, so rows held in memory
            // before are dropped.
            _ListEmpExt = _BLLEmpExt.GetModelByEmp(_model.SysID);

            FillDataEmpExt();
        }

        /// <summary>
        /// 查询会员卡片
        /// </summary>
        private void QueryDataEmpCard()
        {
            _ListEmpCard = _BLLEmpCard.GetModelByEmp(_model.SysID);

            FillDataEmpCard();
        }

        /// <summary>
        /// 查询会员日志
        /// </summary>
        private void QueryDataEmpLog()
        {
            // The second argument is the row limit passed with the record's SysID.
            _ListEmpLog = _BLLEmpLog.GetModelListByEmp(_model.SysID, 20);  //仅查询最近20条日志

            FillDataEmpLog();
        }

        /// <summary>
        /// 查询会员系统应用
        /// </summary>
        private void QueryDataEmpApp()
        {
            _ListEmpApp = _BLLEmpApp.GetModelListByEmp((Guid)_model.SysID);

            FillDataEmpApp();
        }

        /// <summary>
        /// 查询会员培训课程
        /// </summary>
        private void QueryDataTrainSign()
        {
            // Passes false as the second argument along with the record's SysID.
            _ListTrainSign = _BLLTrainSign.GetModelListByEmp(_model.SysID, false);

            FillDataTrainSign();
        }

        #endregion

        #region DataGridView Fill

        /// <summary>
        /// 填充会员扩展数据
        /// </summary>
        private void FillDataEmpExt()
        {
            // The grid setup runs between BeginInit and EndInit of the grid's ISupportInitialize
            // interface.
            _ucEmp02.htDataGridView1.BeginInit();
            //自动创建列
            _ucEmp02.htDataGridView1.AutoGenerateColumns = true;

            List<HREmpExtInfo> List = new List<HREmpExtInfo>();  //空列表
            // The grid is bound twice while AutoGenerateColumns is on, first to a
            // BindingCollection over a fresh empty list and then to one over _ListEmpExt;
            // auto-generation is only turned off after the second binding.
            _ucEmp02.htDataGridView1.DataSource = new BindingCollection<HREmpExtInfo>(List);

            //显示列表
            _ucEmp02.htDataGridView1.DataSource = new BindingCollection<HREmpExtInfo>(_ListEmpExt);

            //设定列
            _ucEmp02.htDataGridView1.AutoGenerateColumns = false;  //不使用自动创建列
            // User adding, deleting and row resizing are turned off, while column reordering and
            // column resizing stay on; one full row is selected at a time, which ModifyData and
            // DeleteData read as the current row.
            _ucEmp02.htDataGridView1.AllowUserToAddRows = false;
            _ucEmp02.htDataGridView1.AllowUserToDeleteRows = false;
            _ucEmp02.htDataGridView1.AllowUserToOrderColumns = true;
            _ucEmp02.htDataGridView1.AllowUserToResizeColumns = true;
            _ucEmp02.htDataGridView1.AllowUserToResizeRows = false;
            _ucEmp02.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            _ucEmp02.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _ucEmp02.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            _ucEmp02.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            _ucEmp02.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            _ucEmp02.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            _ucEmp02.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ucEmp02.htDataGridView1.MultiSelect = false;

            _ucEmp02.htDataGridView1.ColumnHeadersHeight = 28;

            // Columns["SysID"] returns null when no such column exists, so the bound type must
            // have a SysID property or this line throws; when that column is visible, every column
            // is hidden.
            if (_ucEmp02.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in _ucEmp02.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            {
                // Each block looks up one generated column by property name, sets its header text
                // and width, and makes it read-only; a name with no column would return null and
                // throw on the first assignment.
                DataGridViewColumn col = _ucEmp02.htDataGridView1.Columns["FieldName"];

                col.HeaderText = "属性";
                col.Width = 120;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp02.htDataGridView1.Columns["FieldTypeName"];

                col.HeaderText = "属性类型";
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp02.htDataGridView1.Columns["FieldValue"];

                col.HeaderText = "属性值";
                col.Width = 200;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp02.htDataGridView1.Columns["Remark"];

                col.HeaderText = "备注";
                col.Width = 200;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            
            // Lists the column names in the order they should be displayed.
            List<string> listCol = new List<string>();

            listCol.Add("FieldName");
            listCol.Add("FieldTypeName");
            listCol.Add("FieldValue");
            listCol.Add("Remark");

            // The post-increment hands out display positions 0, 1, 2 and 3 to FieldName,
            // FieldTypeName, FieldValue and Remark in list order.
            int nIndex = 0;
            foreach (string t in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(_ucEmp02.htDataGridView1, t, nIndex++);
            }

            // Ends the initialization begun at the top of the method, after all bindings and
            // column settings are in place.
            _ucEmp02.htDataGridView1.EndInit();


        }

        /// <summary>
        /// 填充会员卡片数据
        /// </summary>
        private void FillDataEmpCard()
        {
            _ucEmp03.htDataGridView1.BeginInit();
            //自动创建列
            _ucEmp03.htDataGridView1.AutoGenerateColumns = true;

            List<HREmpCardInfo> List = new List<HREmpCardInfo>();  //空列表
            _ucEmp03.htDataGridView1.DataSource = new BindingCollection<HREmpCardInfo>(List);

            //显示列表
            _ucEmp03.htDataGridView1.DataSource = new BindingCollection<HREmpCardInfo>(_ListEmpCard);

            //设定列
            _ucEmp03.htDataGridView1.AutoGenerateColumns = false;  //不使用自动创建列
            _ucEmp03.htDataGridView1.AllowUserToAddRows = false;
            _ucEmp03.htDataGridView1.AllowUserToDeleteRows = false;
            _ucEmp03.htDataGridView1.AllowUserToOrderColumns = true;
            _ucEmp03.htDataGridView1.AllowUserToResizeColumns = true;
            _ucEmp03.htDataGridView1.AllowUserToResizeRows = false;
            _ucEmp03.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            _ucEmp03.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _ucEmp03.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            _ucEmp03.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            _ucEmp03.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            _ucEmp03.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            _ucEmp03.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ucEmp03.htDataGridView1.MultiSelect = false;

            _ucEmp03.htDataGridView1.ColumnHeadersHeight = 28;

            // Same pattern as FillDataEmpExt: the generated SysID column must exist, and all
            // columns are hidden when it is visible.
            if (_ucEmp03.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in _ucEmp03.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            {
                // The card columns are configured one by one with fixed widths; the date-valued
                // StartDay and EndDay columns use the yyyy-MM-dd format.
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["CardShowNo"];

                col.HeaderText = "卡显示编号";
                col.Width = 150;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["CardNo"];

                col.HeaderText = "卡号";
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["CardSN"];

                col.HeaderText = "卡标识";
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["CardStatusName"];

                col.HeaderText = "卡状态";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "yyyy-MM-dd";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["CardTypeName"];

                col.HeaderText = "卡类型";
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["IsFollowEmpDay"];

                col.HeaderText = "跟随会员有效期？";
                col.Width = 150;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["StartDay"];

                col.HeaderText = "生效日期";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "yyyy-MM-dd";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp03.htDataGridView1.Columns["EndDay"];

                col.HeaderText = "失效日期";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "yyyy-MM-dd";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // The display order follows this list, so CardShowNo goes to position 0 and EndDay to
            // position 7.
            List<string> listCol = new List<string>();

            listCol.Add("CardShowNo");
            listCol.Add("CardNo");
            listCol.Add("CardSN");
            listCol.Add("CardStatusName");
            listCol.Add("CardTypeName");
            listCol.Add("IsFollowEmpDay");
            listCol.Add("StartDay");
            listCol.Add("EndDay");

            // Each name gets the next position through nIndex++, starting at 0.
            int nIndex = 0;
            foreach (string t in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(_ucEmp03.htDataGridView1, t, nIndex++);
            }

            _ucEmp03.htDataGridView1.EndInit();


        }

        /// <summary>
        /// 填充会员日志数据
        /// </summary>
        private void FillDataEmpLog()
        {
            _ucEmp04.htDataGridView1.BeginInit();
            //自动创建列
            _ucEmp04.htDataGridView1.AutoGenerateColumns = true;

            List<HREmpLogInfo> List = new List<HREmpLogInfo>();  //空列表
            _ucEmp04.htDataGridView1.DataSource = new BindingCollection<HREmpLogInfo>(List);

            //显示列表
            _ucEmp04.htDataGridView1.DataSource = new BindingCollection<HREmpLogInfo>(_ListEmpLog);

            //设定列
            _ucEmp04.htDataGridView1.AutoGenerateColumns = false;  //不使用自动创建列
            _ucEmp04.htDataGridView1.AllowUserToAddRows = false;
            _ucEmp04.htDataGridView1.AllowUserToDeleteRows = false;
            _ucEmp04.htDataGridView1.AllowUserToOrderColumns = true;
            _ucEmp04.htDataGridView1.AllowUserToResizeColumns = true;
            _ucEmp04.htDataGridView1.AllowUserToResizeRows = false;
            _ucEmp04.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            _ucEmp04.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _ucEmp04.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            _ucEmp04.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            _ucEmp04.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            _ucEmp04.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            _ucEmp04.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ucEmp04.htDataGridView1.MultiSelect = false;

            _ucEmp04.htDataGridView1.ColumnHeadersHeight = 28;

            // Same SysID check and hide-all step as the other grids, applied to the log grid.
            if (_ucEmp04.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in _ucEmp04.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            {
                // LogTime is shown with seconds so that entries logged on the same day can be told
                // apart.
                DataGridViewColumn col = _ucEmp04.htDataGridView1.Columns["LogTime"];

                col.HeaderText = "操作时间";
                col.Width = 150;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp04.htDataGridView1.Columns["LogTypeName"];

                col.HeaderText = "日志类型";
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp04.htDataGridView1.Columns["LogText"];

                col.HeaderText = "日志";
                col.Width = 500;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }


            // Log columns are placed in the order time, type, text, taking positions 0 to 2.
            List<string> listCol = new List<string>();

            listCol.Add("LogTime");
            listCol.Add("LogTypeName");
            listCol.Add("LogText");

            int nIndex = 0;
            foreach (string t in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(_ucEmp04.htDataGridView1, t, nIndex++);
            }
            
            _ucEmp04.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 填充会员系统应用数据
        /// </summary>
        private void FillDataEmpApp()
        {
            _ucEmp05.htDataGridView1.BeginInit();
            //自动创建列
            _ucEmp05.htDataGridView1.AutoGenerateColumns = true;

            List<HREmpAppInfo> List = new List<HREmpAppInfo>();  //空列表
            _ucEmp05.htDataGridView1.DataSource = new BindingCollection<HREmpAppInfo>(List);

            //显示列表
            _ucEmp05.htDataGridView1.DataSource = new BindingCollection<HREmpAppInfo>(_ListEmpApp);

            //设定列
            _ucEmp05.htDataGridView1.AutoGenerateColumns = false;  //不使用自动创建列
            _ucEmp05.htDataGridView1.AllowUserToAddRows = false;
            _ucEmp05.htDataGridView1.AllowUserToDeleteRows = false;
            _ucEmp05.htDataGridView1.AllowUserToOrderColumns = true;
            _ucEmp05.htDataGridView1.AllowUserToResizeColumns = true;
            _ucEmp05.htDataGridView1.AllowUserToResizeRows = false;
            _ucEmp05.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            _ucEmp05.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _ucEmp05.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            _ucEmp05.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            _ucEmp05.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            _ucEmp05.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            _ucEmp05.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ucEmp05.htDataGridView1.MultiSelect = false;

            _ucEmp05.htDataGridView1.ColumnHeadersHeight = 28;

            // Same SysID check and hide-all step, applied to the app grid.
            if (_ucEmp05.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in _ucEmp05.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }


            {
                DataGridViewColumn col = _ucEmp05.htDataGridView1.Columns["AppName"];

                col.HeaderText = "系统应用";
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                // The money and value columns use the two-decimal format 0.00, while UseNum uses 0
                // to show a whole number.
                DataGridViewColumn col = _ucEmp05.htDataGridView1.Columns["CurrValue"];

                col.HeaderText = "当前值";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp05.htDataGridView1.Columns["EndDay"];

                col.HeaderText = "有效期";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "yyyy-MM-dd";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp05.htDataGridView1.Columns["UseNum"];

                col.HeaderText = "使用次数";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp05.htDataGridView1.Columns["CashMoney"];

                col.HeaderText = "现金价值";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp05.htDataGridView1.Columns["TotalInValue"];

                col.HeaderText = "总充值";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp05.htDataGridView1.Columns["TotalOutValue"];

                col.HeaderText = "总支出";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }


            List<string> listCol = new List<string>();

            listCol.Add("AppName");
            listCol.Add("CurrValue");
            listCol.Add("EndDay");
            listCol.Add("UseNum"); 
            listCol.Add("CashMoney"); 
            listCol.Add("TotalInValue");
            listCol.Add("TotalOutValue");

            // Positions 0 to 6 are given in list order, from AppName to TotalOutValue.
            int nIndex = 0;
            foreach (string t in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(_ucEmp05.htDataGridView1, t, nIndex++);
            }

            _ucEmp05.htDataGridView1.EndInit();
        }


        /// <summary>
        /// 填充会员培训课程数据
        /// </summary>
        private void FillDataTrainSign()
        {
            _ucEmp06.htDataGridView1.BeginInit();
            //自动创建列
            _ucEmp06.htDataGridView1.AutoGenerateColumns = true;

            List<TRTrainSignInfo> List = new List<TRTrainSignInfo>();  //空列表
            _ucEmp06.htDataGridView1.DataSource = new BindingCollection<TRTrainSignInfo>(List);

            //显示列表
            _ucEmp06.htDataGridView1.DataSource = new BindingCollection<TRTrainSignInfo>(_ListTrainSign);

            //设定列
            _ucEmp06.htDataGridView1.AutoGenerateColumns = false;  //不使用自动创建列
            _ucEmp06.htDataGridView1.AllowUserToAddRows = false;
            _ucEmp06.htDataGridView1.AllowUserToDeleteRows = false;
            _ucEmp06.htDataGridView1.AllowUserToOrderColumns = true;
            _ucEmp06.htDataGridView1.AllowUserToResizeColumns = true;
            _ucEmp06.htDataGridView1.AllowUserToResizeRows = false;
            _ucEmp06.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            _ucEmp06.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _ucEmp06.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            _ucEmp06.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            _ucEmp06.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            _ucEmp06.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            _ucEmp06.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ucEmp06.htDataGridView1.MultiSelect = false;

            _ucEmp06.htDataGridView1.ColumnHeadersHeight = 28;

            // Same SysID check and hide-all step, applied to the training grid.
            if (_ucEmp06.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in _ucEmp06.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }


            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["CourseName"];

                col.HeaderText = "课程";
                col.Width = 150;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["RemainderNum"];

                col.HeaderText = "剩余课数";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["StartDay"];

                col.HeaderText = "开始日期";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "yyyy-MM-dd";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["EndDay"];

                col.HeaderText = "截止日期";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "yyyy-MM-dd";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["TrainerName"];

                col.HeaderText = "教练";
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["BillRecordNo"];

                col.HeaderText = "报名单";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["TrainNum"];

                col.HeaderText = "总课数";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["RegNum"];

                col.HeaderText = "上课数";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            {
                DataGridViewColumn col = _ucEmp06.htDataGridView1.Columns["BackNum"];

                col.HeaderText = "退课数";
                col.Width = 100;
                col.ReadOnly = true;
                col.DefaultCellStyle.Format = "0.00";
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }


            // This display list differs from the configuration order above: it includes TrainName
            // and puts TrainerName before the dates.
            List<string> listCol = new List<string>();

            listCol.Add("CourseName");
            listCol.Add("RemainderNum");
            listCol.Add("TrainName");
            listCol.Add("TrainerName");
            listCol.Add("StartDay");
            listCol.Add("EndDay");
            listCol.Add("TrainNum");
            listCol.Add("RegNum");
            listCol.Add("BackNum");
            listCol.Add("BillRecordNo");

            // Traced through the loop, CourseName gets 0, RemainderNum 1, TrainName 2, TrainerName
            // 3, StartDay 4, EndDay 5, TrainNum 6, RegNum 7, BackNum 8 and BillRecordNo 9.
            int nIndex = 0;
            foreach (string t in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(_ucEmp06.htDataGridView1, t, nIndex++);
            }

            _ucEmp06.htDataGridView1.EndInit();

        }

        #endregion

        #region Operator Data

        /// <summary>
        /// 新建数据
        /// </summary>
        private void NewData()
        {
            // The extension dialog works on the same _ListEmpExt instance that this form shows and
            // later saves.
            HTFrmHREmp02 frm = new HTFrmHREmp02();

            frm._WinStatus = WinStatus.New;
            // The dialog gets the shared list, which it can use to look at the rows already
            // present.
            frm._listModel = _ListEmpExt;

            // The owning record is passed only in Modify status, where it already exists in
            // storage; in New status the link is set later in SaveData.
            if (_WinStatus == WinStatus.Modify)
            {
                frm._modelEmp = _model;
            }
            
            // A result other than OK leaves the list and the storage unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The new row is added to the in-memory list and shown first; in New status it is
                // only written later, together with the record, in SaveData.
                _ListEmpExt.Add(frm._model);

                FillDataEmpExt();
                
                // For an existing record the row is written at once, so it does not depend on the
                // record being saved again.
                if (_WinStatus == WinStatus.Modify)
                {
                    _BLLEmpExt.Add(frm._model);
                }
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        private void ModifyData()
        {
            // Clears the message line before the edit is attempted.
            WriteMsg("", false);

            // Nothing happens when the grid has not been bound yet.
            if (_ucEmp02.htDataGridView1.DataSource == null)
            {
                return;
            }

            // The form's BindingContext yields the currency manager for the grid's data source,
            // whose Current is the row the user selected.
            BindingManagerBase cm = BindingContext[_ucEmp02.htDataGridView1.DataSource];

            // An empty list has no current row, so the method stops before the cast.
            if (cm.Count == 0)
            {
                return;
            }

            // The selected row is the list object itself, so the dialog receives the instance held
            // in _ListEmpExt.
            HREmpExtInfo model = (HREmpExtInfo)cm.Current;

            HTFrmHREmp02 frm = new HTFrmHREmp02();

            frm._WinStatus = WinStatus.Modify;
            frm._listModel = _ListEmpExt;
            // The dialog is given that same list object; the grid is refilled from _ListEmpExt
            // after OK.
            frm._model = model;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The grid is rebuilt from _ListEmpExt so the edited row shows again.
                FillDataEmpExt();
                
                if (_WinStatus == WinStatus.Modify)
                {
                    // Only an existing record writes the change now; in New status the rows are
                    // written by SaveData.
                    _BLLEmpExt.Update(frm._model);
                }
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);

            WriteMsg("", false);

            // Same guards as ModifyData: there must be a bound data source with at least one row.
            if (_ucEmp02.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase cm = BindingContext[_ucEmp02.htDataGridView1.DataSource];

            if (cm.Count == 0)
            {
                return;
            }

            // The selected row, taken from the currency manager's Current.
            HREmpExtInfo model = (HREmpExtInfo)cm.Current;

            //确认删除
            String msg = "";
            msg = "将要删除扩展属性  " + model.FieldName + " ，请确认！";

            // Cancelling the confirmation leaves the list and the storage unchanged.
            if (MessageBox.Show(msg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            #region 删除数据
            // In New status the row has never been written, so it is only removed from memory; in
            // Modify status storage is changed first.
            if (_WinStatus == WinStatus.Modify)
            {
                try
                {
                    // When the business object returns false, the message shown is the
                    // confirmation text built above and the row stays in the list.
                    if (!_BLLEmpExt.Delete(model))
                    {
                        WriteMsg(msg, true);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the delete is shown as its message, and the row is kept in
                    // memory so the grid still matches storage.
                    msg = ex.Message;
                    WriteMsg(msg, true);
                    return;
                }

            }

            // Removal from the in-memory list happens only after a successful delete in storage,
            // or straight away in New status.
            _ListEmpExt.Remove(model);
            #endregion

            // The grid is rebuilt so the removed row disappears before the success message is
            // shown.
            FillDataEmpExt();

            WriteMsg("删除成功！", false);
        }
        #endregion

        #region 浏览

        /// <summary>
        /// 浏览会员类型
        /// </summary>
        private void BrowEmpType()
        {
            // Parameterless overload: lets the user pick a type from _listEmpType in a dialog.
            HTFrmBrowEmpType frm = new HTFrmBrowEmpType();
            
            // The browse dialog shows the same list that InitWin chose the default type from.
            frm._listModel = _listEmpType;
        
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen type replaces _modelEmpType, which SaveData later copies into the
                // record.
                _modelEmpType = frm._model;
                _ucEmp01.htTextBoxEmpTypeName.Text = _modelEmpType.EmpTypeName;

                // The type's numbering rule and end-day length are applied straight after the
                // pick.
                BrowEmpType(_modelEmpType);
            }
        }

        /// <summary>
        /// 浏览会员类型
        /// </summary>
        /// <param name="model"></param>
        private void BrowEmpType(HREmpTypeInfo model)
        {
            // A new record takes both the numbering rule and the end-day length from the type; an
            // existing record only has the number box enabled or disabled, so its number and dates
            // stay as loaded.
            if (_WinStatus == WinStatus.New)
            {
                // With automatic numbering the box shows the placeholder 自动生成 and is disabled; the
                // text is not empty, so SaveData's number check passes and AutoEmpNo then replaces
                // the number.
                if (model.IsAutoEmpNo)
                {
                    _ucEmp01.htTextBoxEmpNo.Text = "自动生成";
                    _ucEmp01.htTextBoxEmpNo.Enabled = false;
                }
                else
                {
                    _ucEmp01.htTextBoxEmpNo.Text = "";
                    _ucEmp01.htTextBoxEmpNo.Enabled = true;
                }

                // The end day is the start day plus EmpEndDay days; for example an EmpEndDay of
                // 365 puts the end exactly 365 days after the start shown in the start picker.
                _ucEmp01.htDateTimePickerEndDay.Value = _ucEmp01.htDateTimePickerStartDay.Value.AddDays(model.EmpEndDay);
            }
            else
            {
                // Keeps the existing number and only locks the box when the type numbers
                // automatically.
                if (model.IsAutoEmpNo)
                {
                    _ucEmp01.htTextBoxEmpNo.Enabled = false;
                }
                else
                {
                    _ucEmp01.htTextBoxEmpNo.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 浏览图片
        /// </summary>
        private void BrowImage()
        {
            // Opens the capture dialog; its selected image is written to storage only when
            // SaveData runs.
            HTFrmCapture frm = new HTFrmCapture();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the picture, so cancelling keeps the current photo.
                _ucEmp01.htPictureBoxEmpPhoto.Image = frm.ImageSelect;
            }
        }
        #endregion

        #region Save Data

        /// <summary>
        /// 保存数据返回是否正确
        /// </summary>
        public bool SaveData()
        {
            string msg = "";

            WriteMsg("", false);

            // The checks run in order and stop at the first failure, writing the reason to the
            // message line and returning false without touching _model.
            if (_ucEmp01.htTextBoxEmpTypeName.Text.Trim() == "")
            {
                msg = "会员类型不能为空！";
                WriteMsg(msg, false);

                return false;
            }

            // In New status with automatic numbering this box holds the placeholder text, so this
            // check only stops a manually numbered type with an empty number.
            if (_ucEmp01.htTextBoxEmpNo.Text.Trim() == "")
            {
                msg = "会员编号不能为空！";
                WriteMsg(msg, false);

                return false;
            }

            // From here on _model is changed in memory before the transaction starts, so a failed
            // save still leaves these new values in _model.
            _model.RowUDTime = DateTime.Now;
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;

            // _modelEmpType is read without a null check; in the shown code the type text is only
            // filled together with _modelEmpType, so passing the type check above implies a type
            // was set.
            _model.EmpType = _modelEmpType.SysID;
            _model.EmpTypeName = _modelEmpType.EmpTypeName;
            _model.EmpNo = _ucEmp01.htTextBoxEmpNo.Text;
            _model.EmpName = _ucEmp01.htTextBoxEmpName.Text;
            _model.EmpJX = _ucEmp01.htTextBoxEmpJX.Text;
            // Sex is stored as a bool taken from the Y button; N is not read.
            _model.EmpSex = _ucEmp01.htRadioButtonEmpSexY.Checked;
            _model.StartDay = _ucEmp01.htDateTimePickerStartDay.Value;
            _model.EndDay = _ucEmp01.htDateTimePickerEndDay.Value;
            _model.EmpIDNo = _ucEmp01.htTextBoxEmpIDNo.Text;
            _model.LinkInfo = _ucEmp01.htTextBoxLinkInfo.Text;
            _model.Address = _ucEmp01.htTextBoxAddress.Text;
            _model.Birthday = _ucEmp01.htDateTimePickerEmpBirthDay.Value;
            _model.Remark = _ucEmp01.htTextBoxRemark.Text;

            // Creation fields, the starting status and the links of the extension rows are only
            // set for a new record.
            if (_WinStatus == WinStatus.New)
            {
                // The enum values are stored as ints through Convert.ToInt32.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;

                _model.EmpStatus = Convert.ToInt32(HTEmpStatus.Unused);

                // Each held extension row gets the new record's SysID, number and name before
                // being inserted below.
                foreach (HREmpExtInfo modelExt in _ListEmpExt)
                {
                    modelExt.Emp = _model.SysID;
                    modelExt.EmpNo = _model.EmpNo;
                    modelExt.EmpName = _model.EmpName;
                }
            }

            // TransactionScopeOption.Required joins an ambient transaction or starts one; any
            // return or exception before Complete disposes the scope without completing it, so the
            // writes inside are rolled back.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                if (_WinStatus == WinStatus.New)
                {
                    // The number is generated inside the transaction, so it is only taken together
                    // with a successful insert of the record.
                    if (_modelEmpType.IsAutoEmpNo)
                    {
                        try
                        {
                            // The generated number replaces the placeholder text, and the
                            // duplicate check below is applied to this value.
                            _model.EmpNo = _BLLEmp.AutoEmpNo(_model.EmpType);
                        }
                        catch (Exception ex)
                        {
                            // A failure to generate a number returns false before any write, and
                            // the scope is then rolled back on disposal.
                            msg = ex.Message;
                            WriteMsg(msg, false);

                            return false;
                        }
                    }
                    
                    //判断是否重复
                    if (_BLLEmp.GetModelByEmpInfo(_model.EmpNo) !=null)
                    {
                        // An existing record with the same number stops a new insert; nothing has
                        // been written yet in this scope.
                        msg = "会员编号重复，请确认！";
                        WriteMsg(msg, true);

                        return false;
                    }

                    //插入数据
                    _BLLEmp.Add(_model);

                    //插入扩展数据
                    foreach (HREmpExtInfo model in _ListEmpExt)
                    {
                        // The extension rows are inserted after the record in the same
                        // transaction, so they are kept or rolled back together with it.
                        _BLLEmpExt.Add(model);
                    }
                }
                else
                {
                    //修改基本数据
                    _BLLEmp.Update(_model);
                }


                //修改照片
                if (_ucEmp01.htPictureBoxEmpPhoto.Image != null)
                {
                    // The photo is written only when the picture box holds an image, in both New
                    // and Modify status.
                    _BLLEmp.SetEmpPhoto(_model.SysID, _ucEmp01.htPictureBoxEmpPhoto.Image);
                }

                // Complete is called only after every write succeeded; exceptions from Add, Update
                // or SetEmpPhoto are not caught here and leave the scope uncompleted.
                ts.Complete();
            }

            
            // Reached only after the transaction scope completed and was disposed.
            return true;
        }
        #endregion

        #endregion

        #region Control Event

        /// <summary>
        /// 窗体装载
        /// </summary>
        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            //初始化窗体
            InitPanel();
            // The order matters: InitPanel creates the user controls InitWin fills, and InitWin
            // sets up _model, whose SysID OpenWin uses for its queries.
            InitWin();

            //打开窗体预先处理
            OpenWin();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On a failed save the form stays open, and the reason is on the message line.
            if (SaveData())
            {
                // Callers can tell a successful save by the OK dialog result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 生成姓名简拼
        /// </summary>
        private void htTextBoxEmpName_TextChanged(object sender, EventArgs e)
        {
            // The name is trimmed before the spelling is made, and the result is written into
            // EmpJX each time the name changes, replacing any manual edit.
            String sName = PelraRiaTrans.GetChineseSpell(_ucEmp01.htTextBoxEmpName.Text.Trim());
            _ucEmp01.htTextBoxEmpJX.Text = sName;
        }

        /// <summary>
        /// 浏览会员类型
        /// </summary>
        private void htButtonNormalBrowEmpType_Click(object sender, EventArgs e)
        {
            // Runs the parameterless overload, which opens the type browse dialog.
            BrowEmpType();
        }

        /// <summary>
        /// 照片编辑
        /// </summary>
        private void htPictureBoxEmpPhoto_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the photo opens the capture dialog.
            BrowImage();
        }

        /// <summary>
        /// 新建会员扩展属性
        /// </summary>
        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            // The extension tab's New button adds a row through the dialog.
            NewData();
        }

        /// <summary>
        /// 修改会员扩展属性
        /// </summary>
        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            // The Modify button edits the grid's current row.
            ModifyData();
        }
        /// <summary>
        /// 移除会员扩展属性
        /// </summary>
        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            // The Delete button asks for confirmation before removing the current row.
            DeleteData();
        }

        /// <summary>
        /// 双击修改会员扩展属性
        /// </summary>
        private void htDataGridViewEmpExt_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the extension grid does the same as the Modify button.
            ModifyData();
        }

        #endregion

    }
}
