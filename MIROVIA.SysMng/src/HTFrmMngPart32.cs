/*
 * Lets the user put the shops of m_dtData into a display order and saves that order as each shop's
 * ShowIndex in Mng_Shop. On load the grid is rebuilt by hand, one row per DataRow in the table's
 * row order, with SysID and the old ShowIndex kept in hidden columns. The save button runs
 * SaveData, which compares each grid row's position with its stored ShowIndex and sends one UPDATE
 * per mismatch as a single list. The form closes with DialogResult.OK only when that succeeds. The
 * caller must set m_dtData before the form loads, and this code only reads it, never changing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.SysMng
{
  /// <summary>
  /// 分店排序窗体
  /// </summary>
  public partial class HTFrmMngPart32 : HTBaseWinShow03
  {
    #region 变量声明

    /// <summary>
    /// 数据集
    /// </summary>
    public DataTable m_dtData;

    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    public HTFrmMngPart32()
    {
      InitializeComponent();
    }

    /// <summary>
    /// SQL字符串转义
    /// </summary>
    private static string SqlStr(string strValue)
    {
      // Doubles single quotes so a value can sit inside a quoted SQL literal; null yields an empty
      // string.
      return strValue == null ? "" : strValue.Replace("'", "''");
    }

    /// <summary>
    /// 窗体初始化
    /// </summary>
    private void InitWin()
    {
      this.SetFrmImageTitle("分店排序", null);

      //填充数据
      FillData();
    }

    /// <summary>
    /// 填充数据
    /// </summary>
    private void FillData()
    {
      ((ISupportInitialize)htDataGridView1).BeginInit();
      // The grid is unbound and fully cleared, so the cells filled below are its only content and
      // a repeated call does not stack up columns or rows.
      htDataGridView1.DataSource = null;
      htDataGridView1.Rows.Clear();
      htDataGridView1.Columns.Clear();

      // With no placeholder new row, every grid row holds real data, which SaveData relies on when
      // it walks all rows.
      htDataGridView1.AllowUserToAddRows = false;
      htDataGridView1.AllowUserToDeleteRows = false;
      htDataGridView1.AllowUserToOrderColumns = true;
      htDataGridView1.AllowUserToResizeColumns = true;
      htDataGridView1.AllowUserToResizeRows = false;

      //网格的格式
      htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

      //自动改变行的高宽
      htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
      htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
      htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
      htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

      //是否多选
      htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      htDataGridView1.MultiSelect = false;

      htDataGridView1.ColumnHeadersHeight = 28;

      DataGridViewColumn colWork = null;

      //添加列"系统标识"
      colWork = new DataGridViewTextBoxColumn();
      // SaveData reads the cells by column name, so the SysID and ShowIndex names must stay as
      // they are.
      colWork.Name = "SysID";
      colWork.DataPropertyName = "SysID";
      colWork.Visible = false;
      htDataGridView1.Columns.Add(colWork);

      //添加列"分店名称"
      colWork = new DataGridViewTextBoxColumn();
      colWork.Name = "ShopName";
      colWork.DataPropertyName = "ShopName";
      colWork.HeaderText = "分店名称";
      colWork.Width = 500;
      colWork.ReadOnly = true;
      colWork.SortMode = DataGridViewColumnSortMode.NotSortable;
      colWork.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
      colWork.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      colWork.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      htDataGridView1.Columns.Add(colWork);

      //添加列"显示顺序"
      colWork = new DataGridViewTextBoxColumn();
      colWork.Name = "ShowIndex";
      colWork.DataPropertyName = "ShowIndex";
      // Holds the value loaded from the table so that SaveData can tell which rows changed
      // position.
      colWork.Visible = false;
      htDataGridView1.Columns.Add(colWork);

      #region 添加数据行

      int i = 0;
      int iRowIndex = 0;
      // Rows appear in m_dtData order, not sorted by ShowIndex; if the table is not already in
      // that order, positions differ from the stored indexes and the next save rewrites those
      // rows.
      foreach (DataRow dr in m_dtData.Rows)
      {
        i = 0;
        iRowIndex = htDataGridView1.Rows.Add();
        // Cells are filled by position, so this order must match the column order added above:
        // SysID, ShopName, ShowIndex.
        htDataGridView1.Rows[iRowIndex].Cells[i++].Value = Convert.ToString(dr["SysID"]);
        htDataGridView1.Rows[iRowIndex].Cells[i++].Value = Convert.ToString(dr["ShopName"]);
        // Convert.ToInt32 throws on DBNull, so every row of m_dtData needs a ShowIndex value.
        htDataGridView1.Rows[iRowIndex].Cells[i++].Value = Convert.ToInt32(dr["ShowIndex"]);
      }

      #endregion

      ((ISupportInitialize)htDataGridView1).EndInit();
    }

    /// <summary>
    /// 保存数据
    /// </summary>
    private bool SaveData()
    {
      string strCmdText = "";
      string strErr = "";
      List<string> lstCmdText = new List<string>();

      string strSysID = "";
      int iShowIndex = 0;
      //保存排序
      foreach (DataGridViewRow dgr in htDataGridView1.Rows)
      {
        // Only moved rows produce an UPDATE: with A, B and C at 0, 1 and 2 and B moved to the top,
        // B gets 0 and A gets 1, while C keeps 2 and is skipped.
        if (dgr.Index != Convert.ToInt32(dgr.Cells["ShowIndex"].Value))
        {
          strSysID = Convert.ToString(dgr.Cells["SysID"].Value);
          iShowIndex = dgr.Index;

          strCmdText = " Update Mng_Shop Set "
                       + " ShowIndex = " + iShowIndex.ToString()
                       + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                       + " ,ModifyDay = getdate()"
                       + " ,RowUDTime = getdate() "
                       + " Where SysID = '" + SqlStr(strSysID) + "' ";

          lstCmdText.Add(strCmdText);
        }
      }

      #region 保存数据

      // When nothing changed, no database call is made and the save still counts as successful.
      if (lstCmdText.Count > 0)
      {
        // The statements are sent together as one list; on error the message is shown in a box and
        // the form stays open.
        if (!HTDataInfo.ExecCmdByList(lstCmdText, ref strErr))
        {
          MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return false;
        }
      }

      #endregion

      return true;
    }

    /// <summary>
    /// 窗体加载
    /// </summary>
    private void HTFrmMngPart32_Load(object sender, EventArgs e)
    {
      InitWin();
    }

    /// <summary>
    /// 保存按钮
    /// </summary>
    private void htButtonNormalSave_Click(object sender, EventArgs e)
    {
      if (SaveData())
      {
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }
  }
}
