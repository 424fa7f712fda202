/*
 * Edits one shop record in the Mng_Shop table, either a new one or an existing one depending on
 * m_WinStatus, which the caller sets together with m_drData and m_dtData before the form loads. On
 * load the text boxes are cleared; for Modify they are then filled from m_drData, and for New a
 * fresh upper-case GUID becomes the record's SysID. The save button runs SaveData, which builds
 * one SQL batch by string concatenation and writes the same values into m_drData first. It then
 * executes the batch and either accepts or rejects the table's pending changes. Only a successful
 * save writes the operation log and closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;

using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
  /// <summary>
  /// 分店管理窗体
  /// </summary>
  public partial class HTFrmMngPart31 : HTBaseWinShow01
  {
     #region 变量声明

    /// <summary>
    /// 数据集
    /// </summary>
    public DataTable m_dtData;

    /// <summary>
    /// 数据行
    /// </summary>
    public DataRow m_drData;

    /// <summary>
    /// 窗体工作状态
    /// </summary>
    public WinStatus m_WinStatus = WinStatus.New;

    /// <summary>
    /// 业务系统标识
    /// </summary>
    public string m_strNewSysID = "";

    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    public HTFrmMngPart31()
    {
      InitializeComponent();
    }

    /// <summary>
    /// SQL字符串转义
    /// </summary>
    private static string SqlStr(string strValue)
    {
      // Makes a value usable inside a single-quoted SQL literal by doubling each quote, so a'b
      // becomes a''b; null gives an empty string, so the concatenated SQL still reads ''.
      return strValue == null ? "" : strValue.Replace("'", "''");
    }

    /// <summary>
    /// 窗体初始化
    /// </summary>
    private void InitWin()
    {
      // The boxes are cleared first, so a status other than New or Modify leaves an empty form
      // with no title, no Show and no focus change.
      htTextBoxShowName.Text = "";
      htTextBoxRecordPreFix.Text = "";
      htTextBoxAddress.Text = "";
      htTextBoxLinker.Text = "";
      htTextBoxLinkInfo.Text = "";
      htTextBoxRemark.Text = "";

      if (m_WinStatus == WinStatus.New)
      {
        this.SetFrmImageTitle("添加分店", null);
        // Generated once per load, so the SysID written by the INSERT, the one used in the
        // ShowIndex update and the one stored in m_drData are the same value.
        m_strNewSysID = Guid.NewGuid().ToString().ToUpper();

        // Focus only takes effect on a visible control, so the form is shown before the name box
        // is focused.
        this.Show();
        htTextBoxShowName.Focus();
      }
      else if (m_WinStatus == WinStatus.Modify)
      {
        this.SetFrmImageTitle("修改分店", null);
        // With no row supplied the boxes stay empty, yet SaveData in Modify mode still reads
        // m_drData["SysID"], so callers must set the row.
        if (m_drData != null)
        {
          // Convert.ToString turns a DBNull column into an empty string, so null database values
          // show as blank boxes.
          htTextBoxShowName.Text = Convert.ToString(m_drData["ShopName"]);
          htTextBoxRecordPreFix.Text = Convert.ToString(m_drData["RecordPreFix"]);
          htTextBoxAddress.Text = Convert.ToString(m_drData["Address"]);
          htTextBoxLinker.Text = Convert.ToString(m_drData["Linker"]);
          htTextBoxLinkInfo.Text = Convert.ToString(m_drData["LinkInfo"]);
          htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
        }
        this.Show();
        htTextBoxShowName.Focus();
      }
    }

    /// <summary>
    /// 保存数据
    /// </summary>
    public bool SaveData()
    {
      string strCmdText = "";
      string strErr = "", strLog = "";

      // Clears any earlier message before validation starts.
      this.WriteMsg("", false);

      // Only the name is required, and a name made only of spaces counts as empty because of Trim.
      if (htTextBoxShowName.Text.Trim() == "")
      {
        strErr = "分店名称不能为空！";
        this.WriteMsg(strErr, false);
        return false;
      }

      if (m_WinStatus == WinStatus.New)
      {
        //新增记录SQL
        strCmdText = "Insert Into Mng_Shop(" + " SysID " + ",ShopName " + ",RecordPreFix " + ",Address " + ",Linker " + ",LinkInfo "
                     + ",Part " + ",CreateBy " + ",CreateDay " + ",ModifyBy " + ",ModifyDay " + ",Remark " + ",RowStatus " + ",RowUDTime "
                     + ") Values (" + "'" + SqlStr(m_strNewSysID) + "' " + ",'" + SqlStr(htTextBoxShowName.Text.Trim()) + "' "
                     + ",'" + SqlStr(htTextBoxRecordPreFix.Text.Trim()) + "' " + ",'" + SqlStr(htTextBoxAddress.Text.Trim()) + "' "
                     + ",'" + SqlStr(htTextBoxLinker.Text.Trim()) + "' "
                     + ",'" + SqlStr(htTextBoxLinkInfo.Text.Trim()) + "' "
                     + ",'" + SqlStr(HTGlobalInfo.gsPartSysID) + "' "
                     + ",'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' " + ",getdate() "
                     + ",'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' " + ",getdate() "
                     + ",'" + SqlStr(htTextBoxRemark.Text.Trim()) + "' " + "," + Convert.ToInt32(HTRowStatus.Actived).ToString() + ",getdate() "
                     + ") ";

        // The second part of the batch counts the active rows of the current Part after the insert
        // and stores count minus one as ShowIndex, which puts the new shop last: with 3 active
        // shops already, the count becomes 4 and ShowIndex becomes 3.
        strCmdText += " Declare @RecordCount Int "
                      + " Select @RecordCount = Count(*) From Mng_Shop "
                      + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString() + " And Part = '" + SqlStr(HTGlobalInfo.gsPartSysID) + "' "
                      + " Update Mng_Shop Set ShowIndex = @RecordCount - 1 Where SysID = '" + SqlStr(m_strNewSysID) + "' ";

        //更新内存记录
        m_drData["SysID"] = m_strNewSysID;
        m_drData["ShopName"] = htTextBoxShowName.Text.Trim();
        m_drData["RecordPreFix"] = htTextBoxRecordPreFix.Text.Trim();
        m_drData["Address"] = htTextBoxAddress.Text.Trim();
        m_drData["Linker"] = htTextBoxLinker.Text.Trim();
        m_drData["LinkInfo"] = htTextBoxLinkInfo.Text.Trim();

        // Read before the row is added, so it equals the number of rows already in m_dtData; with
        // those same 3 rows that gives 3, the value the SQL writes.
        m_drData["ShowIndex"] = m_dtData.Rows.Count;
        m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
        m_drData["CreateDay"] = System.DateTime.Now;
        m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
        m_drData["ModifyDay"] = System.DateTime.Now;
        m_drData["Remark"] = htTextBoxRemark.Text.Trim();

        // m_drData must be a new row that is not yet in any table, otherwise Rows.Add throws; once
        // added, it is a pending change that RejectChanges or AcceptChanges resolves below.
        m_drData.Table.Rows.Add(m_drData);

        //写操作日志
        strLog = "新增分店[" + htTextBoxShowName.Text.Trim() + "]成功 ★公司分店-■分店信息";
      }
      else if (m_WinStatus == WinStatus.Modify)
      {
        //修改记录SQL
        strCmdText = "Update Mng_Shop Set "

                     + "ShopName = '" + SqlStr(htTextBoxShowName.Text.Trim()) + "' "
                     + ",RecordPreFix = '" + SqlStr(htTextBoxRecordPreFix.Text.Trim()) + "' "
                     + ",Address = '" + SqlStr(htTextBoxAddress.Text.Trim()) + "' "
                     + ",Linker = '" + SqlStr(htTextBoxLinker.Text.Trim()) + "' "
                     + ",LinkInfo = '" + SqlStr(htTextBoxLinkInfo.Text.Trim()) + "' "

                     + ",ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                     + ",ModifyDay = getdate()"

                     + ",Remark = '" + SqlStr(htTextBoxRemark.Text.Trim()) + "' "
                     + ",RowUDTime = getdate() "

                     + "Where SysID = '" + SqlStr(Convert.ToString(m_drData["SysID"])) + "' ";

        //更新内存记录
        m_drData["ShopName"] = htTextBoxShowName.Text.Trim();
        m_drData["RecordPreFix"] = htTextBoxRecordPreFix.Text.Trim();
        m_drData["Address"] = htTextBoxAddress.Text.Trim();
        m_drData["Linker"] = htTextBoxLinker.Text.Trim();
        m_drData["LinkInfo"] = htTextBoxLinkInfo.Text.Trim();

        m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
        m_drData["ModifyDay"] = System.DateTime.Now;
        m_drData["Remark"] = htTextBoxRemark.Text.Trim();

        //写操作日志
        strLog = "修改分店[" + htTextBoxShowName.Text.Trim() + "]成功 ★公司分店-■分店信息";

        //修改门店名称
        if (HTGlobalInfo.gsShopSysID == Convert.ToString(m_drData["SysID"]))
        {
          HTGlobalInfo.gsShopName = htTextBoxShowName.Text;
        }
      }

      // Memory was updated before the SQL runs, so on failure RejectChanges on the whole table
      // restores it, removing the added row in New mode and restoring the old field values in
      // Modify mode, along with any other unaccepted change in that table.
      if (!HTDataInfo.ExecCmdBySQL(strCmdText, ref strErr, true))
      {
        this.WriteMsg(strErr, true);
        m_drData.Table.RejectChanges();
        return false;
      }
      else
      {
        // AcceptChanges makes the edited values the row's new original values, so a later
        // RejectChanges will not undo them.
        m_drData.Table.AcceptChanges();
      }

      // Reached only after the SQL succeeded; failed saves return before anything is logged.
      PelraRiaData.WriteOprtLog(strLog, Convert.ToInt32(HTLogType.Oprt));

      return true;
    }

    /// <summary>
    /// 窗体加载
    /// </summary>
    private void HTFrmMngPart31_Load(object sender, EventArgs e)
    {
      InitWin();
    }

    /// <summary>
    /// 保存按钮
    /// </summary>
    private void htButtonNormalSave_Click(object sender, EventArgs e)
    {
      // The form closes only when SaveData returns true; on failure it stays open with the message
      // already shown.
      if (SaveData())
      {
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }
  }
}
