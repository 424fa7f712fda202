/*
 * A Windows Forms dialog that adds or edits one element record of a print template. Load calls
 * InitWin, which binds the option lists and resets every input. In Edit mode it then copies the
 * caller's model into the controls. The three browse buttons open child dialogs and change the
 * shared selection state: the field picker sets _FieldSelect, the font dialog sets _FontSelect and
 * _FontColorSelect, and the design picker sets _modelType and reloads _listField. Save calls
 * SaveData, which validates the input, copies the controls and that state back into _model, and
 * passes it to Add or Update. The form closes with OK only when that call succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// Dialog for adding or editing one element of a print template. The caller must set
    /// _WinStatus, _listModel, _listType and _modelType, and also _model when editing, before the
    /// form loads, because everything is read in the Load handler.
    /// </summary>
    public class HTFrmRPDesignControl01 : HTBaseWinShow01
    {
        /// <summary>
        /// Chooses the New or Edit branch in both InitWin and SaveData, and defaults to New.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.New;

        /// <summary>
        /// Only its Count is read, to number a new element, so it must be set before saving in New
        /// mode.
        /// </summary>
        public List<RPDesignControlInfo> _listModel;
        /// <summary>
        /// The record being edited. In New mode InitWin replaces it with a fresh instance, so a
        /// value the caller set is not used.
        /// </summary>
        public RPDesignControlInfo _model;
        /// <summary>
        /// The designs offered by the design picker, and the list searched for the element's own
        /// design in Edit mode.
        /// </summary>
        public List<RPDesignInfo> _listType;
        /// <summary>
        /// The current design, which supplies the section used for the field list and the design
        /// and section columns written on save.
        /// </summary>
        public RPDesignInfo _modelType;
        /// <summary>
        /// The fields of the current design's section. It is loaded in InitWin, reloaded in
        /// BrowDesign and handed to the field picker.
        /// </summary>
        private List<RPSectionFieldInfo> _listField;
        /// <summary>
        /// The chosen field, or null. SaveData takes the field columns only from here; the field
        /// text box is for display.
        /// </summary>
        private RPSectionFieldInfo _FieldSelect;

        /// <summary>
        /// Data services used by the form: one saves the element, one supplies the expression list,
        /// and one loads the fields of a section.
        /// </summary>
        private BLLRPDesignControl _BLLModel = BLLRPDesignControl.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        private BLLRPSectionField _BLLSectionField = BLLRPSectionField.GetInstance();

        /// <summary>
        /// The current font choice, with the colour below. Both change only through SetFontInfo and
        /// start as regular 9-point black.
        /// </summary>
        private Font _FontSelect = new Font("宋体", 9, FontStyle.Regular);
        private Color _FontColorSelect = Color.Black;

        /// <summary>
        /// The handlers are attached after InitializeComponent because the controls exist only once
        /// it has run.
        /// </summary>
        public HTFrmRPDesignControl01()
        {
            // Creates and lays out every control before any handler or field uses it.
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonNormalBrowField.Click += new EventHandler(htButtonNormalBrowField_Click);
            this.htButtonNormalClearField.Click += new EventHandler(htButtonNormalClearField_Click);
            this.htButtonNormalBrowFont.Click += new EventHandler(htButtonNormalBrowFont_Click);
            this.htButtonNormalBrowDesign.Click += new EventHandler(htButtonNormalBrowDesign_Click);
        }
        #region Private Function
        /// <summary>
        /// Runs from the Load handler. Every combo box is bound and given a default before the Edit
        /// branch assigns SelectedValue, because that assignment matches against the bound items'
        /// Value members.
        /// </summary>
        private void InitWin()
        {
            // Each enum member becomes a pair with its description as Key, which is displayed, and
            // its value as Value, which is stored.
            List<DictionaryEntry> dListBarCodeType = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTRecordPrintControlType));
            htComboBoxControlType.DisplayMember = "Key";
            htComboBoxControlType.ValueMember = "Value";
            htComboBoxControlType.DataSource = dListBarCodeType;
            htComboBoxControlType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxControlType.Items.Count > 0)
            {
                htComboBoxControlType.SelectedIndex = 0;
            }

            List<DictionaryEntry> dListTruncType = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTRecordPrintTruncType));
            htComboBoxTruncType.DisplayMember = "Key";
            htComboBoxTruncType.ValueMember = "Value";
            htComboBoxTruncType.DataSource = dListTruncType;
            htComboBoxTruncType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxTruncType.Items.Count > 0)
            {
                htComboBoxTruncType.SelectedIndex = 0;
            }

            // The expression items come from the print service, and their Value is later saved as
            // a string in ShowValue.
            List<DictionaryEntry> dListShowValue = _SVRRecordPrint.GetExpression();
            htComboBoxShowValue.DisplayMember = "Key";
            htComboBoxShowValue.ValueMember = "Value";
            htComboBoxShowValue.DataSource = dListShowValue;
            htComboBoxShowValue.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxShowValue.Items.Count > 0)
            {
                htComboBoxShowValue.SelectedIndex = 0;
            }
            List<DictionaryEntry> dListAlignment = new List<DictionaryEntry>();
            // Items store StringAlignment as an int (Near 0, Center 1, Far 2), which is the form
            // read back through SelectedValue and saved in Alignment and LineAlignment.
            dListAlignment.Add(new DictionaryEntry("左对齐", Convert.ToInt32(StringAlignment.Near)));
            dListAlignment.Add(new DictionaryEntry("居中对齐", Convert.ToInt32(StringAlignment.Center)));
            dListAlignment.Add(new DictionaryEntry("右对齐", Convert.ToInt32(StringAlignment.Far)));
            htComboBoxAlignment.DisplayMember = "Key";
            htComboBoxAlignment.ValueMember = "Value";
            htComboBoxAlignment.DataSource = dListAlignment;
            htComboBoxAlignment.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxAlignment.Items.Count > 0)
            {
                htComboBoxAlignment.SelectedIndex = 0;
            }

            List<DictionaryEntry> dListLineAlignment = new List<DictionaryEntry>();
            dListLineAlignment.Add(new DictionaryEntry("上对齐", Convert.ToInt32(StringAlignment.Near)));
            dListLineAlignment.Add(new DictionaryEntry("居中对齐", Convert.ToInt32(StringAlignment.Center)));
            dListLineAlignment.Add(new DictionaryEntry("下对齐", Convert.ToInt32(StringAlignment.Far)));
            htComboBoxLineAlignment.DisplayMember = "Key";
            htComboBoxLineAlignment.ValueMember = "Value";
            htComboBoxLineAlignment.DataSource = dListLineAlignment;
            htComboBoxLineAlignment.DropDownStyle = ComboBoxStyle.DropDownList;
            // Unlike the other lists, vertical alignment defaults to the second entry (centre), so
            // at least two items are required.
            if (htComboBoxLineAlignment.Items.Count > 1)
            {
                htComboBoxLineAlignment.SelectedIndex = 1;
            }

            // _modelType is dereferenced here in both modes, so it must be non-null before Load.
            // The field list comes from its section, and in Edit mode that happens before
            // _modelType is replaced from _listType below.
            _listField = _BLLSectionField.GetModelListBySection(_modelType.Section);

            // Every input is reset first, so New mode starts blank and Edit mode overwrites only
            // what the model holds.
            htTextBoxShowTitle.Text = "";

            htTextBoxField.Text = "";

            // New elements show null values by default.
            htCheckBoxIsShowNull.Checked = true;

            htTextBoxShowFormat.Text = "";

            htTextBoxPreFix.Text = "";

            htTextBoxSubFix.Text = "";

            htNumericUpDownTextWidth.Value = 0;

            htNumericUpDownTextHeight.Value = 0;

            htCheckBoxIsAutoSize.Checked = false;

            htNumericUpDownColInterval.Value = 0;

            htCheckBoxIsNewLine.Checked = false;

            htNumericUpDownRowInterval.Value = 0;

            htTextBoxFont.Text = "";
            // Applies the field defaults, so in New mode the font box shows the 9-point regular
            // font in black. The Edit branch overwrites this with the stored font.
            SetFontInfo(_FontSelect, _FontColorSelect);

            #region 状态新建
            if (_WinStatus == WinStatus.New)
            {
                base.SetFrmImageTitle("添加控件", null);
                // A new element gets a fresh Guid as its key at load time, so each opening of the
                // dialog in New mode saves a different record.
                _model = new RPDesignControlInfo();
                _model.SysID = Guid.NewGuid();

                if (_modelType != null)
                {
                    htTextBoxDesignName.Text = _modelType.DesignName;
                }

                // The form is shown before Focus is called because a control on a hidden form does
                // not take focus.
                this.Show();
                this.htTextBoxField.Focus();
            }
            #endregion
            #region 状态修改
            else if (_WinStatus == WinStatus.Edit)
            {
                base.SetFrmImageTitle("修改控件", null);

                if (_model != null)
                {
                    // The design is taken from the element itself, so _listType must contain an
                    // entry whose SysID equals _model.Design.
                    _modelType = _listType.FirstOrDefault(a => a.SysID == _model.Design);
                    this.htTextBoxDesignName.Text = _modelType.DesignName;
                    // Each combo box picks the item whose Value equals the stored value.
                    htComboBoxControlType.SelectedValue = _model.ControlType;
                    htTextBoxShowTitle.Text = _model.ShowTitle;
                    if (_model.RecordField != null)
                    {
                        // The key is matched by its string form against the current section's
                        // fields. When nothing matches, _FieldSelect stays null while the box
                        // still shows the stored alias, and saving then clears the field
                        // reference.
                        _FieldSelect = _listField.FirstOrDefault(a => a.SysID.ToString() == _model.RecordField.ToString());
                        this.htTextBoxField.Text = _model.FieldAlias;
                    }
                    htCheckBoxIsShowNull.Checked = _model.IsShowNull;
                    htComboBoxShowValue.SelectedValue = _model.ShowValue;
                    htTextBoxShowFormat.Text = _model.ShowFormat;
                    htTextBoxPreFix.Text = _model.PreFix;
                    htTextBoxSubFix.Text = _model.SubFix;
                    // NumericUpDown.Value throws when a value falls outside Minimum to Maximum,
                    // here 0 to 10000, so stored sizes and spacings must lie in that range.
                    htNumericUpDownTextWidth.Value = _model.TextWidth;
                    htNumericUpDownTextHeight.Value = _model.TextHeight;
                    htCheckBoxIsAutoSize.Checked = _model.IsAutoSize;
                    htNumericUpDownColInterval.Value = _model.ColInterval;
                    htCheckBoxIsNewLine.Checked = _model.IsNewLine;
                    htNumericUpDownRowInterval.Value = _model.RowInterval;
                    htComboBoxTruncType.SelectedValue = _model.TruncType;
                    htComboBoxAlignment.SelectedValue = _model.Alignment;
                    htComboBoxLineAlignment.SelectedValue = _model.LineAlignment;
                    // The style is rebuilt from three stored flags, so FontIsBold and FontIsLine
                    // together give Bold | Underline.
                    FontStyle fStyle = FontStyle.Regular;
                    if (_model.FontIsBold)
                    {
                        fStyle |= FontStyle.Bold;
                    }
                    if (_model.FontIsItalic)
                    {
                        fStyle |= FontStyle.Italic;
                    }
                    if (_model.FontIsLine)
                    {
                        fStyle |= FontStyle.Underline;
                    }
                    // The font is rebuilt from the stored name and whole-point size, so a stored
                    // 12 with bold set gives a 12-point bold font.
                    Font fPart = new Font(_model.FontName, _model.FontSize, fStyle);
                    // FontColor is the ARGB int written by ToArgb on save, so the colour
                    // round-trips unchanged.
                    SetFontInfo(fPart, Color.FromArgb(_model.FontColor));
                }
                this.Show();
                this.htTextBoxField.Focus();
            }
            #endregion
        }

        /// <summary>
        /// 设置字体信息
        /// </summary>
        /// <param name="font"></param>
        /// <param name="clr"></param>
        private void SetFontInfo(Font font, Color clr)
        {
            // The stored pair is what BrowFont opens with and what SaveData writes back.
            _FontColorSelect = clr;
            _FontSelect = font;
            string strValue = "";
            // The font box text is built as name, rounded size, then one letter for each style
            // that is set.
            strValue += font.Name;
            // The size is rounded for display only. A bold, underlined 9-point 宋体 shows as "宋体 9 B
            // L" in the chosen colour.
            strValue += " " + font.Size.ToString("0");
            if (font.Bold)
            {
                strValue += " B";
            }
            if (font.Italic)
            {
                strValue += " I";
            }
            if (font.Underline)
            {
                strValue += " L";
            }
            this.htTextBoxFont.Text = strValue;
            htTextBoxFont.ForeColor = clr;
        }

        /// <summary>
        /// 浏览字段
        /// </summary>
        private void BrowField()
        {
            // The picker lists only the current section's fields, and its _model is read only
            // after OK.
            HTFrmBrowRPSectionField frmBrow = new HTFrmBrowRPSectionField();
            frmBrow._listModel = _listField;
            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the selection, so cancelling keeps the previous
                // field.
                _FieldSelect = frmBrow._model;
                this.htTextBoxField.Text = _FieldSelect.FieldAlias;
            }
        }

        /// <summary>
        /// 清除字段
        /// </summary>
        private void ClearField()
        {
            // With no field selected, saving writes a null RecordField, empty alias and name, and
            // FieldType 0.
            _FieldSelect = null;
            this.htTextBoxField.Text = "";
        }

        /// <summary>
        /// 浏览字体
        /// </summary>
        private void BrowFont()
        {
            // ShowApply is off, so the choice takes effect only through the OK result below.
            FontDialog dlg = new FontDialog();
            dlg.ShowApply = false;
            dlg.ShowColor = true;
            // The dialog opens on the current font, and ShowColor lets the colour be picked in the
            // same step.
            dlg.Font = _FontSelect;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SetFontInfo(dlg.Font, dlg.Color);
            }
        }

        /// <summary>
        /// 浏览打印模板设计
        /// </summary>
        private void BrowDesign()
        {
            // The picker is given the same design list used for the Edit-mode lookup.
            HTFrmBrowRPDesign frmBrow = new HTFrmBrowRPDesign();
            frmBrow._listModel = _listType;
            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                // A new design changes which design and section the element is saved under.
                _modelType = frmBrow._model;
                this.htTextBoxDesignName.Text = _modelType.DesignName;
                // The field list follows the newly chosen design's section, so later field picks
                // come from that section.
                _listField = _BLLSectionField.GetModelListBySection(_modelType.Section);
                // The selected field is kept only if a field with the same SysID exists in the new
                // section. Otherwise it is cleared, so a field is never saved under a section it
                // does not belong to.
                if (_FieldSelect != null && !_listField.Any(a => a.SysID == _FieldSelect.SysID))
                {
                    ClearField();
                }
            }
        }

        /// <summary>
        /// 保存数据库记录.
        /// </summary>
        public bool SaveData()
        {
            // Holds the message shown on a validation or save failure.
            String strResult = "";
            // Clears any earlier message before validating.
            base.WriteMsg("", false);
            // Only Field and Expression types are checked. The field box is read-only, so it is
            // filled only through the browse and clear buttons.
            if (Convert.ToInt32(htComboBoxControlType.SelectedValue) == (Int32)HTRecordPrintControlType.Field)
            {
                if (this.htTextBoxField.Text.Trim() == "")
                {
                    strResult = "字段不能为空！";
                    base.WriteMsg(strResult, false);
                    return false;
                }
            }
            else if (Convert.ToInt32(htComboBoxControlType.SelectedValue) == (Int32)HTRecordPrintControlType.Expression)
            {
                if (this.htComboBoxShowValue.Text.Trim() == "")
                {
                    strResult = "表达式不能为空！";
                    base.WriteMsg(strResult, false);
                    return false;
                }
            }

            // The modifier and modify times are stamped on every save, in both modes.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            // Design and section names are copied onto the element along with their keys.
            _model.Design = _modelType.SysID;
            _model.DesignName = _modelType.DesignName;
            _model.Section = _modelType.Section;
            _model.SectionName = _modelType.SectionName;
            _model.SectionAlias = _modelType.SectionAlias;
            // The control type is stored as the int Value of the selected item.
            _model.ControlType = Convert.ToInt32(htComboBoxControlType.SelectedValue);
            _model.ShowTitle = htTextBoxShowTitle.Text;
            // The field columns are either all copied from the chosen field or all reset together,
            // so they never mix two fields.
            if (_FieldSelect == null)
            {
                _model.RecordField = null;
                _model.FieldAlias = "";
                _model.FieldName = "";
                _model.FieldType = 0;
            }
            else
            {
                _model.RecordField = _FieldSelect.SysID;
                _model.FieldAlias = _FieldSelect.FieldAlias;
                _model.FieldName = _FieldSelect.FieldName;
                _model.FieldType = _FieldSelect.FieldType;
            }
            _model.IsShowNull = htCheckBoxIsShowNull.Checked;
            // The expression value is stored as a string, not an int.
            _model.ShowValue = htComboBoxShowValue.SelectedValue.ToString();
            _model.ShowFormat = htTextBoxShowFormat.Text;
            _model.PreFix = htTextBoxPreFix.Text;
            _model.SubFix = htTextBoxSubFix.Text;
            // The spinners range from 0 to 10000, so these casts fit in Int32.
            _model.ColInterval = (Int32)htNumericUpDownColInterval.Value;
            _model.RowInterval = (Int32)htNumericUpDownRowInterval.Value;
            _model.TextWidth = (Int32)htNumericUpDownTextWidth.Value;
            _model.TextHeight = (Int32)htNumericUpDownTextHeight.Value;
            _model.IsAutoSize = htCheckBoxIsAutoSize.Checked;
            _model.IsNewLine = htCheckBoxIsNewLine.Checked;
            _model.TruncType = Convert.ToInt32(htComboBoxTruncType.SelectedValue);
            _model.Alignment = Convert.ToInt32(htComboBoxAlignment.SelectedValue);
            _model.LineAlignment = Convert.ToInt32(htComboBoxLineAlignment.SelectedValue);
            // The font is saved as a name, an integer size and three style flags, which is the
            // form InitWin reads back in Edit mode.
            _model.FontName = _FontSelect.Name;
            // The cast truncates, so a 10.5 pt font from the dialog is stored as 10 while the box
            // showed 11.
            _model.FontSize = (Int32)_FontSelect.Size;
            _model.FontIsItalic = _FontSelect.Italic;
            _model.FontIsBold = _FontSelect.Bold;
            _model.FontIsLine = _FontSelect.Underline;
            // Stored as the ARGB int that Color.FromArgb takes in InitWin.
            _model.FontColor = _FontColorSelect.ToArgb();

            // Creation fields, row status and ordering are set only for new elements. An edit
            // keeps the values already on the model.
            switch (_WinStatus)
            {
                #region 新建
                // New elements are given the Normal row status before they are added.
                case WinStatus.New:
                    _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    // Appends after the existing elements. With 3 elements in _listModel the new
                    // one gets ShowIndex 4.
                    _model.ShowIndex = _listModel.Count + 1;
                    _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                    _model.CreateDay = DateTime.Now;
                    break;
                #endregion
            }
            // A failure in Add or Update is shown in the message area and returns false, so the
            // dialog stays open with its inputs intact.
            try
            {
                #region 新建
                // New inserts the record and Edit updates it, both with the same fully populated
                // _model.
                if (_WinStatus == WinStatus.New)
                {
                    _BLLModel.Add(_model);
                }
                #endregion

                #region 修改
                else if (_WinStatus == WinStatus.Edit)
                {
                    _BLLModel.Update(_model);
                }
                #endregion

            }
            catch (Exception exp)
            {
                strResult = exp.Message;
                base.WriteMsg(strResult, false);
                return false;
            }

            // Reached only after Add or Update returns without throwing.
            return true;
        }
        #endregion
        #region 事件
        /// <summary>
        /// InitWin runs here rather than in the constructor, so the fields the caller sets after
        /// construction are in place when it reads them.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save, so the caller can reload
            // when it sees OK.
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Opens the field picker for the current section.
        /// </summary>
        private void htButtonNormalBrowField_Click(object sender, EventArgs e)
        {
            BrowField();
        }
        /// <summary>
        /// Drops the selected field and empties its box.
        /// </summary>
        private void htButtonNormalClearField_Click(object sender, EventArgs e)
        {
            ClearField();
        }
        /// <summary>
        /// Opens the font dialog on the current font.
        /// </summary>
        private void htButtonNormalBrowFont_Click(object sender, EventArgs e)
        {
            BrowFont();
        }

        /// <summary>
        /// 浏览模板设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalBrowDesign_Click(object sender, EventArgs e)
        {
            // Opens the design picker, which may also clear a field that is not in the new
            // section.
            BrowDesign();
        }
        #endregion

        #region 自动生成代码
        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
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
        /// Builds the layout. The field, font and design boxes are read-only, so they change only
        /// through their buttons and ClearField. The four spinners allow 0 to 10000, and the
        /// clear-field button takes its image from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmRPDesignControl01));
            this.htButtonNormalBrowField = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxField = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxShowTitle = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSubFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTextWidth = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTextHeight = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownRowInterval = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownColInterval = new MIROVIA.Controls.HTNumericUpDown();
            this.htCheckBoxIsNewLine = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsAutoSize = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxShowFormat = new MIROVIA.Controls.HTTextBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxControlType = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxAlignment = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxLineAlignment = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxTruncType = new MIROVIA.Controls.HTComboBox();
            this.htComboBoxShowValue = new MIROVIA.Controls.HTComboBox();
            this.htButtonNormalBrowFont = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxFont = new MIROVIA.Controls.HTTextBox();
            this.htButtonNormalClearField = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxDesignName = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowDesign = new MIROVIA.Controls.HTButtonNormal();
            this.htCheckBoxIsShowNull = new MIROVIA.Controls.HTCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTextWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTextHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRowInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowField
            // 
            this.htButtonNormalBrowField.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowField.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowField.HTAlphaMouse = 64;
            this.htButtonNormalBrowField.HTAlphaNormal = 180;
            this.htButtonNormalBrowField.HTAlphaSelect = 48;
            this.htButtonNormalBrowField.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowField.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowField.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowField.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowField.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowField.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowField.HTImage = null;
            this.htButtonNormalBrowField.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowField.HTShowFrame = true;
            this.htButtonNormalBrowField.HTShowImage = true;
            this.htButtonNormalBrowField.HTShowSelect = false;
            this.htButtonNormalBrowField.HTShowText = true;
            this.htButtonNormalBrowField.HTSysID = "";
            this.htButtonNormalBrowField.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowField.HTTextDiffImage = 5;
            this.htButtonNormalBrowField.Location = new System.Drawing.Point(400, 208);
            this.htButtonNormalBrowField.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowField.Name = "htButtonNormalBrowField";
            this.htButtonNormalBrowField.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowField.TabIndex = 3;
            this.htButtonNormalBrowField.TabStop = false;
            this.htButtonNormalBrowField.Text = "...";
            // 
            // htTextBoxField
            // 
            this.htTextBoxField.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxField.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxField.Location = new System.Drawing.Point(203, 204);
            this.htTextBoxField.Name = "htTextBoxField";
            this.htTextBoxField.ReadOnly = true;
            this.htTextBoxField.Size = new System.Drawing.Size(188, 30);
            this.htTextBoxField.TabIndex = 2;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(99, 209);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 200;
            this.htLabel1.Text = "单据字段";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(99, 151);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 203;
            this.htLabel2.Text = "控件类型";
            // 
            // htTextBoxShowTitle
            // 
            this.htTextBoxShowTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxShowTitle.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxShowTitle.Location = new System.Drawing.Point(589, 146);
            this.htTextBoxShowTitle.Name = "htTextBoxShowTitle";
            this.htTextBoxShowTitle.Size = new System.Drawing.Size(217, 30);
            this.htTextBoxShowTitle.TabIndex = 1;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(534, 151);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 205;
            this.htLabel3.Text = "标题";
            // 
            // htTextBoxPreFix
            // 
            this.htTextBoxPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPreFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPreFix.Location = new System.Drawing.Point(543, 263);
            this.htTextBoxPreFix.Name = "htTextBoxPreFix";
            this.htTextBoxPreFix.Size = new System.Drawing.Size(91, 30);
            this.htTextBoxPreFix.TabIndex = 7;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(488, 268);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 207;
            this.htLabel4.Text = "前缀";
            // 
            // htTextBoxSubFix
            // 
            this.htTextBoxSubFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSubFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSubFix.Location = new System.Drawing.Point(715, 263);
            this.htTextBoxSubFix.Name = "htTextBoxSubFix";
            this.htTextBoxSubFix.Size = new System.Drawing.Size(91, 30);
            this.htTextBoxSubFix.TabIndex = 8;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(660, 268);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 209;
            this.htLabel5.Text = "后缀";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(517, 209);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(69, 20);
            this.htLabel6.TabIndex = 211;
            this.htLabel6.Text = "表达式";
            // 
            // htNumericUpDownTextWidth
            // 
            this.htNumericUpDownTextWidth.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownTextWidth.Location = new System.Drawing.Point(361, 438);
            this.htNumericUpDownTextWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownTextWidth.Name = "htNumericUpDownTextWidth";
            this.htNumericUpDownTextWidth.Size = new System.Drawing.Size(91, 30);
            this.htNumericUpDownTextWidth.TabIndex = 16;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(306, 443);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 214;
            this.htLabel7.Text = "宽度";
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(89, 443);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(99, 20);
            this.htLabel8.TabIndex = 216;
            this.htLabel8.Text = "高度/线宽";
            // 
            // htNumericUpDownTextHeight
            // 
            this.htNumericUpDownTextHeight.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownTextHeight.Location = new System.Drawing.Point(203, 438);
            this.htNumericUpDownTextHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownTextHeight.Name = "htNumericUpDownTextHeight";
            this.htNumericUpDownTextHeight.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownTextHeight.TabIndex = 15;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(648, 384);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(69, 20);
            this.htLabel9.TabIndex = 218;
            this.htLabel9.Text = "行间距";
            // 
            // htNumericUpDownRowInterval
            // 
            this.htNumericUpDownRowInterval.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownRowInterval.Location = new System.Drawing.Point(723, 379);
            this.htNumericUpDownRowInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownRowInterval.Name = "htNumericUpDownRowInterval";
            this.htNumericUpDownRowInterval.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownRowInterval.TabIndex = 14;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(628, 443);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(89, 20);
            this.htLabel11.TabIndex = 220;
            this.htLabel11.Text = "控件间距";
            // 
            // htNumericUpDownColInterval
            // 
            this.htNumericUpDownColInterval.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownColInterval.Location = new System.Drawing.Point(723, 438);
            this.htNumericUpDownColInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownColInterval.Name = "htNumericUpDownColInterval";
            this.htNumericUpDownColInterval.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownColInterval.TabIndex = 18;
            // 
            // htCheckBoxIsNewLine
            // 
            this.htCheckBoxIsNewLine.AutoSize = true;
            this.htCheckBoxIsNewLine.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsNewLine.Location = new System.Drawing.Point(521, 382);
            this.htCheckBoxIsNewLine.Name = "htCheckBoxIsNewLine";
            this.htCheckBoxIsNewLine.Size = new System.Drawing.Size(68, 24);
            this.htCheckBoxIsNewLine.TabIndex = 13;
            this.htCheckBoxIsNewLine.Text = "新行";
            this.htCheckBoxIsNewLine.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAutoSize
            // 
            this.htCheckBoxIsAutoSize.AutoSize = true;
            this.htCheckBoxIsAutoSize.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsAutoSize.Location = new System.Drawing.Point(492, 441);
            this.htCheckBoxIsAutoSize.Name = "htCheckBoxIsAutoSize";
            this.htCheckBoxIsAutoSize.Size = new System.Drawing.Size(108, 24);
            this.htCheckBoxIsAutoSize.TabIndex = 17;
            this.htCheckBoxIsAutoSize.Text = "自动宽度";
            this.htCheckBoxIsAutoSize.UseVisualStyleBackColor = true;
            // 
            // htTextBoxShowFormat
            // 
            this.htTextBoxShowFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxShowFormat.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxShowFormat.Location = new System.Drawing.Point(203, 263);
            this.htTextBoxShowFormat.Name = "htTextBoxShowFormat";
            this.htTextBoxShowFormat.Size = new System.Drawing.Size(234, 30);
            this.htTextBoxShowFormat.TabIndex = 6;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(99, 268);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(89, 20);
            this.htLabel12.TabIndex = 223;
            this.htLabel12.Text = "显示格式";
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(355, 326);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(89, 20);
            this.htLabel13.TabIndex = 225;
            this.htLabel13.Text = "水平对齐";
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(585, 326);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(89, 20);
            this.htLabel14.TabIndex = 226;
            this.htLabel14.Text = "垂直对齐";
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(99, 326);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(89, 20);
            this.htLabel15.TabIndex = 227;
            this.htLabel15.Text = "截断方式";
            // 
            // htLabel17
            // 
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel17.Location = new System.Drawing.Point(139, 384);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(49, 20);
            this.htLabel17.TabIndex = 229;
            this.htLabel17.Text = "字体";
            // 
            // htComboBoxControlType
            // 
            this.htComboBoxControlType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxControlType.FormattingEnabled = true;
            this.htComboBoxControlType.Location = new System.Drawing.Point(203, 147);
            this.htComboBoxControlType.Name = "htComboBoxControlType";
            this.htComboBoxControlType.Size = new System.Drawing.Size(234, 28);
            this.htComboBoxControlType.TabIndex = 0;
            // 
            // htComboBoxAlignment
            // 
            this.htComboBoxAlignment.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxAlignment.FormattingEnabled = true;
            this.htComboBoxAlignment.Location = new System.Drawing.Point(450, 322);
            this.htComboBoxAlignment.Name = "htComboBoxAlignment";
            this.htComboBoxAlignment.Size = new System.Drawing.Size(128, 28);
            this.htComboBoxAlignment.TabIndex = 10;
            // 
            // htComboBoxLineAlignment
            // 
            this.htComboBoxLineAlignment.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxLineAlignment.FormattingEnabled = true;
            this.htComboBoxLineAlignment.Location = new System.Drawing.Point(678, 322);
            this.htComboBoxLineAlignment.Name = "htComboBoxLineAlignment";
            this.htComboBoxLineAlignment.Size = new System.Drawing.Size(128, 28);
            this.htComboBoxLineAlignment.TabIndex = 11;
            // 
            // htComboBoxTruncType
            // 
            this.htComboBoxTruncType.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxTruncType.FormattingEnabled = true;
            this.htComboBoxTruncType.Location = new System.Drawing.Point(203, 322);
            this.htComboBoxTruncType.Name = "htComboBoxTruncType";
            this.htComboBoxTruncType.Size = new System.Drawing.Size(132, 28);
            this.htComboBoxTruncType.TabIndex = 9;
            // 
            // htComboBoxShowValue
            // 
            this.htComboBoxShowValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htComboBoxShowValue.FormattingEnabled = true;
            this.htComboBoxShowValue.Location = new System.Drawing.Point(589, 205);
            this.htComboBoxShowValue.Name = "htComboBoxShowValue";
            this.htComboBoxShowValue.Size = new System.Drawing.Size(217, 28);
            this.htComboBoxShowValue.TabIndex = 5;
            // 
            // htButtonNormalBrowFont
            // 
            this.htButtonNormalBrowFont.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowFont.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowFont.HTAlphaMouse = 64;
            this.htButtonNormalBrowFont.HTAlphaNormal = 180;
            this.htButtonNormalBrowFont.HTAlphaSelect = 48;
            this.htButtonNormalBrowFont.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowFont.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowFont.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFont.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowFont.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowFont.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFont.HTImage = null;
            this.htButtonNormalBrowFont.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowFont.HTShowFrame = true;
            this.htButtonNormalBrowFont.HTShowImage = true;
            this.htButtonNormalBrowFont.HTShowSelect = false;
            this.htButtonNormalBrowFont.HTShowText = true;
            this.htButtonNormalBrowFont.HTSysID = "";
            this.htButtonNormalBrowFont.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowFont.HTTextDiffImage = 5;
            this.htButtonNormalBrowFont.Location = new System.Drawing.Point(450, 383);
            this.htButtonNormalBrowFont.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowFont.Name = "htButtonNormalBrowFont";
            this.htButtonNormalBrowFont.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowFont.TabIndex = 236;
            this.htButtonNormalBrowFont.TabStop = false;
            this.htButtonNormalBrowFont.Text = "...";
            // 
            // htTextBoxFont
            // 
            this.htTextBoxFont.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFont.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxFont.Location = new System.Drawing.Point(203, 379);
            this.htTextBoxFont.Name = "htTextBoxFont";
            this.htTextBoxFont.ReadOnly = true;
            this.htTextBoxFont.Size = new System.Drawing.Size(234, 30);
            this.htTextBoxFont.TabIndex = 12;
            // 
            // htButtonNormalClearField
            // 
            this.htButtonNormalClearField.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearField.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearField.HTAlphaMouse = 64;
            this.htButtonNormalClearField.HTAlphaNormal = 180;
            this.htButtonNormalClearField.HTAlphaSelect = 48;
            this.htButtonNormalClearField.HTAlphaSelectMouse = 80;
            this.htButtonNormalClearField.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearField.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalClearField.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalClearField.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClearField.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClearField.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearField.HTImage")));
            this.htButtonNormalClearField.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearField.HTShowFrame = true;
            this.htButtonNormalClearField.HTShowImage = true;
            this.htButtonNormalClearField.HTShowSelect = false;
            this.htButtonNormalClearField.HTShowText = false;
            this.htButtonNormalClearField.HTSysID = "";
            this.htButtonNormalClearField.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalClearField.HTTextDiffImage = 5;
            this.htButtonNormalClearField.Location = new System.Drawing.Point(446, 208);
            this.htButtonNormalClearField.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearField.Name = "htButtonNormalClearField";
            this.htButtonNormalClearField.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalClearField.TabIndex = 4;
            this.htButtonNormalClearField.TabStop = false;
            // 
            // htTextBoxDesignName
            // 
            this.htTextBoxDesignName.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxDesignName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDesignName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDesignName.Location = new System.Drawing.Point(203, 84);
            this.htTextBoxDesignName.Name = "htTextBoxDesignName";
            this.htTextBoxDesignName.ReadOnly = true;
            this.htTextBoxDesignName.Size = new System.Drawing.Size(383, 30);
            this.htTextBoxDesignName.TabIndex = 237;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(99, 89);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 238;
            this.htLabel10.Text = "模板设计";
            // 
            // htButtonNormalBrowDesign
            // 
            this.htButtonNormalBrowDesign.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowDesign.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowDesign.HTAlphaMouse = 64;
            this.htButtonNormalBrowDesign.HTAlphaNormal = 180;
            this.htButtonNormalBrowDesign.HTAlphaSelect = 48;
            this.htButtonNormalBrowDesign.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowDesign.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowDesign.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowDesign.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowDesign.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowDesign.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowDesign.HTImage = null;
            this.htButtonNormalBrowDesign.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowDesign.HTShowFrame = true;
            this.htButtonNormalBrowDesign.HTShowImage = true;
            this.htButtonNormalBrowDesign.HTShowSelect = false;
            this.htButtonNormalBrowDesign.HTShowText = true;
            this.htButtonNormalBrowDesign.HTSysID = "";
            this.htButtonNormalBrowDesign.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowDesign.HTTextDiffImage = 5;
            this.htButtonNormalBrowDesign.Location = new System.Drawing.Point(599, 88);
            this.htButtonNormalBrowDesign.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowDesign.Name = "htButtonNormalBrowDesign";
            this.htButtonNormalBrowDesign.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowDesign.TabIndex = 239;
            this.htButtonNormalBrowDesign.TabStop = false;
            this.htButtonNormalBrowDesign.Text = "...";
            // 
            // htCheckBoxIsShowNull
            // 
            this.htCheckBoxIsShowNull.AutoSize = true;
            this.htCheckBoxIsShowNull.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsShowNull.Location = new System.Drawing.Point(658, 87);
            this.htCheckBoxIsShowNull.Name = "htCheckBoxIsShowNull";
            this.htCheckBoxIsShowNull.Size = new System.Drawing.Size(148, 24);
            this.htCheckBoxIsShowNull.TabIndex = 240;
            this.htCheckBoxIsShowNull.Text = "显示空值字段";
            this.htCheckBoxIsShowNull.UseVisualStyleBackColor = true;
            // 
            // HTFrmRPDesignControl01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 575);
            this.Controls.Add(this.htCheckBoxIsShowNull);
            this.Controls.Add(this.htButtonNormalBrowDesign);
            this.Controls.Add(this.htTextBoxDesignName);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htButtonNormalClearField);
            this.Controls.Add(this.htButtonNormalBrowFont);
            this.Controls.Add(this.htTextBoxFont);
            this.Controls.Add(this.htComboBoxShowValue);
            this.Controls.Add(this.htComboBoxTruncType);
            this.Controls.Add(this.htComboBoxLineAlignment);
            this.Controls.Add(this.htComboBoxAlignment);
            this.Controls.Add(this.htComboBoxControlType);
            this.Controls.Add(this.htLabel17);
            this.Controls.Add(this.htLabel15);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htTextBoxShowFormat);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htCheckBoxIsAutoSize);
            this.Controls.Add(this.htCheckBoxIsNewLine);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htNumericUpDownColInterval);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htNumericUpDownRowInterval);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htNumericUpDownTextHeight);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownTextWidth);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxSubFix);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxPreFix);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxShowTitle);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htButtonNormalBrowField);
            this.Controls.Add(this.htTextBoxField);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmRPDesignControl01";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxField, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowField, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxShowTitle, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxPreFix, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htTextBoxSubFix, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownTextWidth, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownTextHeight, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownRowInterval, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownColInterval, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsNewLine, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAutoSize, 0);
            this.Controls.SetChildIndex(this.htLabel12, 0);
            this.Controls.SetChildIndex(this.htTextBoxShowFormat, 0);
            this.Controls.SetChildIndex(this.htLabel13, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htLabel15, 0);
            this.Controls.SetChildIndex(this.htLabel17, 0);
            this.Controls.SetChildIndex(this.htComboBoxControlType, 0);
            this.Controls.SetChildIndex(this.htComboBoxAlignment, 0);
            this.Controls.SetChildIndex(this.htComboBoxLineAlignment, 0);
            this.Controls.SetChildIndex(this.htComboBoxTruncType, 0);
            this.Controls.SetChildIndex(this.htComboBoxShowValue, 0);
            this.Controls.SetChildIndex(this.htTextBoxFont, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowFont, 0);
            this.Controls.SetChildIndex(this.htButtonNormalClearField, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxDesignName, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowDesign, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsShowNull, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTextWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTextHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRowInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownColInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 

        /// <summary>
        /// The designer's component container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HTButtonNormal htButtonNormalBrowField;
        private HTTextBox htTextBoxField;
        private HTLabel htLabel1;
        private HTLabel htLabel2;
        private HTTextBox htTextBoxShowTitle;
        private HTLabel htLabel3;
        private HTTextBox htTextBoxPreFix;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxSubFix;
        private HTLabel htLabel5;
        private HTLabel htLabel6;
        private HTNumericUpDown htNumericUpDownTextWidth;
        private HTLabel htLabel7;
        private HTLabel htLabel8;
        private HTNumericUpDown htNumericUpDownTextHeight;
        private HTLabel htLabel9;
        private HTNumericUpDown htNumericUpDownRowInterval;
        private HTLabel htLabel11;
        private HTNumericUpDown htNumericUpDownColInterval;
        private HTCheckBox htCheckBoxIsNewLine;
        private HTCheckBox htCheckBoxIsAutoSize;
        private HTTextBox htTextBoxShowFormat;
        private HTLabel htLabel12;
        private HTLabel htLabel13;
        private HTLabel htLabel14;
        private HTLabel htLabel15;
        private HTLabel htLabel17;
        /// <summary>
        /// These combo boxes are read back as int Values in SaveData, except the expression box,
        /// which is read as a string.
        /// </summary>
        private HTComboBox htComboBoxControlType;
        private HTComboBox htComboBoxAlignment;
        private HTComboBox htComboBoxLineAlignment;
        private HTComboBox htComboBoxTruncType;
        private HTComboBox htComboBoxShowValue;
        private HTButtonNormal htButtonNormalBrowFont;
        /// <summary>
        /// Shows the SetFontInfo summary of the chosen font in the chosen colour.
        /// </summary>
        private HTTextBox htTextBoxFont;
        private HTButtonNormal htButtonNormalClearField;
        private HTTextBox htTextBoxDesignName;
        private HTLabel htLabel10;
        private HTButtonNormal htButtonNormalBrowDesign;
        private HTCheckBox htCheckBoxIsShowNull;
        #endregion
    }
}
