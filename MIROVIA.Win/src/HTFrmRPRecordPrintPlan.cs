/*
 * A Windows Forms screen that lists every document type in a grid and lets the operator set, per
 * workstation, whether that type is printed, on which printer, with which template and how many
 * copies, or whether the default plan applies. The constructor fills the printer list, then
 * OpenWin loads all document types and binds them. Each change of the grid's current cell runs
 * ChgRecordPrint. ChgRecordPrint loads that type's templates, resets the editors to defaults and
 * then overlays any plan stored for this computer. SaveData writes the editors back into the
 * shared _model field, creating it when no stored plan was found, and passes it to the business
 * layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// Per-workstation print settings for each document type: whether to print, the printer, the
    /// template and the copy count, or else the default plan.
    /// </summary>
    public class HTFrmRPRecordPrintPlan : HTBaseWin03
    {

        // 实例对象
        private BLLRPRecord _BLLRecord = BLLRPRecord.GetInstance();
        /// <summary>
        /// Templates are read and filtered per document type through this object; the others load
        /// document types, save plans, write the entry log and check operator rights.
        /// </summary>
        private BLLRPTemplate _BLLTemplate = BLLRPTemplate.GetInstance();
        private BLLRPRecordPrintPlan _BLLModel = BLLRPRecordPrintPlan.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Templates of the current document type, replaced by each successful QueryData and read
        /// by ResetParam to find the default template.
        /// </summary>
        private List<RPTemplateInfo> _listTemplate = null;
        private List<RPRecordInfo> _listRecord = null;
        /// <summary>
        /// Row currently selected in the grid; its SysID picks the templates and its RecordNo keys
        /// the stored plan.
        /// </summary>
        private RPRecordInfo _modelRecord = null;

        /// <summary>
        /// Plan stored for this computer and the current document type, or null when none exists;
        /// SaveData fills it from the editors and saves it.
        /// </summary>
        private RPRecordPrintPlanInfo _model = null;
        // 实例对象

        // 构造与析构函数
        public HTFrmRPRecordPrintPlan()
        {
            this.InitializeComponent();

            // Handlers are attached before OpenWin binds the grid, so the current-cell change
            // raised while binding can load the first row's plan.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);
            this.htCheckBoxIsDefault.CheckedChanged += new EventHandler(htCheckBoxIsDefault_CheckedChanged);

            // InitWin must run first so the printer combo is already bound when the grid binding
            // in OpenWin triggers ResetParam, which selects a printer by value.
            this.InitWin();
            this.OpenWin();
        }
        // 构造与析构函数

        // 初始化
        private void InitWin()
        {
            List<DictionaryEntry> l = new List<DictionaryEntry>();

            // Every printer installed on this machine is listed; the list is built once and is not
            // refreshed while the form is open.
            foreach (string item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                // The printer name serves as both text and value, so a stored PrinterName selects
                // its entry by name.
                l.Add(new DictionaryEntry(item, item));
            }
            this.htComboBoxPrinter.DisplayMember = "Key";
            this.htComboBoxPrinter.ValueMember = "Value";
            // DisplayMember and ValueMember are set before DataSource, so the entries bind by Key
            // and Value straight away.
            this.htComboBoxPrinter.DataSource = l;
            this.htComboBoxPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
            // With no printers installed the combo stays empty, SelectedValue stays null and
            // SaveData stores an empty PrinterName.
            if (l.Count > 0)
            {
                this.htComboBoxPrinter.SelectedIndex = 0;
            }
        }
        // 初始化

        // 窗体处理
        private void OpenWin()
        {
            string strLog = "进入窗口 ★打印方案";
            // The form's opening is logged before anything else is loaded.
            this._BLLLog.Add(strLog, HTLogType.打开, "");

            // Operators without the save right can view the settings but not save them.
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPRecordPrintPlan_Save")) { this.htButtonNormalSave.Enabled = false; }

            // All document types are read once here; later row changes reuse this list and do not
            // reload it.
            this._listRecord = this._BLLRecord.GetModelAll();

            this.FillData();
        }
        // 窗体处理

        // 调入数据显示
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup.
            this.htDataGridView1.BeginInit();

            List<RPRecordInfo> l = new List<RPRecordInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<RPRecordInfo>(l);

            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<RPRecordInfo>(this._listRecord);

            // The binding above has already generated one column per RPRecordInfo property while
            // AutoGenerateColumns still had its default value; turning it off afterwards keeps
            // those columns, which the code below finds by property name.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // SysID is still visible only before the columns have been hidden, so a later fill
            // does not hide them again.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn c in this.htDataGridView1.Columns)
                {
                    c.Visible = false;
                }
            }

            // After every column is hidden, only the document name is made visible again,
            // read-only and 300 pixels wide.
            DataGridViewColumn c1 = this.htDataGridView1.Columns["RecordNoName"];
            c1.HeaderText = "单据";
            c1.Width = 300;
            c1.ReadOnly = true;
            c1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Names are listed in the order they should appear; each is moved to the next display
            // position, starting at 0.
            List<string> col = new List<string>();
            col.Add("RecordNoName");
            int index = 0;
            foreach (string item in col)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, item, index++);
            }


            this.htDataGridView1.EndInit();
        }
        // 调入数据显示

        // 数据处理
        private void ChgRecordPrint()
        {
            // BindingContext cannot be indexed with a null source, so nothing happens before
            // FillData has bound the grid.
            if (this.htDataGridView1.DataSource == null) { return; }
            // The form's binding context gives the currency manager whose Current is the grid's
            // selected row.
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            // With no rows, the previous document type and its editors are left as they were.
            if (bmb.Count == 0) { return; }

            this._modelRecord = (RPRecordInfo)bmb.Current;

            this.htLabelRecordPrint.Text = this._modelRecord.RecordNoName;

            // Order matters: QueryData resets the editors to the template defaults, then
            // QueryComputerData overlays this workstation's saved plan; the other way round would
            // wipe the saved values.
            this.QueryData();
            this.QueryComputerData();
        }
        // 数据处理

        // 数据检索与排序
        private void QueryData()
        {
            // Any earlier message is cleared first so a failure below is the only one shown.
            this.WriteMsg("", false);
            string strRet = "";

            List<RPTemplateInfo> l = new List<RPTemplateInfo>();
            try
            {
                // On failure the template list is left unchanged and the error is shown.
                this._listTemplate = this._BLLTemplate.GetModelListByRecord(this._modelRecord.SysID);
            }
            catch (Exception exc)
            {
                strRet = exc.Message;
                this.WriteMsg(strRet, true);
                return;
            }

            List<DictionaryEntry> p = new List<DictionaryEntry>();
            foreach (RPTemplateInfo item in this._listTemplate)
            {
                // The template's SysID string is the value, so ResetParam and QueryComputerData
                // select a template by comparing it with a Guid's ToString.
                p.Add(new DictionaryEntry(item.TemplateName, item.SysID.ToString()));
            }
            this.htComboBoxPrintTemplate.DisplayMember = "Key";
            this.htComboBoxPrintTemplate.ValueMember = "Value";
            this.htComboBoxPrintTemplate.DataSource = p;
            this.htComboBoxPrintTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            // A document type without templates leaves the combo empty; SaveData then reads an
            // empty value and stores a null PrintTemplate.
            if (this.htComboBoxPrintTemplate.Items.Count > 0)
            {
                this.htComboBoxPrintTemplate.SelectedIndex = 0;
            }

            // ResetParam must follow the rebinding, because it selects the default template inside
            // the newly bound list.
            this.ResetParam();
        }

        private void ResetParam()
        {
            this.htCheckBoxIsDefault.Checked = false;
            // Checked does not raise CheckedChanged when set to the value it already has, so it is
            // cleared first to make sure the handler runs and disables the editing controls again.
            this.htCheckBoxIsDefault.Checked = true;

            // A new PrintDocument starts with the system default printer, which is selected by
            // name in the printer combo.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string strPrinterName = pd.PrinterSettings.PrinterName;
            this.htComboBoxPrinter.SelectedValue = strPrinterName;

            // Printing is switched on by default.
            this.htCheckBoxIsPrint.Checked = true;
            // When no template is flagged as default, the first template stays selected and the
            // copy count keeps whatever the previous document type left there.
            RPTemplateInfo model = this._listTemplate.Where(a => a.IsDefault == true).FirstOrDefault();
            if (model == null) { return; }
            // For example, if the second of three templates has IsDefault set, its SysID string is
            // selected and its PrintNum becomes the copy count.
            this.htComboBoxPrintTemplate.SelectedValue = model.SysID.ToString();
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum; the
            // designer leaves the default range of 0 to 100.
            this.htNumericUpDownPrintNum.Value = model.PrintNum;
        }

        private void QueryComputerData()
        {
            // The computer's network info is half of the key for a stored plan; SaveData writes
            // the same value into Computer.
            string strComputer = HTComputerInfo.GetNetInfo();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string strPrinterName = pd.PrinterSettings.PrinterName;

            //查找数据库是否存在该计算机，如果不存在，则将无打印机信息，采用本机打印机参数
            this._model = this._BLLModel.GetModel(strComputer, this._modelRecord.RecordNo);
            if (this._model != null)
            {
                // Setting IsDefault raises CheckedChanged when the value changes, which enables or
                // disables the editors to match.
                this.htCheckBoxIsDefault.Checked = this._model.IsDefault;
                // When the stored plan uses the default, the printer, template and copies keep the
                // values ResetParam put there.
                if (this._model.IsDefault == false)
                {
                    this.htCheckBoxIsPrint.Checked = this._model.IsPrint;
                    this.htComboBoxPrinter.SelectedValue = this._model.PrinterName;
                    this.htComboBoxPrintTemplate.SelectedValue = this._model.PrintTemplate.ToString();
                    this.htNumericUpDownPrintNum.Value = this._model.PrintNum;
                }
            }
        }
        // 数据检索与排序

        // 事件响应
        public override void RefreshWin()
        {
            // Refreshing reloads the current row's templates and saved plan, so editor changes
            // that were not saved are replaced.
            base.RefreshWin();

            this.ChgRecordPrint();
        }

        /// <summary>
        /// The record fields are read from the grid row and the editors; _modelRecord is only set
        /// once a grid row has been current.
        /// </summary>
        private void SaveData()
        {
            this.WriteMsg("", false);
            string strRet = "";

            // A null plan means this workstation has none stored for the document type; the new id
            // and creation fields are set once, and later saves reuse this object.
            if (this._model == null)
            {
                this._model = new RPRecordPrintPlanInfo();
                this._model.SysID = Guid.NewGuid();
                this._model.RowStatus = Convert.ToInt32(HTRowStatus.新建);
                this._model.CreateBy = HTGlobalInfo.gsOprtNoName;
                this._model.CreateDay = DateTime.Now;
            }

            // Modification fields are stamped on every save, the creation fields only when the
            // plan is first created above.
            this._model.RowUDTime = DateTime.Now;
            this._model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            this._model.ModifyDay = DateTime.Now;

            // The plan is keyed by this workstation's network info plus the document type's
            // RecordNo, the same pair used to look it up.
            this._model.Computer = HTComputerInfo.GetNetInfo();
            this._model.RecordNo = this._modelRecord.RecordNo;

            // All editor values are copied even when the default plan is on, so the disabled
            // editors' current values are stored with it.
            this._model.IsDefault = this.htCheckBoxIsDefault.Checked;
            this._model.IsPrint = this.htCheckBoxIsPrint.Checked;
            this._model.PrinterName = Convert.ToString(this.htComboBoxPrinter.SelectedValue);
            string strTemplate = Convert.ToString(this.htComboBoxPrintTemplate.SelectedValue);
            // An empty selection is stored as a null template; otherwise the value is a SysID
            // string written by QueryData, so Guid.Parse receives a GUID.
            this._model.PrintTemplate = strTemplate == "" ? (Guid?)null : Guid.Parse(strTemplate);
            this._model.PrintNum = Convert.ToInt32(this.htNumericUpDownPrintNum.Value);

            try
            {
                // If saving fails, the exception message is shown and the success message is not.
                this._BLLModel.Save(this._model);
            }
            catch (Exception exc)
            {
                strRet = exc.Message;
                this.WriteMsg(strRet, false);
                return;
            }

            strRet = "保存成功！";
            this.WriteMsg(strRet, false);
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// Each current-cell change reloads the plan for the selected row, so switching rows drops
        /// any unsaved editor values.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            this.ChgRecordPrint();
        }

        /// <summary>
        /// Runs both when the operator clicks and when ResetParam or QueryComputerData set Checked
        /// to a different value.
        /// </summary>
        private void htCheckBoxIsDefault_CheckedChanged(object sender, EventArgs e)
        {
            // The editors are enabled only when the default plan is off.
            bool b = !this.htCheckBoxIsDefault.Checked;
            this.htCheckBoxIsPrint.Enabled = b;
            this.htComboBoxPrinter.Enabled = b;
            this.htComboBoxPrintTemplate.Enabled = b;
            this.htNumericUpDownPrintNum.Enabled = b;
        }
        // 事件响应

        // 页面设计
        protected override void Dispose(bool disposing)
        {
            // Designer-generated disposal: the component container is disposed only when disposing
            // from code and the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a grid docked left, the plan editors filling the rest of htPanelMain,
        /// and the Save button in the inherited top panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelL = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htCheckBoxIsDefault = new MIROVIA.Controls.HTCheckBox();
            this.htComboBoxPrinter = new MIROVIA.Controls.HTComboBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPrintNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htCheckBoxIsPrint = new MIROVIA.Controls.HTCheckBox();
            this.htComboBoxPrintTemplate = new MIROVIA.Controls.HTComboBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabelRecordPrint = new MIROVIA.Controls.HTLabel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintNum)).BeginInit();
            this.htPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanel2);
            this.htPanelMain.Controls.Add(this.htPanelL);
            this.htPanelMain.Size = new System.Drawing.Size(900, 520);
            // 
            // htPanelL
            // 
            this.htPanelL.AutoScroll = true;
            this.htPanelL.BackColor = System.Drawing.Color.Transparent;
            this.htPanelL.Controls.Add(this.htDataGridView1);
            this.htPanelL.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelL.HTBGAlpha = ((byte)(0));
            this.htPanelL.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelL.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelL.HTFrameWidth = 3;
            this.htPanelL.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelL.HTShowFrame = false;
            this.htPanelL.Location = new System.Drawing.Point(0, 0);
            this.htPanelL.Name = "htPanelL";
            this.htPanelL.Size = new System.Drawing.Size(314, 520);
            this.htPanelL.TabIndex = 0;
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
            this.htDataGridView1.Size = new System.Drawing.Size(314, 520);
            this.htDataGridView1.TabIndex = 2;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htCheckBoxIsDefault);
            this.htPanel2.Controls.Add(this.htComboBoxPrinter);
            this.htPanel2.Controls.Add(this.htLabel3);
            this.htPanel2.Controls.Add(this.htLabel2);
            this.htPanel2.Controls.Add(this.htNumericUpDownPrintNum);
            this.htPanel2.Controls.Add(this.htCheckBoxIsPrint);
            this.htPanel2.Controls.Add(this.htComboBoxPrintTemplate);
            this.htPanel2.Controls.Add(this.htLabel1);
            this.htPanel2.Controls.Add(this.htLabelRecordPrint);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(314, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(586, 520);
            this.htPanel2.TabIndex = 1;
            // 
            // htCheckBoxIsDefault
            // 
            this.htCheckBoxIsDefault.AutoSize = true;
            this.htCheckBoxIsDefault.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsDefault.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsDefault.Location = new System.Drawing.Point(190, 167);
            this.htCheckBoxIsDefault.Name = "htCheckBoxIsDefault";
            this.htCheckBoxIsDefault.Size = new System.Drawing.Size(188, 24);
            this.htCheckBoxIsDefault.TabIndex = 177;
            this.htCheckBoxIsDefault.Text = "采用默认打印方案";
            this.htCheckBoxIsDefault.UseVisualStyleBackColor = true;
            // 
            // htComboBoxPrinter
            // 
            this.htComboBoxPrinter.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxPrinter.FormattingEnabled = true;
            this.htComboBoxPrinter.Location = new System.Drawing.Point(190, 273);
            this.htComboBoxPrinter.Name = "htComboBoxPrinter";
            this.htComboBoxPrinter.Size = new System.Drawing.Size(321, 28);
            this.htComboBoxPrinter.TabIndex = 179;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(95, 395);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 184;
            this.htLabel3.Text = "打印份数";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(95, 334);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 183;
            this.htLabel2.Text = "凭证模板";
            // 
            // htNumericUpDownPrintNum
            // 
            this.htNumericUpDownPrintNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPrintNum.Location = new System.Drawing.Point(190, 390);
            this.htNumericUpDownPrintNum.Name = "htNumericUpDownPrintNum";
            this.htNumericUpDownPrintNum.Size = new System.Drawing.Size(120, 30);
            this.htNumericUpDownPrintNum.TabIndex = 181;
            // 
            // htCheckBoxIsPrint
            // 
            this.htCheckBoxIsPrint.AutoSize = true;
            this.htCheckBoxIsPrint.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsPrint.Location = new System.Drawing.Point(190, 220);
            this.htCheckBoxIsPrint.Name = "htCheckBoxIsPrint";
            this.htCheckBoxIsPrint.Size = new System.Drawing.Size(148, 24);
            this.htCheckBoxIsPrint.TabIndex = 178;
            this.htCheckBoxIsPrint.Text = "是否打印单据";
            this.htCheckBoxIsPrint.UseVisualStyleBackColor = true;
            // 
            // htComboBoxPrintTemplate
            // 
            this.htComboBoxPrintTemplate.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxPrintTemplate.FormattingEnabled = true;
            this.htComboBoxPrintTemplate.Location = new System.Drawing.Point(190, 330);
            this.htComboBoxPrintTemplate.Name = "htComboBoxPrintTemplate";
            this.htComboBoxPrintTemplate.Size = new System.Drawing.Size(321, 28);
            this.htComboBoxPrintTemplate.TabIndex = 180;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(75, 277);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(109, 20);
            this.htLabel1.TabIndex = 182;
            this.htLabel1.Text = "选择打印机";
            // 
            // htLabelRecordPrint
            // 
            this.htLabelRecordPrint.AutoSize = true;
            this.htLabelRecordPrint.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelRecordPrint.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRecordPrint.Location = new System.Drawing.Point(41, 38);
            this.htLabelRecordPrint.Name = "htLabelRecordPrint";
            this.htLabelRecordPrint.Size = new System.Drawing.Size(252, 56);
            this.htLabelRecordPrint.TabIndex = 176;
            this.htLabelRecordPrint.Text = "场馆类型";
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
            this.htPanel3.Location = new System.Drawing.Point(770, 0);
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 2;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(860, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(40, 37);
            this.htPanel1.TabIndex = 20;
            // 
            // HTFrmRPRecordPrintPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmRPRecordPrintPlan";
            this.Size = new System.Drawing.Size(900, 558);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel2.ResumeLayout(false);
            this.htPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPrintNum)).EndInit();
            this.htPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;
        /// <summary>
        /// Controls created in InitializeComponent; htPanelTop and htPanelMain, which they are
        /// added to, come from the base form.
        /// </summary>
        private HTPanel htPanelL;
        private HTPanel htPanel2;
        private HTDataGridView htDataGridView1;
        private HTLabel htLabelRecordPrint;
        private HTCheckBox htCheckBoxIsDefault;
        private HTComboBox htComboBoxPrinter;
        private HTLabel htLabel3;
        private HTLabel htLabel2;
        private HTNumericUpDown htNumericUpDownPrintNum;
        private HTCheckBox htCheckBoxIsPrint;
        private HTComboBox htComboBoxPrintTemplate;
        private HTLabel htLabel1;
        private HTPanel htPanel3;
        private HTButtonNormal htButtonNormalSave;
        private HTPanel htPanel1;
        // 页面设计
    }
}
