/*
 * Shows the shop this computer is registered to and lets a permitted operator register it to
 * another shop. The constructor runs InitializeComponent, then OpenWin, which logs entry, disables
 * the change button when the operator lacks the "HTFrmMngPart05_ChgShop" function, and calls
 * QueryData to load the shops this operator may choose into m_dtData. The change button hands that
 * table to an HTFrmMngPart51 dialog. On OK, the chosen shop is saved to Mng_ShopComputer for this
 * computer, then copied into the global shop fields and the label. RefreshWin and the RefreshWin
 * update code rerun QueryData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 公司分店 -> 本机注册分店
    /// </summary>
    public partial class HTFrmMngPart05 : MIROVIA.Controls.HTBaseWin03
    {
        #region ========== 变量定义 ==========
        
        /// <summary>
        /// Rows of SysID, ShopName and ShowIndex from the last successful QueryData. It stays null
        /// if the first query fails, and a later failed query leaves the previous table in place.
        /// </summary>
        private DataTable m_dtData = null;

        #endregion

        #region ========== 构造函数 ==========

        public HTFrmMngPart05()
        {
            InitializeComponent();
            // InitializeComponent must run before OpenWin, because OpenWin and QueryData touch
            // htButtonNormalChgShop and htLabelShop.
            InitWin();
            OpenWin();
        }

        #endregion

        #region ========== 初始化和打开窗口 ==========

        private void InitWin()
        {
            
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★公司分店-■本机注册分店", Convert.ToInt32(HTLogType.GoInWin));

            //权限控制
            if (!PelraRiaData.CheckOprtFun("HTFrmMngPart05_ChgShop", false)) { this.htButtonNormalChgShop.Enabled = false; }

            QueryData();
        }

        #endregion

        #region ========== 查询 ==========

        private void QueryData()
        {
            // Clears any earlier message so an old error does not stay on screen after a
            // successful query.
            base.WriteMsg("");
            string strSQLCmd = "";
            string strErr = "";

            #region ---------- 获取数据，并显示 ----------

            //获取数据
            strSQLCmd = @"Select SysID
                            ,ShopName
                            ,ShowIndex 
                           From Mng_Shop
                           Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + @"
                           And Part = '" + SqlText(HTGlobalInfo.gsPartSysID) + "' ";
                        
            //视图控制
            if (!HTGlobalInfo.gbIsSuperOprt)
            {
                // Non-super operators see a shop only if it is not flagged WinProject/IsAllOprt =
                // 'N' in Mng_Param, or if Mng_ShopOprt assigns it to them. For example, a flagged
                // shop not assigned to the operator is dropped, while an unflagged shop is kept.
                strSQLCmd += @" And SysID in (
                                     Select SysID From Mng_Shop 
                                     Where SysID Not In (
                                         Select ParamItem From Mng_Param 
                                         Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + @"
                                         And ParamClass = '" + Convert.ToString(HTParamClass.WinProject) + @"' 
                                         And ParamKey = 'IsAllOprt'
                                         And ParamValue = 'N' 
                                     )
                                     Union 
                                     Select Shop From Mng_ShopOprt 
                                     Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + @"
                                     And Oprt = '" + SqlText(HTGlobalInfo.gsOprtSysID) + @"' 
                                 ) ";
            }

            // ShowIndex sets the order in which the selection dialog receives the shops.
            strSQLCmd += " Order By ShowIndex ";

            // A null result means the query failed and strErr holds the message. The return then
            // leaves m_dtData and the label as they were.
            DataTable dtTmp = HTDataInfo.GetDataBySQL(strSQLCmd, ref strErr);
            //错误提示
            if (dtTmp == null)
            {
                base.WriteMsg(strErr, true);
                return;
            }
            this.m_dtData = dtTmp;

            // The label shows the global current shop name, not a value from the query.
            this.htLabelShop.Text = HTGlobalInfo.gsShopName; //当前分店

            #endregion
        }

        #endregion

        #region ========== 公共方法 ==========

        /// <summary>
        /// 改变注册分店
        /// </summary>
        private void ChgShop()
        {
            // The dialog lists the shops already filtered by QueryData, so an operator can only
            // pick a shop they are allowed to see.
            HTFrmMngPart51 frmTmp = new HTFrmMngPart51();
            frmTmp.m_dtData = this.m_dtData;
            if (frmTmp.ShowDialog() == DialogResult.OK)
            {
                // Runs only when the dialog returns OK, passing the selected SysID and display
                // name.
                this.ChgShop(frmTmp.m_strSelectValue, frmTmp.m_strSelectText);            
            }
        }
        /// <summary>
        /// 改变注册分店 -> 执行
        /// </summary>
        /// <param name="strShopSysID"></param>
        /// <param name="strShopName"></param>
        private void ChgShop(string strShopSysID, string strShopName)
        {
            base.WriteMsg("");
            string strSQLCmd = "";
            string strErr = "";

            // This string is stored as Mng_ShopComputer.Computer and identifies the row for this
            // machine.
            string strIP = HTComputerInfo.GetNetInfo();
            #region ---------- 改变注册分店 ----------
            // One batch either updates or inserts. If a normal-status row exists for this
            // computer, its Shop and modify fields are updated and Part is left alone. Otherwise a
            // new row is inserted with newid(), the current Part, and the operator as both creator
            // and modifier.
            strSQLCmd = @" IF Exists(Select * From Mng_ShopComputer 
                            Where Computer = '" + SqlText(strIP) + @"' 
                            And RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + @" ) 
                            Update Mng_ShopComputer
                            Set  Shop = '" + SqlText(strShopSysID) + @"'
                            ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + @"'
                            ,ModifyDay = getdate()
                            ,RowUDTime = getdate()
                            Where Computer = '" + SqlText(strIP) + @"'
                            And RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + @"
                        Else 
                            Insert Into Mng_ShopComputer(
                                SysID
                                ,Computer
                                ,Shop  
                                ,Part
                                ,CreateBy
                                ,CreateDay
                                ,ModifyBy
                                ,ModifyDay
                                ,RowStatus
                                ,RowUDTime
                            ) Values(
                                newid()
                                ,'" + SqlText(strIP) + @"'
                                ,'" + SqlText(strShopSysID) + @"'
                                ,'" + SqlText(HTGlobalInfo.gsPartSysID) + @"'
                                ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + @"'
                                , getdate()
                                ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + @"'
                                , getdate()
                                , " + Convert.ToInt32(HTRowStatus.Normal) + @"
                                ,getdate()
                            ) "; 

            if (!HTDataInfo.ExecCmdBySQL(strSQLCmd, ref strErr, true))
            {
                // On failure the globals and the label keep the old shop.
                base.WriteMsg(strErr, true);
                return;
            }

            // The globals are set only after the database write succeeds, so the rest of the
            // program and the saved record agree on the shop.
            HTGlobalInfo.gsShopSysID = strShopSysID;
            HTGlobalInfo.gsShopName = strShopName;
            this.htLabelShop.Text = strShopName;

            #endregion
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(string strValue)
        {
            // Doubles each single quote so the value stays inside its SQL string literal, for
            // example O'Neil becomes O''Neil. A null value becomes an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        #endregion

        #region ========== 覆盖基类方法 ==========

        public override void RefreshWin()
        {
            base.RefreshWin();
            // Reloads the shop list and the label after the base refresh.
            this.QueryData();
        }
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base class handles the code first, and only the RefreshWin code triggers a
            // reload here.
            base.UpdateData(nCode, objValue, sender);

            //接收通用的[刷新窗口]命令
            if (nCode == Convert.ToInt32(HTUpdateCode.RefreshWin))
            {
                this.RefreshWin();
            }
        }

        #endregion

        #region ========== 工具栏按钮 ==========
        
        /// <summary>
        /// 改变注册分店
        /// </summary>
        private void htButtonNormalChgShop_Click(object sender, EventArgs e)
        {
            // This is reachable only when OpenWin left the button enabled, that is, when the
            // operator has the change function.
            this.ChgShop();
        }
        #endregion
    }
}
