/*
 * One condition row of a query builder: combo boxes for the and/or relation, an optional left
 * bracket, the field, the comparison operator and an optional right bracket, plus a text box for
 * the value. The Load event fills the fixed lists, and the caller supplies the selectable fields
 * through SetQueryField. GetQueryInfo then reads every selection into an HTQueryInfo, or returns
 * null while the blank field entry is chosen. It needs Load to have run first, because it unboxes
 * the other combos' selected values.
 */
using MIROVIA.Controls;
using MIROVIA.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTCtrlQueryField : UserControl
    {
        /// <summary>
        /// Only builds the layout; the combo lists stay empty until the Load event calls InitWin.
        /// </summary>
        public HTCtrlQueryField()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds each combo to DictionaryEntry items, so Key is the shown text and Value comes back
        /// as SelectedValue. DropDownList stops free typing, so SelectedValue is always one of the
        /// listed values. The defaults at index 0 are And, no bracket, "==" and no bracket.
        /// </summary>
        void InitWin()
        {
            //运算符关系
            List<DictionaryEntry> listRelation = new List<DictionaryEntry>();
            listRelation.Add(new DictionaryEntry("并且", HTQueryOperatorRelation.And));
            listRelation.Add(new DictionaryEntry("或者", HTQueryOperatorRelation.Or));
            htComboBoxOperatorRelation.DisplayMember = "Key";
            htComboBoxOperatorRelation.ValueMember = "Value";
            htComboBoxOperatorRelation.DataSource = listRelation;
            htComboBoxOperatorRelation.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listRelation.Count > 0)
            {
                htComboBoxOperatorRelation.SelectedIndex = 0;
            }
            //左括号
            List<DictionaryEntry> listLeft = new List<DictionaryEntry>();
            // An empty caption paired with false means no bracket, so a new row starts
            // unbracketed.
            listLeft.Add(new DictionaryEntry("", false));
            listLeft.Add(new DictionaryEntry("(", true));
            htComboBoxBracketLeft.DisplayMember = "Key";
            htComboBoxBracketLeft.ValueMember = "Value";
            htComboBoxBracketLeft.DataSource = listLeft;
            htComboBoxBracketLeft.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listLeft.Count > 0)
            {
                htComboBoxBracketLeft.SelectedIndex = 0;
            }
            //运算符
            List<DictionaryEntry> listOperator = new List<DictionaryEntry>();
            listOperator.Add(new DictionaryEntry("==", HTQueryOperator.EQ_Equal));
            listOperator.Add(new DictionaryEntry(">", HTQueryOperator.GT_Gt));
            listOperator.Add(new DictionaryEntry(">=", HTQueryOperator.GE_GtAndEqual));
            listOperator.Add(new DictionaryEntry("<", HTQueryOperator.LT_Lt));
            listOperator.Add(new DictionaryEntry("<=", HTQueryOperator.LE_LtAndEqual));
            listOperator.Add(new DictionaryEntry("<>", HTQueryOperator.NE_NotEqual));
            listOperator.Add(new DictionaryEntry("包含", HTQueryOperator.Contains));
            htComboBoxOperator.DisplayMember = "Key";
            htComboBoxOperator.ValueMember = "Value";
            htComboBoxOperator.DataSource = listOperator;
            htComboBoxOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listOperator.Count > 0)
            {
                htComboBoxOperator.SelectedIndex = 0;
            }
            //右括号
            List<DictionaryEntry> listRight = new List<DictionaryEntry>();
            listRight.Add(new DictionaryEntry("", false));
            listRight.Add(new DictionaryEntry(")", true));
            htComboBoxBracketRight.DisplayMember = "Key";
            htComboBoxBracketRight.ValueMember = "Value";
            htComboBoxBracketRight.DataSource = listRight;
            htComboBoxBracketRight.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listRight.Count > 0)
            {
                htComboBoxBracketRight.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// A null listField throws at the foreach. The leading blank entry with a null value lets a
        /// row be left unused; each real field is shown by its ChnName and returned as the
        /// HTQueryField itself.
        /// </summary>
        public void SetQueryField(List<HTQueryField> listField)
        {
            List<DictionaryEntry> listQueryField = new List<DictionaryEntry>();
            listQueryField.Add(new DictionaryEntry("", null));
            foreach (HTQueryField qf in listField)
            {
                listQueryField.Add(new DictionaryEntry(qf.ChnName, qf));
            }
            htComboBoxQueryField.DisplayMember = "Key";
            htComboBoxQueryField.ValueMember = "Value";
            htComboBoxQueryField.DataSource = listQueryField;
            htComboBoxQueryField.DropDownStyle = ComboBoxStyle.DropDownList;
            // The blank entry makes the count at least 1, so this branch always runs.
            if (listQueryField.Count > 0)
            {
                htComboBoxQueryField.SelectedIndex = 0;
            }
        }
        public HTQueryInfo GetQueryInfo()
        {
            // A null value here means the blank entry is selected or SetQueryField was never
            // called; either way the row adds no condition.
            if (htComboBoxQueryField.SelectedValue == null)
            {
                return null;
            }
            else
            {
                HTQueryInfo qi = new HTQueryInfo();
                // Unboxing throws if SelectedValue is null, which happens if these combos were not
                // yet filled by InitWin on Load.
                qi.OperatorRelation = (HTQueryOperatorRelation)htComboBoxOperatorRelation.SelectedValue;
                qi.HasBracketLeft = (Boolean)htComboBoxBracketLeft.SelectedValue;
                qi.QueryField = (HTQueryField)htComboBoxQueryField.SelectedValue;
                qi.Operator = (HTQueryOperator)htComboBoxOperator.SelectedValue;
                // The value is passed on as raw text, possibly empty, with no parsing or checking
                // here.
                qi.FieldValue = htTextBoxFieldValue.Text;
                qi.HasBracketRight = (Boolean)htComboBoxBracketRight.SelectedValue;
                return qi;
            }
        }

        private void HTCtrlQueryField_Load(object sender, EventArgs e)
        {
            InitWin();
        }
    }
}
