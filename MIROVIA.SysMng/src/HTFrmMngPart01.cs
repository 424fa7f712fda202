/*
 * Shows one row of the Mng_Part table in six text boxes and writes edits back to it. The row is
 * picked by the global part id and must have normal row status. The constructor builds the
 * controls, fills defaults, then OpenWin logs entry, checks the save permission and calls
 * QueryData. Saving runs one UPDATE, and on success sets the global part name, logs the save and
 * sends an update notice. RefreshWin reloads the fields through QueryData.
 */
using System;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Data;
using MIROVIA.Controls;
 
namespace MIROVIA.SysMng
{
    public partial class HTFrmMngPart01 : HTBaseWin03
    {
        /// <summary>
        /// 构 造 器
        /// </summary>
        public HTFrmMngPart01()
        {
            // InitializeComponent must run first because InitWin and OpenWin both use the designer
            // controls; InitWin's defaults stay visible only when QueryData returns before filling
            // the boxes.
            InitializeComponent();
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //INIT
             htTextBoxPartName.Text = "我的公司";

            htTextBoxLinker.Text = "";

            htTextBoxLinkInfo.Text = "";

            htTextBoxAddress.Text = "";

            htTextBoxPreFix.Text = "MIROVIA";

            htTextBoxRemark.Text = "";

        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //Write Oprt Log
            PelraRiaData.WriteOprtLog("进入窗口 ★公司分店-■公司信息", Convert.ToInt32(HTLogType.Part));
            //检查权限
            if (!PelraRiaData.CheckOprtFun("HTFrmMngPart01_Save", false))
            {
                // Without the save permission the record is still loaded and shown; only saving is
                // blocked.
                htButtonNormalSave.Enabled = false;
            }
            QueryData();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string msInfo = "";

            // Only the first returned row is used below.
            DataTable dt = HTDataInfo.GetDataBySQL("Select SysID ,PartName ,Linker ,LinkInfo ,Address ,RecordPreFix ,Remark "
                + " From Mng_Part " 
                + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " And SysID = '" +  HTGlobalInfo.gsPartSysID+ "' "
                , ref msInfo);
            // A null table means the query failed; msInfo, filled by reference, carries the
            // message shown.
            if (dt == null)
            {
                WriteMsg(msInfo, true);
                htButtonNormalSave.Enabled = false;
                return;
            }
            // With no matching row there is nothing to update, so saving is turned off as well.
            if (dt.Rows.Count == 0)
            {
                msInfo = "系统没有初始化！";
                WriteMsg(msInfo, true);
                htButtonNormalSave.Enabled = false;
                return;
            }
            // Convert.ToString turns a DBNull column into an empty string, so null columns show as
            // blank boxes.
            htTextBoxPartName.Text = Convert.ToString(dt.Rows[0]["PartName"]);

            htTextBoxLinker.Text = Convert.ToString(dt.Rows[0]["Linker"]);

            htTextBoxLinkInfo.Text = Convert.ToString(dt.Rows[0]["LinkInfo"]);

            htTextBoxAddress.Text = Convert.ToString(dt.Rows[0]["Address"]);

            htTextBoxPreFix.Text = Convert.ToString(dt.Rows[0]["RecordPreFix"]);

            htTextBoxRemark.Text = Convert.ToString(dt.Rows[0]["Remark"]);
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            string msInfo = "";

            // Each value has single quotes doubled, so O'Neil is written as O''Neil inside the
            // literal; every field except PartName is also trimmed.
            if (!HTDataInfo.ExecCmdBySQL("Update Mng_Part Set " 
                + " PartName = '" + htTextBoxPartName.Text.Replace("'", "''") + "' "
                + " ,Linker = '" + htTextBoxLinker.Text  .Trim().Replace("'", "''")+ "' "
                + " ,LinkInfo = '" +  htTextBoxLinkInfo.Text .Trim().Replace("'", "''")+ "' "
                + " ,Address = '" + htTextBoxAddress.Text  .Trim().Replace("'", "''")+ "' "
                + " ,RecordPreFix = '" +  htTextBoxPreFix.Text.Trim().Replace("'", "''") + "' "
                + " ,Remark = '" +  htTextBoxRemark.Text .Trim().Replace("'", "''")+ "' "
                + " ,ModifyBy = '" + HTGlobalInfo.gsOprtNoName + "' "
                + " ,ModifyDay = getdate() "
                + " ,RowUDTime = getdate() "
                + " Where SysID = '" + HTGlobalInfo.gsPartSysID+ "' "
            , ref msInfo, true))
            {
                WriteMsg(msInfo, true);
                return;
            }
            //Set GlobalWord
             HTGlobalInfo.gsPartName =  htTextBoxPartName.Text;
            // Reached only after the update succeeds; the global part name above keeps the
            // untrimmed text, while the notice below sends the trimmed one.
            msInfo = "保存成功！";
            WriteMsg(msInfo, false);
            //[Write OprtLog]
            PelraRiaData.WriteOprtLog("保存公司信息成功 ★公司分店-■公司信息", Convert.ToInt32(HTLogType.Part));

            //推送刷新信息
            this.NoticeTo(Convert.ToInt32(HTUpdateCode.Part),  htTextBoxPartName.Text .Trim(), null);

        }
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            // Reloads the fields after the base refresh.
            QueryData();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The button may be disabled by OpenWin or QueryData, so this runs only with the
            // permission and a loaded record.
            SaveData();
        }
    }
}
