/*
 * Lets an operator view and edit, for each venue type, a start and end time with a next-day flag,
 * a minimum time, an EmpNum amount, and fifteen status and price colours, all stored through
 * BLLSptVenueType keyed by the type's SysID. The constructor wires the handlers, fills the
 * minimum-time combo, shows the defaults, logs entry, disables Save for operators without that
 * function, and queries every venue type into the grid. Moving the grid's current row loads that
 * type into the editor: defaults first, then each stored value. Save checks the time range and
 * then writes every field back, while Default only repaints the editor. An external update code
 * reloads the list and reselects the previously current type by SysID.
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
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// Derives from HTBaseWin03, whose htPanelTop and htPanelMain receive the toolbar and split
    /// container in InitializeComponent. The base also supplies WriteMsg, which this form calls
    /// with an empty string to clear the message line, and with a second argument of true on each
    /// failure path.
    /// </summary>
    public class HTFrmSptVenueTypeParam : MIROVIA.Controls.HTBaseWin03
    {


        /// <summary>
        /// Each service is taken from GetInstance once, when the form is constructed, and is reused
        /// by every method below.
        /// </summary>
        private BLLSptVenueType _BLLVenueType = BLLSptVenueType.GetInstance();
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Holds the last list returned by GetModelAll. A failed query leaves it as it was, and
        /// FillData binds it to the grid.
        /// </summary>
        private List<SptVenueTypeInfo> _listVenueType;
        /// <summary>
        /// The venue type shown in the editor and the target of every setter in SaveVenueType. It
        /// stays null until the first row is loaded, and SaveData does nothing while it is null.
        /// </summary>
        private SptVenueTypeInfo _currVenueType;
        private IContainer components;
        private HTPanel htPanel5;
        private HTButtonNormal htButtonNormalDefault;
        private HTPanel htPanel4;
        private HTPanel htPanel3;
        private HTButtonNormal htButtonNormalSave;
        private HTPanel htPanel2;
        private HTSplitContainer htSplitContainer1;
        private HTDataGridView htDataGridView1;
        private HTLabel htLabel6;
        private HTNumericUpDown htNumericUpDownEmpNum;
        private HTDateTimePicker htDateTimePickerEndTime;
        private HTDateTimePicker htDateTimePickerStartTime;
        private HTCheckBox htCheckBoxNextDay;
        private HTLabel htLabel8;
        private HTLabel htLabel7;
        /// <summary>
        /// These buttons and the three declared at the end make up the fifteen colour buttons:
        /// eleven venue status colours and four price colours. Each one is loaded, double-click
        /// edited and saved through its own getter and setter.
        /// </summary>
        private HTButtonGlass htButtonGlassNoSpecify;
        private HTButtonGlass htButtonGlassSpecial;
        private HTButtonGlass htButtonGlassEmp;
        private HTButtonGlass htButtonGlassCommon;
        private HTButtonGlass htButtonGlassPoint;
        private HTButtonGlass htButtonGlassDisable;
        private HTButtonGlass htButtonGlassWarn;
        private HTButtonGlass htButtonGlassUse;
        private HTButtonGlass htButtonGlassPay;
        private HTButtonGlass htButtonGlassBookCommon;
        private HTButtonGlass htButtonGlassTimeOut;
        private HTButtonGlass htButtonGlassFree;
        private HTLabel htLabel2;
        private HTLabel htLabel5;
        private HTComboBox htComboBoxBSMinTime;
        private HTLabel htLabel3;
        private HTLabel htLabel1;
        private HTLabel htLabel4;
        private HTLabel htLabelVenueType;
        private HTButtonGlass htButtonGlassTmpPay;
        private HTButtonGlass htButtonGlassBookTrain;
        private HTButtonGlass htButtonGlassBookFix;

        public HTFrmSptVenueTypeParam()
        {
            // This must run before anything else here, because every control field is null until
            // it creates the controls.
            InitializeComponent();

            // The grid and colour handlers are attached before InitWin and OpenWin. Binding the
            // grid in QueryData can then raise CurrentCellChanged and load the first venue type
            // into the editor.
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htButtonNormalDefault.Click += htButtonNormalDefault_Click;

            // Every colour button shares one handler. The button is told apart by the sender.
            htButtonGlassFree.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassDisable.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassPoint.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassBookCommon.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassBookFix.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassBookTrain.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassUse.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassWarn.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassTimeOut.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassTmpPay.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassPay.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassCommon.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassEmp.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassSpecial.DoubleClick += htButtonGlassColor_DoubleClick;
            htButtonGlassNoSpecify.DoubleClick += htButtonGlassColor_DoubleClick;

            htDataGridView1.CurrentCellChanged += htDataGridView1_CurrentCellChanged;

            // InitWin must run first: the minimum-time combo needs its items before a venue type's
            // stored value can be selected in it.
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// Prepares the editor controls that do not depend on a venue type and then shows the
        /// defaults. The editor therefore holds valid values even when the query returns no rows.
        /// </summary>
        private void InitWin()
        {
            List<DictionaryEntry> listTmp = new List<DictionaryEntry>();
            // Display text is the key and the int minute count is the value. SaveVenueType stores
            // the value.
            listTmp.Add(new DictionaryEntry("30分钟", 30));
            listTmp.Add(new DictionaryEntry("60分钟", 60));
            listTmp.Add(new DictionaryEntry("90分钟", 90));
            listTmp.Add(new DictionaryEntry("120分钟", 120));
            listTmp.Add(new DictionaryEntry("150分钟", 150));           
            listTmp.Add(new DictionaryEntry("180分钟", 180));

            htComboBoxBSMinTime.DisplayMember = "Key";
            htComboBoxBSMinTime.ValueMember = "Value";
            htComboBoxBSMinTime.DataSource = listTmp;
            htComboBoxBSMinTime.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 1 is the 60-minute entry. ResetParam right after replaces it with the default
            // minimum time.
            htComboBoxBSMinTime.SelectedIndex = 1;
            // The value 1 lies inside the control's range of 0 to 100. The designer sets neither
            // Minimum nor Maximum, so the NumericUpDown defaults apply.
            htNumericUpDownEmpNum.Value = 1;

            ResetParam();

        }

        /// <summary>
        /// Runs once from the constructor, after InitWin. The log entry is written before the
        /// permission check and the query, so entering the window is logged even when the query
        /// fails.
        /// </summary>
        private void OpenWin()
        {
            //日志
            string strTmp = "进入窗口 ★场馆参数";
            _BLLLog.Add(strTmp, MIROVIA.Model.HTLogType.系统启动);

            // Operators without the save function can view the parameters but cannot store them.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueTypeParam_Save"))
            {
                this.htButtonNormalSave.Enabled = false;
            }

            // The permission check only disables Save. The grid and the editor load either way.
            QueryData();
        }

        /// <summary>
        /// Fills the editor from the HTParamDefaultInfo values and does not touch _currVenueType,
        /// so a later Save writes these values to whichever venue type is selected. It is called by
        /// InitWin, by ChgVenueType before the stored values are applied, and by the Default
        /// button.
        /// </summary>
        private void ResetParam()
        {
            htDateTimePickerStartTime.Value = HTParamDefaultInfo.gdtVenueBillStartTime;
            htDateTimePickerEndTime.Value = HTParamDefaultInfo.gdtVenueBillEndTime;
            htCheckBoxNextDay.Checked = HTParamDefaultInfo.gbVenueBillNextDay;
            // SelectedValue can only match once the combo has its bound items. InitWin binds them
            // before calling this.
            if (htComboBoxBSMinTime.Items.Count >= 1)
            {
                htComboBoxBSMinTime.SelectedValue = HTParamDefaultInfo.gnVenueBillMinTime;
            }
            // Value must lie within the control's Minimum and Maximum, which are the NumericUpDown
            // defaults of 0 and 100. A default amount outside that range makes this assignment
            // throw.
            htNumericUpDownEmpNum.Value = HTParamDefaultInfo.gdecVenueBillEmpNum;

            // Normal and mouse colours are set the same so hovering does not change a status
            // colour.
            htButtonGlassFree.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorFree;
            htButtonGlassFree.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorFree;
            htButtonGlassFree.Refresh();

            htButtonGlassBookCommon.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorBookCommon;
            htButtonGlassBookCommon.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorBookCommon;
            htButtonGlassBookCommon.Refresh();

            htButtonGlassTimeOut.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorTimeOut;
            htButtonGlassTimeOut.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorTimeOut;
            htButtonGlassTimeOut.Refresh();

            htButtonGlassPay.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorPay;
            htButtonGlassPay.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorPay;
            htButtonGlassPay.Refresh();

            htButtonGlassWarn.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorWarn;
            htButtonGlassWarn.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorWarn;
            htButtonGlassWarn.Refresh();

            htButtonGlassDisable.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorDisable;
            htButtonGlassDisable.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorDisable;
            htButtonGlassDisable.Refresh();

            htButtonGlassUse.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorUse;
            htButtonGlassUse.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorUse;
            htButtonGlassUse.Refresh();

            htButtonGlassPoint.HTColorNormal = HTParamDefaultInfo.gclrVenueStatusColorPoint;
            htButtonGlassPoint.HTColorMouse = HTParamDefaultInfo.gclrVenueStatusColorPoint;
            htButtonGlassPoint.Refresh();

            htButtonGlassCommon.HTColorMouse = HTParamDefaultInfo.gclrVenuePriceColorCommon;
            htButtonGlassCommon.HTColorNormal = HTParamDefaultInfo.gclrVenuePriceColorCommon;
            htButtonGlassCommon.Refresh();

            htButtonGlassEmp.HTColorMouse = HTParamDefaultInfo.gclrVenuePriceColorEmp;
            htButtonGlassEmp.HTColorNormal = HTParamDefaultInfo.gclrVenuePriceColorEmp;
            htButtonGlassEmp.Refresh();

            htButtonGlassSpecial.HTColorMouse = HTParamDefaultInfo.gclrVenuePriceColorSpecial;
            htButtonGlassSpecial.HTColorNormal = HTParamDefaultInfo.gclrVenuePriceColorSpecial;
            htButtonGlassSpecial.Refresh();

            htButtonGlassNoSpecify.HTColorMouse = HTParamDefaultInfo.gclrVenuePriceColorNoSpecify;
            htButtonGlassNoSpecify.HTColorNormal = HTParamDefaultInfo.gclrVenuePriceColorNoSpecify;
            htButtonGlassNoSpecify.Refresh();

        }


        /// <summary>
        /// Reloads all venue types and rebinds the grid. Any exception from the business layer is
        /// caught here and shown as a message instead of propagating to the caller.
        /// </summary>
        private void QueryData()
        {
            // Clears the previous message so that an old error does not stay on screen after a
            // successful reload.
            WriteMsg("");
            string strTmp = "";
            try
            {
                // On failure the message is shown and the grid keeps whatever it was bound to
                // before.
                _listVenueType = _BLLVenueType.GetModelAll();              
            }
            catch (Exception ex)
            {
                strTmp = ex.Message;
                WriteMsg(strTmp, true);
                return;
            }

            // Binding inside FillData can move the current cell, which reloads the editor through
            // CurrentCellChanged.
            FillData();           
        }

        private void FillData()
        {
            // Binds the queried list to the grid and sets its layout. Only VenueTypeName is given
            // a caption and width.
            htDataGridView1.BeginInit();

            var dataMaster = new List<SptVenueTypeInfo>();
            htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(dataMaster);
            htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(_listVenueType);
        

            htDataGridView1.AutoGenerateColumns = false;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;          

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            // This height takes effect because the header height mode was switched from the
            // designer's AutoSize to EnableResizing above.
            htDataGridView1.ColumnHeadersHeight = 28;

            // The bound type must expose a SysID column, since a missing column makes this lookup
            // fail. RefreshData and PointToDataGrid read the same column. Columns of a fresh
            // binding start visible, so they are all hidden here. If SysID is already hidden, this
            // pass is skipped.
            if (htDataGridView1.Columns["SysID"].Visible)
            {                
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }       
            }

            DataGridViewColumn columnTmp = htDataGridView1.Columns["VenueTypeName"];
            columnTmp.HeaderText = "场馆类型名称";
            columnTmp.Width = 250;
            columnTmp.ReadOnly = true;
            columnTmp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnTmp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnTmp.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            //改变列次序            
            List<string> listTmp = new List<string>();
            listTmp.Add("VenueTypeName");                                           
       
            int nIndex = 0;
            foreach (string s in listTmp)
            {
                // Each name in listTmp gets the next display index, starting at 0 because of the
                // post-increment. With the single entry, VenueTypeName becomes the first displayed
                // column.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, s, nIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Finds the current grid item through the form's BindingContext and passes it to the
        /// overload that fills the editor. This is the only caller of that overload.
        /// </summary>
        private void ChgVenueType()
        {
            WriteMsg("");

            // Nothing to load before the first successful query or when the list is empty.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            // This is the same binding manager that PointToDataGrid repositions, so both agree on
            // which item is current.
            BindingManagerBase bm = this.BindingContext[htDataGridView1.DataSource];
            if (bm.Count == 0)
            {
                return;
            }

            // The binding manager's current item follows the selected grid row, since selection is
            // full-row and single.
            ChgVenueType((SptVenueTypeInfo)bm.Current);
        }

        /// <summary>
        /// Paints a colour button from a stored colour, giving the normal and hover states the same
        /// colour and alpha. For example, a stored colour with A of 255 sets both alphas to 255 and
        /// draws opaque.
        /// </summary>
        private void SetBtnColor(HTButtonGlass currBtn,Color clrCurr)
        {
            // Alpha comes from the colour's own A channel, so a stored translucent colour draws as
            // stored rather than with the designer's alpha of 64.
            currBtn.HTAlphaNormal = (int)clrCurr.A;
            currBtn.HTColorNormal = clrCurr;
            currBtn.HTAlphaMouse = (int)clrCurr.A;
            currBtn.HTColorMouse = clrCurr;
            currBtn.Refresh();
        }

        /// <summary>
        /// Loading one venue type makes twenty separate reads, each keyed by its SysID: five
        /// business values, eleven status colours and four price colours. Any edits already made in
        /// the editor are overwritten.
        /// </summary>
        private void ChgVenueType(SptVenueTypeInfo model)
        {
            _currVenueType = model;
            htLabelVenueType.Text = _currVenueType.VenueTypeName;

            // Defaults are applied first, then each value is overwritten with the stored setting
            // for this venue type.
            ResetParam();

            htDateTimePickerStartTime.Value = _BLLVenueType.GetVenueBillStartTime(_currVenueType.SysID);
            htDateTimePickerEndTime.Value = _BLLVenueType.GetVenueBillEndTime(_currVenueType.SysID);
            htCheckBoxNextDay.Checked = _BLLVenueType.GetVenueBillIsNextDay(_currVenueType.SysID);
            htComboBoxBSMinTime.SelectedValue = _BLLVenueType.GetVenueBillMinTime(_currVenueType.SysID);
            // As in ResetParam, the stored amount must fall within the control's 0 to 100 range,
            // or this assignment throws.
            htNumericUpDownEmpNum.Value = _BLLVenueType.GetVenueBillEmpNum(_currVenueType.SysID);

            SetBtnColor(htButtonGlassFree, _BLLVenueType.GetVenueStatusColorFree(_currVenueType.SysID));        
            SetBtnColor(htButtonGlassDisable, _BLLVenueType.GetVenueStatusColorDisable(_currVenueType.SysID));           
            SetBtnColor(htButtonGlassPoint, _BLLVenueType.GetVenueStatusColorPoint(_currVenueType.SysID));
            SetBtnColor(htButtonGlassBookCommon, _BLLVenueType.GetVenueStatusColorBookCommon(_currVenueType.SysID));
            SetBtnColor(htButtonGlassBookFix, _BLLVenueType.GetVenueStatusColorBookFix(_currVenueType.SysID));
            SetBtnColor(htButtonGlassBookTrain, _BLLVenueType.GetVenueStatusColorBookTrain(_currVenueType.SysID));
            SetBtnColor(htButtonGlassUse, _BLLVenueType.GetVenueStatusColorUse(_currVenueType.SysID));           
            SetBtnColor(htButtonGlassWarn, _BLLVenueType.GetVenueStatusColorWarn(_currVenueType.SysID));               
            SetBtnColor(htButtonGlassTimeOut, _BLLVenueType.GetVenueStatusColorTimeOut(_currVenueType.SysID));
            SetBtnColor(htButtonGlassTmpPay, _BLLVenueType.GetVenueStatusColorTmpPay(_currVenueType.SysID));
            SetBtnColor(htButtonGlassPay, _BLLVenueType.GetVenueStatusColorPay(_currVenueType.SysID));

            SetBtnColor(htButtonGlassCommon, _BLLVenueType.GetVenuePriceColorCommon(_currVenueType.SysID));
            SetBtnColor(htButtonGlassEmp, _BLLVenueType.GetVenuePriceColorEmp(_currVenueType.SysID));
            SetBtnColor(htButtonGlassSpecial, _BLLVenueType.GetVenuePriceColorSpecial(_currVenueType.SysID));
            SetBtnColor(htButtonGlassNoSpecify, _BLLVenueType.GetVenuePriceColorNoSpecify(_currVenueType.SysID));

        }

        /// <summary>
        /// Writes the same twenty fields that ChgVenueType reads, with one setter call each. The
        /// calls are separate, so if one throws, the setters before it have already been called.
        /// </summary>
        private void SaveVenueType()
        {
            // Requires _currVenueType to be set; SaveData checks this first. The picker values are
            // stored as they are, not the today-dated copies SaveData compares.
            _BLLVenueType.SetVenueBillStartTime(_currVenueType.SysID, htDateTimePickerStartTime.Value);
            _BLLVenueType.SetVenueBillEndTime(_currVenueType.SysID, htDateTimePickerEndTime.Value);
            _BLLVenueType.SetVenueBillIsNextDay(_currVenueType.SysID, htCheckBoxNextDay.Checked);
            // The combo is a DropDownList bound to int minutes, so SelectedValue is one of 30, 60,
            // 90, 120, 150 or 180.
            _BLLVenueType.SetVenueBillMinTime(_currVenueType.SysID, Convert.ToInt32(htComboBoxBSMinTime.SelectedValue));
            // The decimal Value is passed with the control's two decimal places, for example 1.50.
            _BLLVenueType.SetVenueBillEmpNum(_currVenueType.SysID, htNumericUpDownEmpNum.Value);

            // Colours are read from HTColorNormal, which the double-click handler and SetBtnColor
            // keep equal to HTColorMouse. Whatever a button shows is what gets stored.
            _BLLVenueType.SetVenueStatusColorFree(_currVenueType.SysID, htButtonGlassFree.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorDisable(_currVenueType.SysID, htButtonGlassDisable.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorPoint(_currVenueType.SysID, htButtonGlassPoint.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorBookCommon(_currVenueType.SysID, htButtonGlassBookCommon.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorBookFix(_currVenueType.SysID, htButtonGlassBookFix.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorBookTrain(_currVenueType.SysID, htButtonGlassBookTrain.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorUse(_currVenueType.SysID, htButtonGlassUse.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorWarn(_currVenueType.SysID, htButtonGlassWarn.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorTimeOut(_currVenueType.SysID, htButtonGlassTimeOut.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorTmpPay(_currVenueType.SysID, htButtonGlassTmpPay.HTColorNormal);
            _BLLVenueType.SetVenueStatusColorPay(_currVenueType.SysID, htButtonGlassPay.HTColorNormal);

            _BLLVenueType.SetVenuePriceColorCommon(_currVenueType.SysID, htButtonGlassCommon.HTColorNormal);
            _BLLVenueType.SetVenuePriceColorEmp(_currVenueType.SysID, htButtonGlassEmp.HTColorNormal);
            _BLLVenueType.SetVenuePriceColorSpecial(_currVenueType.SysID, htButtonGlassSpecial.HTColorNormal);
            _BLLVenueType.SetVenuePriceColorNoSpecify(_currVenueType.SysID, htButtonGlassNoSpecify.HTColorNormal);

        }

        /// <summary>
        /// The Save path returns without a message when no type is selected, shows an error for an
        /// invalid time range, and otherwise stores every field and reports success.
        /// </summary>
        private void SaveData()
        {
            WriteMsg("");

            if (_currVenueType == null)
            {
                return;
            }

            string strTmp = "";

            // The pickers show only HH:mm, so both times are rebuilt on today's date with seconds
            // set to zero. Only hour and minute take part in the comparison, whatever date the
            // pickers carry.
            DateTime dtTmpStart = htDateTimePickerStartTime.Value;
            DateTime dtTmpEnd = htDateTimePickerEndTime.Value;
            bool bNextDay = htCheckBoxNextDay.Checked;
            // For example, a picker holding 21:45:30 on any date becomes today at 21:45:00.
            dtTmpStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                dtTmpStart.Hour, dtTmpStart.Minute,
                0);
            dtTmpEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                dtTmpEnd.Hour, dtTmpEnd.Minute ,
                0);
            // With closing on the next day, the end time must be earlier than the start. 09:00 to
            // 02:00 passes, but 09:00 to 10:00 or 09:00 to 09:00 is rejected as overlapping.
            // Otherwise the end must be strictly later: 09:00 to 22:00 passes, and equal times are
            // rejected.
            if (bNextDay)
            {
                if (dtTmpEnd>=dtTmpStart)
                {
                    strTmp = "营业时间设置有重合，请检查!";
                    WriteMsg(strTmp,true);
                    return;
                }
            }
            else
            {
                if (dtTmpEnd <= dtTmpStart)
                {
                    strTmp = "营业结束时间需大于开始时间，请检查！";
                    WriteMsg(strTmp, true);
                    return;
                }
            }

            // Reached only after the time check passes, so a rejected range writes nothing at all,
            // not even the colours.
            SaveVenueType();

            // Reached only if every setter returns normally. SaveData has no try block, so an
            // exception from SaveVenueType leaves this method before any message is written.
            strTmp = "保存成功！";
            WriteMsg(strTmp);

        }

        /// <summary>
        /// Receives update codes sent from elsewhere in the program. The base implementation runs
        /// first for every code.
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Only the venue-type update code triggers a reload; other codes go to the base
            // class alone.
            if (nCode == (int)HTUpdateCode.HTFrmSptVenueType_UpdateVenueType)
            {
                RefreshWin();
            }
        }

        /// <summary>
        /// The base refresh runs before the data reload. RefreshData then restores the selected
        /// venue type.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// Keeps the selected venue type across a reload. An explicit SysID takes precedence over
        /// the current grid row.
        /// </summary>
        private void RefreshData(string strDataGridValue= "")
        {
            // strTmp stays empty when no id is passed and the grid has no current row.
            string strTmp = "";
            if (strDataGridValue != "")
            {
                strTmp = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    // The id is read before QueryData rebinds the grid, because rebinding changes
                    // CurrentRow.
                    strTmp = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // Reloading rebinds the grid, which moves the current row. PointToDataGrid puts it
            // back afterwards.
            QueryData();
            PointToDataGrid(strTmp);
        }

        /// <summary>
        /// Finds the row whose SysID matches and makes it current through the binding manager,
        /// which reloads the editor for it. If no row matches, or the id is empty, the position is
        /// left as the new binding set it.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // AllowUserToAddRows is false, so there is no placeholder new row, and a grid row
            // index equals the item's position in the bound list.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                string strTmp = Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value);
                if (strTmp == strSysID)
                {
                    // Moving the binding position moves the grid's current row, which raises
                    // CurrentCellChanged and runs ChgVenueType for this row.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Reachable only when the operator has the save function, because OpenWin disables this
        /// button otherwise.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Fires on every move of the current cell, including moves caused by rebinding and by
        /// PointToDataGrid. Each move reloads the editor from storage and discards unsaved edits.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgVenueType();
        }

        /// <summary>
        /// Opens the colour dialog preset with the button's current colour. On OK the button shows
        /// the chosen colour, and SaveVenueType later reads that colour from HTColorNormal.
        /// </summary>
        private void htButtonGlassColor_DoubleClick(object sender, EventArgs e)
        {
            {
                // Sender is always one of the colour buttons wired in the constructor.
                HTButtonGlass htBtnTmp = (HTButtonGlass)sender;
                HTFrmBrowColor frmSelColor = new HTFrmBrowColor();
                // Alpha can be changed in the dialog; the chosen alpha is copied to both the
                // normal and mouse states below.
                frmSelColor.CanChgAlpha = true;
                frmSelColor.CurrColor = htBtnTmp.HTColorNormal;
                // Cancel leaves the button unchanged. The dialog is disposed whichever way it
                // closes.
                if (frmSelColor.ShowDialog() == DialogResult.OK)
                {
                    htBtnTmp.HTAlphaNormal = (int)frmSelColor.CurrColor.A;
                    htBtnTmp.HTColorNormal = frmSelColor.CurrColor;
                    htBtnTmp.HTAlphaMouse = (int)frmSelColor.CurrColor.A;
                    htBtnTmp.HTColorMouse = frmSelColor.CurrColor;

                    htBtnTmp.Refresh();
                }
                frmSelColor.Dispose();
            }
        }

        private void htButtonNormalDefault_Click(object sender, EventArgs e)
        {
            // Changes only what is on screen. Nothing is stored until Save is pressed.
            ResetParam();
        }

        /// <summary>
        /// Follows the usual pattern: designer components are released only on explicit disposal,
        /// and the base class then releases its own resources.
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
        /// Builds the layout. The Default, spacer, Save and padding panels dock right inside the
        /// base's htPanelTop. The split container fills htPanelMain, with the grid in a fixed-width
        /// Panel1 of 259 and the scrollable editor in Panel2. The colours and alpha of 64 set here
        /// for the colour buttons are replaced at runtime by ResetParam and SetBtnColor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDefault = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEmpNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htDateTimePickerEndTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htDateTimePickerStartTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htCheckBoxNextDay = new MIROVIA.Controls.HTCheckBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htButtonGlassNoSpecify = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassSpecial = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassEmp = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassCommon = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassPoint = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassDisable = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassWarn = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassUse = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassPay = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassBookCommon = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassTimeOut = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassFree = new MIROVIA.Controls.HTButtonGlass();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxBSMinTime = new MIROVIA.Controls.HTComboBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelVenueType = new MIROVIA.Controls.HTLabel();
            this.htButtonGlassBookFix = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassBookTrain = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassTmpPay = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpNum)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1172, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1172, 752);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalDefault);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(932, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 23;
            // 
            // htButtonNormalDefault
            // 
            this.htButtonNormalDefault.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDefault.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTAlphaMouse = 140;
            this.htButtonNormalDefault.HTAlphaNormal = 180;
            this.htButtonNormalDefault.HTAlphaSelect = 48;
            this.htButtonNormalDefault.HTAlphaSelectMouse = 80;
            this.htButtonNormalDefault.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDefault.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalDefault.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalDefault.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTImage = null;
            this.htButtonNormalDefault.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDefault.HTShowFrame = true;
            this.htButtonNormalDefault.HTShowImage = true;
            this.htButtonNormalDefault.HTShowSelect = false;
            this.htButtonNormalDefault.HTShowText = true;
            this.htButtonNormalDefault.HTSysID = "";
            this.htButtonNormalDefault.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LEFT;
            this.htButtonNormalDefault.HTTextDiffImage = 5;
            this.htButtonNormalDefault.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDefault.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDefault.Name = "htButtonNormalDefault";
            this.htButtonNormalDefault.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDefault.TabIndex = 2;
            this.htButtonNormalDefault.Text = "恢复默认";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(1022, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(20, 37);
            this.htPanel4.TabIndex = 22;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSave);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(1042, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 21;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LEFT;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 2;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(1132, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 20;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.AutoScroll = true;
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassTmpPay);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassBookTrain);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassBookFix);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel6);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownEmpNum);
            this.htSplitContainer1.Panel2.Controls.Add(this.htDateTimePickerEndTime);
            this.htSplitContainer1.Panel2.Controls.Add(this.htDateTimePickerStartTime);
            this.htSplitContainer1.Panel2.Controls.Add(this.htCheckBoxNextDay);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel8);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel7);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassNoSpecify);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassSpecial);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassEmp);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassCommon);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassPoint);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassDisable);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassWarn);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassUse);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassPay);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassBookCommon);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassTimeOut);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonGlassFree);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel2);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel5);
            this.htSplitContainer1.Panel2.Controls.Add(this.htComboBoxBSMinTime);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel3);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel1);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel4);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabelVenueType);
            this.htSplitContainer1.Size = new System.Drawing.Size(1172, 752);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 7;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(259, 752);
            this.htDataGridView1.TabIndex = 1;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(178, 311);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(129, 20);
            this.htLabel6.TabIndex = 216;
            this.htLabel6.Text = "项目消费扣值";
            // 
            // htNumericUpDownEmpNum
            // 
            this.htNumericUpDownEmpNum.DecimalPlaces = 2;
            this.htNumericUpDownEmpNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownEmpNum.Location = new System.Drawing.Point(319, 306);
            this.htNumericUpDownEmpNum.Name = "htNumericUpDownEmpNum";
            this.htNumericUpDownEmpNum.Size = new System.Drawing.Size(120, 30);
            this.htNumericUpDownEmpNum.TabIndex = 215;
            // 
            // htDateTimePickerEndTime
            // 
            this.htDateTimePickerEndTime.CustomFormat = " HH:mm";
            this.htDateTimePickerEndTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime.Location = new System.Drawing.Point(455, 208);
            this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
            this.htDateTimePickerEndTime.ShowUpDown = true;
            this.htDateTimePickerEndTime.Size = new System.Drawing.Size(95, 30);
            this.htDateTimePickerEndTime.TabIndex = 214;
            // 
            // htDateTimePickerStartTime
            // 
            this.htDateTimePickerStartTime.CustomFormat = " HH:mm";
            this.htDateTimePickerStartTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartTime.Location = new System.Drawing.Point(319, 208);
            this.htDateTimePickerStartTime.Name = "htDateTimePickerStartTime";
            this.htDateTimePickerStartTime.ShowUpDown = true;
            this.htDateTimePickerStartTime.Size = new System.Drawing.Size(95, 30);
            this.htDateTimePickerStartTime.TabIndex = 213;
            // 
            // htCheckBoxNextDay
            // 
            this.htCheckBoxNextDay.AutoSize = true;
            this.htCheckBoxNextDay.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxNextDay.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxNextDay.Location = new System.Drawing.Point(565, 213);
            this.htCheckBoxNextDay.Name = "htCheckBoxNextDay";
            this.htCheckBoxNextDay.Size = new System.Drawing.Size(75, 20);
            this.htCheckBoxNextDay.TabIndex = 212;
            this.htCheckBoxNextDay.Text = "第二天";
            this.htCheckBoxNextDay.UseVisualStyleBackColor = true;
            // 
            // htLabel8
            // 
            this.htLabel8.Location = new System.Drawing.Point(3, 784);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(100, 23);
            this.htLabel8.TabIndex = 211;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.Location = new System.Drawing.Point(69, 592);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(147, 33);
            this.htLabel7.TabIndex = 210;
            this.htLabel7.Text = "价格颜色";
            // 
            // htButtonGlassNoSpecify
            // 
            this.htButtonGlassNoSpecify.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNoSpecify.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold);
            this.htButtonGlassNoSpecify.HTAlphaMouse = 64;
            this.htButtonGlassNoSpecify.HTAlphaNormal = 64;
            this.htButtonGlassNoSpecify.HTAlphaSelect = 48;
            this.htButtonGlassNoSpecify.HTAlphaSelectMouse = 80;
            this.htButtonGlassNoSpecify.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNoSpecify.HTColorMouse = System.Drawing.Color.Gray;
            this.htButtonGlassNoSpecify.HTColorNormal = System.Drawing.Color.Gray;
            this.htButtonGlassNoSpecify.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNoSpecify.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNoSpecify.HTImage = null;
            this.htButtonGlassNoSpecify.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNoSpecify.HTShowFrame = true;
            this.htButtonGlassNoSpecify.HTShowImage = true;
            this.htButtonGlassNoSpecify.HTShowSelect = false;
            this.htButtonGlassNoSpecify.HTShowText = true;
            this.htButtonGlassNoSpecify.HTSysID = "";
            this.htButtonGlassNoSpecify.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassNoSpecify.HTTextDiffImage = 0;
            this.htButtonGlassNoSpecify.Location = new System.Drawing.Point(435, 652);
            this.htButtonGlassNoSpecify.Name = "htButtonGlassNoSpecify";
            this.htButtonGlassNoSpecify.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassNoSpecify.TabIndex = 209;
            this.htButtonGlassNoSpecify.Text = "未设置";
            // 
            // htButtonGlassSpecial
            // 
            this.htButtonGlassSpecial.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassSpecial.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold);
            this.htButtonGlassSpecial.HTAlphaMouse = 64;
            this.htButtonGlassSpecial.HTAlphaNormal = 64;
            this.htButtonGlassSpecial.HTAlphaSelect = 48;
            this.htButtonGlassSpecial.HTAlphaSelectMouse = 80;
            this.htButtonGlassSpecial.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassSpecial.HTColorMouse = System.Drawing.Color.Orchid;
            this.htButtonGlassSpecial.HTColorNormal = System.Drawing.Color.Orchid;
            this.htButtonGlassSpecial.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassSpecial.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassSpecial.HTImage = null;
            this.htButtonGlassSpecial.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassSpecial.HTShowFrame = true;
            this.htButtonGlassSpecial.HTShowImage = true;
            this.htButtonGlassSpecial.HTShowSelect = false;
            this.htButtonGlassSpecial.HTShowText = true;
            this.htButtonGlassSpecial.HTSysID = "";
            this.htButtonGlassSpecial.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassSpecial.HTTextDiffImage = 0;
            this.htButtonGlassSpecial.Location = new System.Drawing.Point(315, 652);
            this.htButtonGlassSpecial.Name = "htButtonGlassSpecial";
            this.htButtonGlassSpecial.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassSpecial.TabIndex = 208;
            this.htButtonGlassSpecial.Text = "特  价";
            // 
            // htButtonGlassEmp
            // 
            this.htButtonGlassEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassEmp.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold);
            this.htButtonGlassEmp.HTAlphaMouse = 64;
            this.htButtonGlassEmp.HTAlphaNormal = 64;
            this.htButtonGlassEmp.HTAlphaSelect = 48;
            this.htButtonGlassEmp.HTAlphaSelectMouse = 80;
            this.htButtonGlassEmp.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassEmp.HTColorMouse = System.Drawing.Color.Navy;
            this.htButtonGlassEmp.HTColorNormal = System.Drawing.Color.Navy;
            this.htButtonGlassEmp.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassEmp.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassEmp.HTImage = null;
            this.htButtonGlassEmp.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassEmp.HTShowFrame = true;
            this.htButtonGlassEmp.HTShowImage = true;
            this.htButtonGlassEmp.HTShowSelect = false;
            this.htButtonGlassEmp.HTShowText = true;
            this.htButtonGlassEmp.HTSysID = "";
            this.htButtonGlassEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassEmp.HTTextDiffImage = 0;
            this.htButtonGlassEmp.Location = new System.Drawing.Point(195, 652);
            this.htButtonGlassEmp.Name = "htButtonGlassEmp";
            this.htButtonGlassEmp.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassEmp.TabIndex = 207;
            this.htButtonGlassEmp.Text = "会员价";
            // 
            // htButtonGlassCommon
            // 
            this.htButtonGlassCommon.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassCommon.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold);
            this.htButtonGlassCommon.HTAlphaMouse = 64;
            this.htButtonGlassCommon.HTAlphaNormal = 64;
            this.htButtonGlassCommon.HTAlphaSelect = 48;
            this.htButtonGlassCommon.HTAlphaSelectMouse = 80;
            this.htButtonGlassCommon.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassCommon.HTColorMouse = System.Drawing.Color.Green;
            this.htButtonGlassCommon.HTColorNormal = System.Drawing.Color.Green;
            this.htButtonGlassCommon.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassCommon.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassCommon.HTImage = null;
            this.htButtonGlassCommon.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassCommon.HTShowFrame = true;
            this.htButtonGlassCommon.HTShowImage = true;
            this.htButtonGlassCommon.HTShowSelect = false;
            this.htButtonGlassCommon.HTShowText = true;
            this.htButtonGlassCommon.HTSysID = "";
            this.htButtonGlassCommon.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassCommon.HTTextDiffImage = 0;
            this.htButtonGlassCommon.Location = new System.Drawing.Point(75, 652);
            this.htButtonGlassCommon.Name = "htButtonGlassCommon";
            this.htButtonGlassCommon.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassCommon.TabIndex = 206;
            this.htButtonGlassCommon.Text = "通用价";
            // 
            // htButtonGlassPoint
            // 
            this.htButtonGlassPoint.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassPoint.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassPoint.HTAlphaMouse = 64;
            this.htButtonGlassPoint.HTAlphaNormal = 64;
            this.htButtonGlassPoint.HTAlphaSelect = 48;
            this.htButtonGlassPoint.HTAlphaSelectMouse = 80;
            this.htButtonGlassPoint.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassPoint.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonGlassPoint.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonGlassPoint.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassPoint.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassPoint.HTImage = null;
            this.htButtonGlassPoint.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassPoint.HTShowFrame = true;
            this.htButtonGlassPoint.HTShowImage = true;
            this.htButtonGlassPoint.HTShowSelect = false;
            this.htButtonGlassPoint.HTShowText = true;
            this.htButtonGlassPoint.HTSysID = "";
            this.htButtonGlassPoint.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassPoint.HTTextDiffImage = 0;
            this.htButtonGlassPoint.Location = new System.Drawing.Point(315, 416);
            this.htButtonGlassPoint.Name = "htButtonGlassPoint";
            this.htButtonGlassPoint.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassPoint.TabIndex = 205;
            this.htButtonGlassPoint.Text = "指 向";
            // 
            // htButtonGlassDisable
            // 
            this.htButtonGlassDisable.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassDisable.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassDisable.HTAlphaMouse = 64;
            this.htButtonGlassDisable.HTAlphaNormal = 64;
            this.htButtonGlassDisable.HTAlphaSelect = 48;
            this.htButtonGlassDisable.HTAlphaSelectMouse = 80;
            this.htButtonGlassDisable.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassDisable.HTColorMouse = System.Drawing.Color.Gray;
            this.htButtonGlassDisable.HTColorNormal = System.Drawing.Color.Gray;
            this.htButtonGlassDisable.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassDisable.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassDisable.HTImage = null;
            this.htButtonGlassDisable.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassDisable.HTShowFrame = true;
            this.htButtonGlassDisable.HTShowImage = true;
            this.htButtonGlassDisable.HTShowSelect = false;
            this.htButtonGlassDisable.HTShowText = true;
            this.htButtonGlassDisable.HTSysID = "";
            this.htButtonGlassDisable.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassDisable.HTTextDiffImage = 0;
            this.htButtonGlassDisable.Location = new System.Drawing.Point(195, 416);
            this.htButtonGlassDisable.Name = "htButtonGlassDisable";
            this.htButtonGlassDisable.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassDisable.TabIndex = 204;
            this.htButtonGlassDisable.Text = "禁 用";
            // 
            // htButtonGlassWarn
            // 
            this.htButtonGlassWarn.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWarn.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassWarn.HTAlphaMouse = 64;
            this.htButtonGlassWarn.HTAlphaNormal = 64;
            this.htButtonGlassWarn.HTAlphaSelect = 48;
            this.htButtonGlassWarn.HTAlphaSelectMouse = 80;
            this.htButtonGlassWarn.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassWarn.HTColorMouse = System.Drawing.Color.Gold;
            this.htButtonGlassWarn.HTColorNormal = System.Drawing.Color.Gold;
            this.htButtonGlassWarn.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassWarn.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassWarn.HTImage = null;
            this.htButtonGlassWarn.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWarn.HTShowFrame = true;
            this.htButtonGlassWarn.HTShowImage = true;
            this.htButtonGlassWarn.HTShowSelect = false;
            this.htButtonGlassWarn.HTShowText = true;
            this.htButtonGlassWarn.HTSysID = "";
            this.htButtonGlassWarn.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassWarn.HTTextDiffImage = 0;
            this.htButtonGlassWarn.Location = new System.Drawing.Point(75, 528);
            this.htButtonGlassWarn.Name = "htButtonGlassWarn";
            this.htButtonGlassWarn.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassWarn.TabIndex = 203;
            this.htButtonGlassWarn.Text = "报 警";
            // 
            // htButtonGlassUse
            // 
            this.htButtonGlassUse.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassUse.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassUse.HTAlphaMouse = 64;
            this.htButtonGlassUse.HTAlphaNormal = 64;
            this.htButtonGlassUse.HTAlphaSelect = 48;
            this.htButtonGlassUse.HTAlphaSelectMouse = 80;
            this.htButtonGlassUse.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassUse.HTColorMouse = System.Drawing.Color.DodgerBlue;
            this.htButtonGlassUse.HTColorNormal = System.Drawing.Color.DodgerBlue;
            this.htButtonGlassUse.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassUse.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassUse.HTImage = null;
            this.htButtonGlassUse.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassUse.HTShowFrame = true;
            this.htButtonGlassUse.HTShowImage = true;
            this.htButtonGlassUse.HTShowSelect = false;
            this.htButtonGlassUse.HTShowText = true;
            this.htButtonGlassUse.HTSysID = "";
            this.htButtonGlassUse.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassUse.HTTextDiffImage = 0;
            this.htButtonGlassUse.Location = new System.Drawing.Point(435, 472);
            this.htButtonGlassUse.Name = "htButtonGlassUse";
            this.htButtonGlassUse.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassUse.TabIndex = 202;
            this.htButtonGlassUse.Text = "使  用";
            // 
            // htButtonGlassPay
            // 
            this.htButtonGlassPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassPay.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassPay.HTAlphaMouse = 64;
            this.htButtonGlassPay.HTAlphaNormal = 64;
            this.htButtonGlassPay.HTAlphaSelect = 48;
            this.htButtonGlassPay.HTAlphaSelectMouse = 80;
            this.htButtonGlassPay.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassPay.HTColorMouse = System.Drawing.Color.Navy;
            this.htButtonGlassPay.HTColorNormal = System.Drawing.Color.Navy;
            this.htButtonGlassPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassPay.HTImage = null;
            this.htButtonGlassPay.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassPay.HTShowFrame = true;
            this.htButtonGlassPay.HTShowImage = true;
            this.htButtonGlassPay.HTShowSelect = false;
            this.htButtonGlassPay.HTShowText = true;
            this.htButtonGlassPay.HTSysID = "";
            this.htButtonGlassPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassPay.HTTextDiffImage = 0;
            this.htButtonGlassPay.Location = new System.Drawing.Point(435, 528);
            this.htButtonGlassPay.Name = "htButtonGlassPay";
            this.htButtonGlassPay.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassPay.TabIndex = 201;
            this.htButtonGlassPay.Text = "结 账";
            // 
            // htButtonGlassBookCommon
            // 
            this.htButtonGlassBookCommon.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBookCommon.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassBookCommon.HTAlphaMouse = 64;
            this.htButtonGlassBookCommon.HTAlphaNormal = 64;
            this.htButtonGlassBookCommon.HTAlphaSelect = 48;
            this.htButtonGlassBookCommon.HTAlphaSelectMouse = 80;
            this.htButtonGlassBookCommon.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBookCommon.HTColorMouse = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookCommon.HTColorNormal = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookCommon.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBookCommon.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBookCommon.HTImage = null;
            this.htButtonGlassBookCommon.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBookCommon.HTShowFrame = true;
            this.htButtonGlassBookCommon.HTShowImage = true;
            this.htButtonGlassBookCommon.HTShowSelect = false;
            this.htButtonGlassBookCommon.HTShowText = true;
            this.htButtonGlassBookCommon.HTSysID = "";
            this.htButtonGlassBookCommon.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassBookCommon.HTTextDiffImage = 0;
            this.htButtonGlassBookCommon.Location = new System.Drawing.Point(75, 472);
            this.htButtonGlassBookCommon.Name = "htButtonGlassBookCommon";
            this.htButtonGlassBookCommon.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassBookCommon.TabIndex = 200;
            this.htButtonGlassBookCommon.Text = "散客预订";
            // 
            // htButtonGlassTimeOut
            // 
            this.htButtonGlassTimeOut.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassTimeOut.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassTimeOut.HTAlphaMouse = 64;
            this.htButtonGlassTimeOut.HTAlphaNormal = 64;
            this.htButtonGlassTimeOut.HTAlphaSelect = 48;
            this.htButtonGlassTimeOut.HTAlphaSelectMouse = 80;
            this.htButtonGlassTimeOut.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassTimeOut.HTColorMouse = System.Drawing.Color.Orchid;
            this.htButtonGlassTimeOut.HTColorNormal = System.Drawing.Color.Orchid;
            this.htButtonGlassTimeOut.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassTimeOut.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassTimeOut.HTImage = null;
            this.htButtonGlassTimeOut.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassTimeOut.HTShowFrame = true;
            this.htButtonGlassTimeOut.HTShowImage = true;
            this.htButtonGlassTimeOut.HTShowSelect = false;
            this.htButtonGlassTimeOut.HTShowText = true;
            this.htButtonGlassTimeOut.HTSysID = "";
            this.htButtonGlassTimeOut.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassTimeOut.HTTextDiffImage = 0;
            this.htButtonGlassTimeOut.Location = new System.Drawing.Point(195, 528);
            this.htButtonGlassTimeOut.Name = "htButtonGlassTimeOut";
            this.htButtonGlassTimeOut.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassTimeOut.TabIndex = 199;
            this.htButtonGlassTimeOut.Text = "未 到";
            // 
            // htButtonGlassFree
            // 
            this.htButtonGlassFree.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassFree.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassFree.HTAlphaMouse = 64;
            this.htButtonGlassFree.HTAlphaNormal = 64;
            this.htButtonGlassFree.HTAlphaSelect = 48;
            this.htButtonGlassFree.HTAlphaSelectMouse = 80;
            this.htButtonGlassFree.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassFree.HTColorMouse = System.Drawing.Color.Green;
            this.htButtonGlassFree.HTColorNormal = System.Drawing.Color.Green;
            this.htButtonGlassFree.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassFree.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassFree.HTImage = null;
            this.htButtonGlassFree.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassFree.HTShowFrame = true;
            this.htButtonGlassFree.HTShowImage = true;
            this.htButtonGlassFree.HTShowSelect = false;
            this.htButtonGlassFree.HTShowText = true;
            this.htButtonGlassFree.HTSysID = "";
            this.htButtonGlassFree.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassFree.HTTextDiffImage = 0;
            this.htButtonGlassFree.Location = new System.Drawing.Point(75, 416);
            this.htButtonGlassFree.Name = "htButtonGlassFree";
            this.htButtonGlassFree.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassFree.TabIndex = 198;
            this.htButtonGlassFree.Text = "空 闲";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(69, 355);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(147, 33);
            this.htLabel2.TabIndex = 197;
            this.htLabel2.Text = "订场颜色";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new System.Drawing.Point(69, 140);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(147, 33);
            this.htLabel5.TabIndex = 194;
            this.htLabel5.Text = "营业参数";
            // 
            // htComboBoxBSMinTime
            // 
            this.htComboBoxBSMinTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxBSMinTime.FormattingEnabled = true;
            this.htComboBoxBSMinTime.Location = new System.Drawing.Point(319, 258);
            this.htComboBoxBSMinTime.Name = "htComboBoxBSMinTime";
            this.htComboBoxBSMinTime.Size = new System.Drawing.Size(161, 28);
            this.htComboBoxBSMinTime.TabIndex = 188;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(178, 262);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(129, 20);
            this.htLabel3.TabIndex = 193;
            this.htLabel3.Text = "最小营业时长";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(420, 213);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(29, 20);
            this.htLabel1.TabIndex = 191;
            this.htLabel1.Text = "至";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(218, 213);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 189;
            this.htLabel4.Text = "营业时间";
            // 
            // htLabelVenueType
            // 
            this.htLabelVenueType.AutoSize = true;
            this.htLabelVenueType.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelVenueType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelVenueType.Location = new System.Drawing.Point(48, 37);
            this.htLabelVenueType.Name = "htLabelVenueType";
            this.htLabelVenueType.Size = new System.Drawing.Size(252, 56);
            this.htLabelVenueType.TabIndex = 175;
            this.htLabelVenueType.Text = "场馆类型";
            // 
            // htButtonGlassBookFix
            // 
            this.htButtonGlassBookFix.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBookFix.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassBookFix.HTAlphaMouse = 64;
            this.htButtonGlassBookFix.HTAlphaNormal = 64;
            this.htButtonGlassBookFix.HTAlphaSelect = 48;
            this.htButtonGlassBookFix.HTAlphaSelectMouse = 80;
            this.htButtonGlassBookFix.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBookFix.HTColorMouse = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookFix.HTColorNormal = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookFix.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBookFix.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBookFix.HTImage = null;
            this.htButtonGlassBookFix.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBookFix.HTShowFrame = true;
            this.htButtonGlassBookFix.HTShowImage = true;
            this.htButtonGlassBookFix.HTShowSelect = false;
            this.htButtonGlassBookFix.HTShowText = true;
            this.htButtonGlassBookFix.HTSysID = "";
            this.htButtonGlassBookFix.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassBookFix.HTTextDiffImage = 0;
            this.htButtonGlassBookFix.Location = new System.Drawing.Point(195, 473);
            this.htButtonGlassBookFix.Name = "htButtonGlassBookFix";
            this.htButtonGlassBookFix.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassBookFix.TabIndex = 217;
            this.htButtonGlassBookFix.Text = "固定预订";
            // 
            // htButtonGlassBookTrain
            // 
            this.htButtonGlassBookTrain.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassBookTrain.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassBookTrain.HTAlphaMouse = 64;
            this.htButtonGlassBookTrain.HTAlphaNormal = 64;
            this.htButtonGlassBookTrain.HTAlphaSelect = 48;
            this.htButtonGlassBookTrain.HTAlphaSelectMouse = 80;
            this.htButtonGlassBookTrain.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassBookTrain.HTColorMouse = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookTrain.HTColorNormal = System.Drawing.Color.DarkSalmon;
            this.htButtonGlassBookTrain.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassBookTrain.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassBookTrain.HTImage = null;
            this.htButtonGlassBookTrain.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassBookTrain.HTShowFrame = true;
            this.htButtonGlassBookTrain.HTShowImage = true;
            this.htButtonGlassBookTrain.HTShowSelect = false;
            this.htButtonGlassBookTrain.HTShowText = true;
            this.htButtonGlassBookTrain.HTSysID = "";
            this.htButtonGlassBookTrain.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassBookTrain.HTTextDiffImage = 0;
            this.htButtonGlassBookTrain.Location = new System.Drawing.Point(315, 473);
            this.htButtonGlassBookTrain.Name = "htButtonGlassBookTrain";
            this.htButtonGlassBookTrain.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassBookTrain.TabIndex = 218;
            this.htButtonGlassBookTrain.Text = "培训预订";
            // 
            // htButtonGlassTmpPay
            // 
            this.htButtonGlassTmpPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassTmpPay.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonGlassTmpPay.HTAlphaMouse = 64;
            this.htButtonGlassTmpPay.HTAlphaNormal = 64;
            this.htButtonGlassTmpPay.HTAlphaSelect = 48;
            this.htButtonGlassTmpPay.HTAlphaSelectMouse = 80;
            this.htButtonGlassTmpPay.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassTmpPay.HTColorMouse = System.Drawing.Color.Navy;
            this.htButtonGlassTmpPay.HTColorNormal = System.Drawing.Color.Navy;
            this.htButtonGlassTmpPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassTmpPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassTmpPay.HTImage = null;
            this.htButtonGlassTmpPay.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassTmpPay.HTShowFrame = true;
            this.htButtonGlassTmpPay.HTShowImage = true;
            this.htButtonGlassTmpPay.HTShowSelect = false;
            this.htButtonGlassTmpPay.HTShowText = true;
            this.htButtonGlassTmpPay.HTSysID = "";
            this.htButtonGlassTmpPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.CENTER;
            this.htButtonGlassTmpPay.HTTextDiffImage = 0;
            this.htButtonGlassTmpPay.Location = new System.Drawing.Point(315, 528);
            this.htButtonGlassTmpPay.Name = "htButtonGlassTmpPay";
            this.htButtonGlassTmpPay.Size = new System.Drawing.Size(100, 35);
            this.htButtonGlassTmpPay.TabIndex = 219;
            this.htButtonGlassTmpPay.Text = "暂 结";
            // 
            // HTFrmSptVenueTypeParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueTypeParam";
            this.Size = new System.Drawing.Size(1172, 790);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            this.htSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpNum)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
