/*
 * Dialog for adding or editing one extended attribute record (name, type, value, remark) in the
 * row held by m_drData, with two suggestion grids. On load, OpenWin queries the ten most frequent
 * name and type pairs in Sl_GoodsExt into the left grid. ChgField copies the current left row into
 * the name and type controls and queries the ten most frequent values for that pair into the right
 * grid. ChgFieldValue copies the current right value into the value box. Cell clicks repeat these
 * steps. Save validates the input and writes it into m_drData, adding the row to its table in add
 * mode, then closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.SLMng
{
    public partial class HTFrmSLGoods33 : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 变量定义
		/// <summary>
		/// Chooses the InitWin branch and the SaveData branch; the caller sets it before the form
		/// loads.
		/// </summary>
		public WinStatus m_WinStatus = WinStatus.WinStatusAdd;
		public DataTable m_dtData = null;
		/// <summary>
		/// Row to fill. In add mode it must be a new row that is not yet in its table, because
		/// SaveData calls Rows.Add on it. In edit mode it is updated in place.
		/// </summary>
		public DataRow  m_drData = null;
		
		/// <summary>
		/// Upper-case GUID made by InitWin in add mode and written to SysID by SaveData, so InitWin
		/// must run before a save.
		/// </summary>
		public string m_strNewSysID = "";
        /// <summary>
        /// Result sets of the two suggestion queries; they are rebound to the grids each time they
        /// are replaced.
        /// </summary>
        private DataTable m_dtLeft = null; //左侧的表
        private DataTable m_dtRight = null; //右侧的表
        #endregion

        #region 窗体初始化
        public HTFrmSLGoods33()
        {
            InitializeComponent();

            // The save button is not declared in this form's designer part, so it comes from the
            // base form.
            Load += new EventHandler(HTFrm_Load);
            
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridViewLeft.CellClick += new DataGridViewCellEventHandler(htDataGridViewLeft_CellClick);
            htDataGridViewRight.CellClick += new DataGridViewCellEventHandler(htDataGridViewRight_CellClick);
        }
        /// <summary>
        /// Clears the inputs and defaults the type to the character radio button. In edit mode it
        /// then loads them from m_drData. A FieldType that matches none of the four constants keeps
        /// that default.
        /// </summary>
        private void InitWin()
        {
            htTextBoxFieldName.Text = "";
            htRadioButtonFieldType10.Checked = true;
            htTextBoxFieldValue.Text = "";
            htTextBoxRemark.Text = "";

            if (m_WinStatus == WinStatus.WinStatusAdd)
            {
                SetFrmImageTitle("添加商品扩展属性", null);

                m_strNewSysID = System.Guid.NewGuid().ToString().ToUpper();

                Show();
                htTextBoxFieldName.Focus();
            }
            else if (m_WinStatus == WinStatus.WinStatusEdit)
            {
                SetFrmImageTitle("修改商品扩展属性", null);

                // With a null row in edit mode, the inputs stay cleared.
                if (m_drData != null)
                {
                    htTextBoxFieldName.Text = Convert.ToString(m_drData["FieldName"]);

                    int iFieldType = Convert.ToInt32(m_drData["FieldType"]);

                    if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeChar))
                    {
                        htRadioButtonFieldType10.Checked = true;
                    }
                    else if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeInteger))
                    {
                        htRadioButtonFieldType20.Checked = true;
                    }
                    else if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeDecimal))
                    {
                        htRadioButtonFieldType30.Checked = true;
                    }
                    else if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeDateTime))
                    {
                        htRadioButtonFieldType40.Checked = true;
                    }

                    htTextBoxFieldValue.Text = Convert.ToString(m_drData["FieldValue"]);

                    htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
                }

                Show();
                htTextBoxFieldName.Focus();
            }
        }
        /// <summary>
        /// Stops without filling either grid if the query fails, so ChgField never runs with
        /// m_dtLeft null.
        /// </summary>
        private void OpenWin()
        {
            string strSql = "";
            string strErr = "";

            // Groups by name and type, so the same name with two types gives two rows. The most
            // used pairs come first, and equal counts are ordered by name.
            strSql = "Select Top 10 FieldName ,FieldType From Sl_GoodsExt Group By FieldName ,FieldType Order by Count (*) Desc ,FieldName ";
            m_dtLeft = HTDataInfo.GetDataBySQL(strSql, ref strErr);
            if (m_dtLeft == null)
            {
                WriteMsg(strErr, true);
                return;
            }

            FillDataLeft();

            ChgField();          
        }

        #region 填充表格
        /// <summary>
        /// Setting DataSource to null and clearing Columns before rebinding makes the grid generate
        /// its columns again from the new table. The column lookups by name below depend on the
        /// SELECT list. A renamed column makes the indexer return null.
        /// </summary>
        private void FillDataLeft()
        {
            htDataGridViewLeft.BeginInit();
            htDataGridViewLeft.DataSource = null;
            htDataGridViewLeft.Columns.Clear();
            htDataGridViewLeft.DataSource = m_dtLeft.DefaultView;

            htDataGridViewLeft.AllowUserToAddRows = false;
            htDataGridViewLeft.AllowUserToDeleteRows = false;
            htDataGridViewLeft.AllowUserToOrderColumns = true;
            htDataGridViewLeft.AllowUserToResizeColumns = true;
            htDataGridViewLeft.AllowUserToResizeRows = false;
            htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//调整大小模式
            htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewLeft.MultiSelect = false;
            htDataGridViewLeft.ColumnHeadersHeight = 28;
            
            // The type column is hidden but stays in the bound view, where ChgField reads it.
            htDataGridViewLeft.Columns["FieldType"].Visible = false;

            DataGridViewColumn dgvCol;
            dgvCol = htDataGridViewLeft.Columns["FieldName"];
            dgvCol.HeaderText = "属性名称";
            dgvCol.Width = 180;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewLeft.EndInit();
        }
        /// <summary>
        /// Same rebinding as FillDataLeft, for the single FieldValue column of the value query.
        /// </summary>
        private void FillDataRight()
        {
            htDataGridViewRight.BeginInit();
            htDataGridViewRight.DataSource = null;
            htDataGridViewRight.Columns.Clear();
            htDataGridViewRight.DataSource = m_dtRight.DefaultView;

            htDataGridViewRight.AllowUserToAddRows = false;
            htDataGridViewRight.AllowUserToDeleteRows = false;
            htDataGridViewRight.AllowUserToOrderColumns = true;
            htDataGridViewRight.AllowUserToResizeColumns = true;
            htDataGridViewRight.AllowUserToResizeRows = false;
            htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//调整大小模式
            htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewRight.MultiSelect = false;
            htDataGridViewRight.ColumnHeadersHeight = 28;

            DataGridViewColumn dgvCol;
            dgvCol = htDataGridViewRight.Columns["FieldValue"];
            dgvCol.HeaderText = "属性内容";
            dgvCol.Width = 230;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewRight.EndInit();
        }
        #endregion

        /// <summary>
        /// The currency manager's Current row follows the clicked row, so after a click this reads
        /// the selected pair. An empty result leaves the controls unchanged.
        /// </summary>
        private void ChgField()
        {
            if (BindingContext[htDataGridViewLeft.DataSource].Count == 0)
            {
                return;
            }
            DataRowView drData = (DataRowView)BindingContext[htDataGridViewLeft.DataSource].Current;

            string strFieldName = Convert.ToString(drData["FieldName"]);
            int iFieldType = Convert.ToInt32(drData["FieldType"]);

            htTextBoxFieldName.Text = strFieldName;

            // If the type matches none of the four constants, the radio button checked before this
            // call stays checked.
            if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeChar))
            {
                htRadioButtonFieldType10.Checked = true;
            }
            else if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeInteger))
            {
                htRadioButtonFieldType20.Checked = true;
            }
            else if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeDecimal))
            {
                htRadioButtonFieldType30.Checked = true;
            }
            else if (iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeDateTime))
            {
                htRadioButtonFieldType40.Checked = true;
            }

            string strSql = "";
            string strErr = "";

            // Single quotes in the name are doubled so it stays inside the SQL string literal; for
            // example, O'Neil becomes O''Neil. The type is an int, so it is inserted as plain
            // digits.
            strSql = "Select Top 10 FieldValue  From Sl_GoodsExt "
                       + " Where FieldName = '" + strFieldName.Replace("'", "''") + "'"
                       + "  And FieldType = " + iFieldType
                       + " Group By FieldValue "
                       + " Order by Count(*) Desc ,FieldValue ";
            m_dtRight = HTDataInfo.GetDataBySQL(strSql, ref strErr);
            // On failure, the right grid keeps its earlier rows and the value box is not updated.
            if (m_dtRight == null)
            {
                WriteMsg(strErr, true);
                return;
            }

            FillDataRight();

            // Puts the first suggested value into the value box as soon as a field is chosen.
            ChgFieldValue();
        }
        /// <summary>
        /// Right-grid counterpart of ChgField: it copies the current value, or does nothing when
        /// there are no rows.
        /// </summary>
        private void ChgFieldValue()
        {
            if (BindingContext[htDataGridViewRight.DataSource].Count == 0)
            {
                return;
            }
            DataRowView drData = (DataRowView)BindingContext[htDataGridViewRight.DataSource].Current;

            string strFieldValue = Convert.ToString(drData["FieldValue"]);

            htTextBoxFieldValue.Text = strFieldValue;
        }

        /// <summary>
        /// Returns false and shows a message on the first failed check. Nothing is written to
        /// m_drData unless every check passes.
        /// </summary>
        public bool SaveData()
        {
            string strErr = "";
            
            WriteMsg("", false);
            
            // Whitespace-only input counts as empty, matching the trimmed values stored below.
            if (htTextBoxFieldName.Text.Trim() == "")
            {
                strErr = "扩展属性名称不能为空！";
                WriteMsg(strErr, false);
                return false;
            }
            if (htTextBoxFieldValue.Text.Trim() == "")
            {
                strErr = "扩展属性内容不能为空！";
                WriteMsg(strErr, false);
                return false;
            }

            // Starts as the character type, used when no radio button is checked.
            int iFieldType = Convert.ToInt32(HTDataFieldType.HTTypeChar);
            if (htRadioButtonFieldType10.Checked) 
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.HTTypeChar);
            }
            else if(htRadioButtonFieldType20.Checked)
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.HTTypeInteger);
            }
            else if (htRadioButtonFieldType30.Checked)
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.HTTypeDecimal);
            }
            else if (htRadioButtonFieldType40.Checked)
            {
                iFieldType = Convert.ToInt32(HTDataFieldType.HTTypeDateTime);
            }

            // The conversions only check that the text parses, and their results are discarded.
            // For example, "12.5" with the integer type throws FormatException, so the save is
            // rejected. Character values are not checked. The parse uses the untrimmed text, but
            // the trimmed text is stored.
            try
            {
                if(iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeInteger)) 
                {
                    Convert.ToInt32(htTextBoxFieldValue.Text);
                }
                else if(iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeDecimal)) 
                {
                    Convert.ToDecimal(htTextBoxFieldValue.Text);
                }
                else if(iFieldType == Convert.ToInt32(HTDataFieldType.HTTypeDateTime)) 
                {
                    Convert.ToDateTime(htTextBoxFieldValue.Text);
                }
            }
            catch
            {
                strErr = "数据格式不正确，请确认！";
                WriteMsg(strErr, true);
                return false;
            }

            // Add mode fills every column, including the creator fields and the GUID from InitWin.
            // Edit mode leaves SysID and the creator fields as they were.
            if (m_WinStatus == WinStatus.WinStatusAdd)
            {
                m_drData["SysID"] = m_strNewSysID;
                m_drData["FieldName"] = htTextBoxFieldName.Text.Trim();
                m_drData["FieldType"] = iFieldType;
                m_drData["FieldValue"] = htTextBoxFieldValue.Text.Trim();
                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["CreateDay"] = System.DateTime.Now;
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                // Adding the row here puts the new record into the caller's table only after
                // validation has passed.
                m_drData.Table.Rows.Add(m_drData);
            }
            else if (m_WinStatus == WinStatus.WinStatusEdit)
            {
                m_drData["FieldName"] = htTextBoxFieldName.Text.Trim();
                m_drData["FieldType"] = iFieldType;
                m_drData["FieldValue"] = htTextBoxFieldValue.Text.Trim();
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();
            }
            return true;
        }
        #endregion
        
        #region 事件设计
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // OpenWin calls ChgField, which fills name, type and value from the current suggestion
            // row whenever the left grid has rows. In edit mode InitWin runs after it so the
            // record's own fields are shown; in add mode InitWin runs first.
            if (m_WinStatus == WinStatus.WinStatusEdit)
            {
                OpenWin();
                InitWin();
            }
            else
            {
                InitWin();
                OpenWin();
            }
        }
        /// <summary>
        /// The dialog stays open when validation fails, so the user can correct the input and save
        /// again.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Any cell click, including a header click with row index -1, reloads from the current row
        /// rather than from e.
        /// </summary>
        private void htDataGridViewLeft_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ChgField();
        }
        /// <summary>
        /// Copies the clicked suggestion into the value box and overwrites any text typed there.
        /// </summary>
        private void htDataGridViewRight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ChgFieldValue();
        }        
        #endregion
    }
}
