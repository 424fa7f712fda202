/*
 * Dialog that either adds a new goods type or edits an existing one, depending on m_WinStatus,
 * which the caller sets together with m_dtData and m_drData before the form loads. On load,
 * InitWin clears both text boxes and sets the title. In Add mode it then generates the new ID; in
 * Update mode it copies the row's name and remark into the boxes. Clicking save runs SaveData,
 * which builds one SQL batch, writes the same values into m_drData, executes the batch, and then
 * commits or rolls back the in-memory table. The dialog closes with OK only when the save
 * succeeds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 添加商品类型
    /// </summary>
    public class HTFrmSLGoods21 : HTBaseWinShow01
    {

        /// <summary>
        /// InitWin reads this on Load, so it must be set before the form is shown.
        /// </summary>
        public WinStatus m_WinStatus = WinStatus.Add; // 窗口状态	
        /// <summary>
        /// In Add mode the new row's local ShowIndex is this table's row count, taken before the
        /// new row is appended.
        /// </summary>
        public DataTable m_dtData; // 表格数据
        /// <summary>
        /// In Add mode this must be a detached row of its table, because SaveData appends it with
        /// Table.Rows.Add. In Update mode it is the existing row whose SysID selects the record to
        /// update. SaveData writes into it without a null check.
        /// </summary>
        public DataRow m_drData;  // 行数据
        /// <summary>
        /// Upper-case GUID, used as the inserted SysID and in the ShowIndex update that follows the
        /// insert.
        /// </summary>
        public string m_strNewSysID = ""; // 新增对象的ID

        #region 窗口


        public HTFrmSLGoods21()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }


        #region 初始化

        private void InitWin()
        {
            htTextBoxGoodsTypeName.Text = "";
            htTextBoxRemark.Text = ""; // 备注


            if (m_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle("添加商品类型");

                // The ID is generated at load, not at save, so repeated failed save attempts reuse
                // the same ID.
                m_strNewSysID = Guid.NewGuid().ToString().ToUpper();

                this.Show();
                htTextBoxGoodsTypeName.Focus();

            }
            else if (m_WinStatus == WinStatus.Update)
            {
                this.SetFrmImageTitle("修改商品类型");

                // This null check only guards the display; SaveData still needs the row.
                if (m_drData != null)
                {
                    htTextBoxGoodsTypeName.Text = Convert.ToString(m_drData["GoodsTypeName"]);
                    htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
                }

                this.Show();
                htTextBoxGoodsTypeName.Focus();
            }
        }

        #endregion

        #endregion

        #region 保存表数据

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            string strSql = "";
            string strErr = "";
            string sLogText = "";

            WriteMsg("", false);

            // Whitespace-only names count as empty. The name and remark are trimmed the same way
            // for the SQL and for the in-memory row.
            if (htTextBoxGoodsTypeName.Text.Trim() == "")
            {
                strErr = "商品类型名称不能为空！";
                WriteMsg(strErr, false);
                return false;
            }

            if (m_WinStatus == WinStatus.Add)
            {
                #region 新增

                //insert

                strSql = "Insert Into SL_GoodsType( SysID ,GoodsTypeName " +
                                " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay " +
                                " ,Remark ,RowStatus ,RowUDTime " +
                                " ) Values (" +
                                " '" + m_strNewSysID + "' " + // SysID
                                " ,'" + SqlText(htTextBoxGoodsTypeName.Text.Trim()) + "' " + // GoodsTypeName
                                " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " + // CreateBy
                                " , getdate() " + // CreateDay
                                " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " + // ModifyBy
                                " , getdate() " + // ModifyDay
                                " ,'" + SqlText(htTextBoxRemark.Text.Trim()) + "' " + // Remark
                                " , " + Convert.ToInt32(HTRowStatus.Normal).ToString() + " " + // RowStatus
                                " ,getdate() " + // RowUDTime
                                " ) ";
                //update showindex
                strSql = strSql + " Declare @RecordCount Int " +
                                    " Select @RecordCount = Count(*) From SL_GoodsType " +
                                    " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() + " " +
                                    " Update SL_GoodsType Set ShowIndex = @RecordCount - 1 " +
                                    " Where SysID = '" + m_strNewSysID + "' ";

                

                m_drData["SysID"] = m_strNewSysID;
                m_drData["GoodsTypeName"] = htTextBoxGoodsTypeName.Text.Trim();
                // The local value is the row count before the Add below. The database stores the
                // count of normal rows after the insert, minus one. These agree when m_dtData
                // holds exactly the normal rows: with 3 such rows, both give 3 (4 - 1 on the
                // server).
                m_drData["ShowIndex"] = m_dtData.Rows.Count;
                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName; // 创建人
                // These local timestamps come from the client clock, while the database columns
                // use the server's getdate(), so the two can differ slightly.
                m_drData["CreateDay"] = DateTime.Now; // 创建时间
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName; // 行更新人
                m_drData["ModifyDay"] = DateTime.Now; // 行更新时间
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                // The row is appended before the SQL runs, so a failed execution must remove it
                // again through RejectChanges below.
                m_drData.Table.Rows.Add(m_drData);


                sLogText = "新增商品类型[" + htTextBoxGoodsTypeName.Text.Trim() + "]成功" +
                         " ★" + "商品管理" + "-■" + "商品类型";


                #endregion
            }
            else if (m_WinStatus == WinStatus.Update)
            {
                #region 修改

                //update

                strSql = "Update SL_GoodsType Set GoodsTypeName = '" + SqlText(htTextBoxGoodsTypeName.Text.Trim()) + "' " +
                        " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " + // ModifyBy
                        " , ModifyDay = getdate() " + // ModifyDay
                        " , Remark = '" + SqlText(htTextBoxRemark.Text.Trim()) + "' " + // Remark
                        " ,RowUDTime = getdate() " +
                        " Where SysID = '" + SqlText(Convert.ToString(m_drData["SysID"])) + "' ";


                // Update mode changes only the name, modifier, modification time and remark. SysID
                // and ShowIndex stay as they are.
                m_drData["GoodsTypeName"] = htTextBoxGoodsTypeName.Text.Trim();
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName; // 行更新人
                m_drData["ModifyDay"] = DateTime.Now; // 行更新时间
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();


                sLogText = "修改商品类型[" + htTextBoxGoodsTypeName.Text.Trim() + "]成功" +
                         " ★" + "商品管理" + "-■" + "商品类型";

                #endregion
            }

            if (HTDataInfo.ExecCmdBySQL(strSql, ref strErr, true) == false)
            {
                WriteMsg(strErr, true);
                // RejectChanges reverts every pending change in the whole table, not just this
                // row. In Add mode it removes the appended row; in Update mode it restores the old
                // values.
                m_drData.Table.RejectChanges();
                return false;
            }

            // This marks the changes as accepted, so a later RejectChanges on the table will not
            // undo this save.
            m_drData.Table.AcceptChanges();

            // The operation log is written only after the SQL has executed successfully.
            PelraRiaData.WriteOprtLog(sLogText, Convert.ToInt32(HTLogType.InstSet));

            return true;
        }

        // SQL 字符串转义
        private static string SqlText(string strValue)
        {
            // Doubles single quotes so the value can sit inside the quoted SQL literals built
            // above. A null value becomes an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        #endregion

        //窗口显示事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();

        }
        //确认按钮事件
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // If the save fails, the dialog stays open with the message SaveData wrote, so the
            // user can correct the input and retry.
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #region 设计器

        private System.ComponentModel.IContainer components;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxGoodsTypeName;
        private HTLabel htLabel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the single-line name box (tab 16) sits above the multiline remark box
        /// (tab 18), each with its label to the left.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRemark = new HTTextBox();
            this.htLabel6 = new HTLabel();
            this.htTextBoxGoodsTypeName = new HTTextBox();
            this.htLabel2 = new HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new Font("宋体", 15F);
            this.htTextBoxRemark.Location = new Point(303, 218);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new Size(327, 90);
            this.htTextBoxRemark.TabIndex = 18;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new Font("宋体", 15F);
            this.htLabel6.Location = new Point(241, 223);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(49, 20);
            this.htLabel6.TabIndex = 17;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxGoodsTypeName
            // 
            this.htTextBoxGoodsTypeName.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxGoodsTypeName.Font = new Font("宋体", 15F);
            this.htTextBoxGoodsTypeName.Location = new Point(303, 144);
            this.htTextBoxGoodsTypeName.Name = "htTextBoxGoodsTypeName";
            this.htTextBoxGoodsTypeName.Size = new Size(327, 30);
            this.htTextBoxGoodsTypeName.TabIndex = 16;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new Font("宋体", 15F);
            this.htLabel2.Location = new Point(161, 149);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(129, 20);
            this.htLabel2.TabIndex = 15;
            this.htLabel2.Text = "商品类型名称";
            // 
            // HTFrmSLGoods21
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(905, 512);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxGoodsTypeName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmSLGoods11";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxGoodsTypeName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
