/*
 * Provides static helpers for the application's shared database chores: operator sign-in and
 * session checks, permission checks, password changes, parameters in Mng_Param, stored images and
 * three kinds of log rows. Each helper builds SQL text, runs caller-supplied and global string
 * values through SqlStr, and hands the text to HTDataInfo's query, command or image calls.
 * CheckLogin fills the session fields in HTGlobalInfo. CheckOprt, CheckOprtFun, ChgOprtPWD and the
 * log writers then read those fields, so they rely on a successful sign-in first. Most methods
 * report failure through their return value, with the reason left in the ref strMsg.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.Global
{
    /// <summary>
    /// 通用函数数据管理类
    /// </summary>
    public static class PelraRiaData
    {

        /// <summary>
        /// 根据类型和门店获得一个带锁的不重复的单据号
        /// 异常：返回 “”
        /// </summary>
		/// <param name="nRecordType">记录类型</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串''</param>
		/// <returns>返回单据号。操作错误返回：空字符串 操作成功：单据号</returns>
        public static string GetRecordNo(int nRecordType, ref string strMsg)
        {
            // Runs the stored procedure with the record type and the current shop's ID from
            // HTGlobalInfo.gsShopSysID, and takes the number from the first cell of the result.
            // With nRecordType 3 and shop ID "S01", the text sent is: Exec up_HTGLGetRecordNo 3
            // ,'S01'.
            DataTable dtTable = HTDataInfo.GetDataBySQL("Exec up_HTGLGetRecordNo " + nRecordType + " ,'" + SqlStr(HTGlobalInfo.gsShopSysID) + "' ", ref strMsg);
            // A null table means the query call itself failed. strMsg keeps whatever that call
            // wrote, and the caller gets "".
            if (dtTable == null)
                return "";
            // An empty result and a DBNull first cell both count as failure and get a fixed
            // message, so callers can test the returned number against "" alone.
            if (dtTable.Rows.Count == 0 || dtTable.Rows[0][0] == DBNull.Value)
            {
                strMsg = "无法获取单据号，请联系供应商！";
                return "";
            }
            return Convert.ToString(dtTable.Rows[0][0]);
        }

        /// <summary>
        /// 用户登录
        /// 异常：返回 0
        /// </summary>
        /// <param name="strOprtNo">操作员编号</param>
		/// <param name="strOprtPWD">操作员密码</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：登录成功信息</param>
        /// <returns>返回操作员登录次数标识。大于0登录成功：登录次数  0登录失败 </returns>
        public static int CheckLogin(string strOprtNo ,string strOprtPWD ,ref string strMsg)
        {
            // Reads the server time (getdate) in the same query, so the start and end day checks
            // and the LastLoginTime stamp all use database time rather than the client clock. Only
            // rows with normal RowStatus match, and when several match only the first row is used.
            DataTable dtOprt = HTDataInfo.GetDataBySQL(
                "Select getdate() As CurrDate "
                + ",SysID "
                + ",OprtName "
                + ",OprtPWD "
                + ",IsOwner "
                + ",IsSuper "
                + ",IsActive "
                + ",StartDay "
                + ",EndDay " 
                + " From Mng_Oprt "
                + " Where RowStatus = " + (int)HTRowStatus.rsNormal
                + " And OprtNo = '" + SqlStr(strOprtNo) + "' "
                , ref strMsg);
            // A failed query and an unknown operator number give the same "user does not exist"
            // message, which replaces any error text left by the query call.
            if (dtOprt == null || dtOprt.Rows.Count == 0)
            {
                strMsg = "此用户不存在！";
                return 0;
            }

            DataRow drOprt = dtOprt.Rows[0];
            // Compares the stored OprtPWD text with strOprtPWD by exact, case-sensitive string
            // equality. The caller must therefore pass the password in the same form in which it
            // is stored in the column.
            if (Convert.ToString(drOprt["OprtPWD"]) != strOprtPWD)
            {
                strMsg = "登录密码错误！";
                return 0;
            }
            
            // Only the exact value "N" blocks sign-in. Any other value, including a NULL that
            // Convert.ToString turns into "", lets the operator through.
            if (Convert.ToString(drOprt["IsActive"]) == "N")
            {
                strMsg = "此用户已禁用！";
                return 0;
            }
            DateTime dtCurrDate = Convert.ToDateTime(drOprt["CurrDate"]);
            // A row whose StartDay lies in the future is refused, and so is a row whose EndDay is
            // already past. A NULL in either column is read as DateTime.MinValue: a NULL
            // StartDay never blocks sign-in, while a NULL EndDay always does.
            if ((drOprt["StartDay"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(drOprt["StartDay"])) > dtCurrDate)
            {
                strMsg = "此用户尚未启用！";
                return 0;
            }
            if ((drOprt["EndDay"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(drOprt["EndDay"])) < dtCurrDate)
            {
                strMsg = "此用户已失效！";
                return 0;
            }

            // Random.Next excludes its upper bound, so the login number lies between 1000 and
            // 9998. It becomes the return value, the session marker in HTGlobalInfo.gnOprtNum, and
            // LastLoginNum in the database, which CheckOprt compares later.
            Random myRandom = new Random();
            int nLoginNum = myRandom.Next(1000, 9999);
            // The database stamp must succeed before any session field is set. On failure the
            // method returns 0 with strMsg from ExecCmdBySQL, and HTGlobalInfo is left as it was.
            if (!HTDataInfo.ExecCmdBySQL(
                "Update Mng_Oprt Set LastLoginTime = '" + dtCurrDate.ToString("yyyy-MM-dd HH:mm:ss") + "' "
                + " ,LastLoginNum = " + nLoginNum
                + " ,LastLoginComputer = '" + SqlStr(HTGlobalInfo.gsComputer) + "' "
                + " ,LastLoginIP = '" + SqlStr(HTGlobalInfo.gsComputerIP) + "' "
                + " Where OprtNo = '" + SqlStr(strOprtNo) + "' "
                , ref strMsg, true))
                return 0;

            // From here the session lives in HTGlobalInfo. gsOprtNoName joins the name and the
            // number, so name "Admin" with number "001" gives "Admin[001]", and later writes use
            // that text for ModifyBy and CreateBy.
            HTGlobalInfo.gsOprtSysID = Convert.ToString(drOprt["SysID"]);
            HTGlobalInfo.gsOprtNo = strOprtNo;
            HTGlobalInfo.gsOprtName = Convert.ToString(drOprt["OprtName"]);
            HTGlobalInfo.gsOprtNoName = HTGlobalInfo.gsOprtName + "[" + HTGlobalInfo.gsOprtNo + "]";
            HTGlobalInfo.gnOprtNum = nLoginNum;
            HTGlobalInfo.gbIsOwnerOprt = (Convert.ToString(drOprt["IsOwner"]) == "Y");
            HTGlobalInfo.gbIsSuperOprt = (Convert.ToString(drOprt["IsSuper"]) == "Y");

            // An operator without the IsSuper flag still becomes super when linked to any active
            // role whose IsSuper is 'Y'. The rows in both Mng_Role and Mng_RoleOprt must have
            // normal RowStatus for the count to include them.
            if (!HTGlobalInfo.gbIsSuperOprt)
            {
                DataTable dtRole = HTDataInfo.GetDataBySQL("Select Count(*) As RecordCount "
                                            + " From Mng_Role "
                                            + " ,Mng_RoleOprt "
                                            + " Where Mng_RoleOprt.Role = Mng_Role.SysID "
                                            + " And Mng_RoleOprt.RowStatus = " + (int)HTRowStatus.rsNormal
                                            + " And Mng_Role.RowStatus = " + (int)HTRowStatus.rsNormal
                                            + " And Mng_RoleOprt.Oprt = '" + SqlStr(HTGlobalInfo.gsOprtSysID) + "' "
                                            + " And Mng_Role.IsSuper = 'Y' "
                                            , ref strMsg);
                // A failed or empty role query leaves the flag false and does not stop sign-in.
                // Any error text it put in strMsg is replaced at the end when sign-in succeeds.
                if (dtRole != null && dtRole.Rows.Count > 0 && Convert.ToInt32(dtRole.Rows[0][0]) > 0)
                {
                    HTGlobalInfo.gbIsSuperOprt = true;
                }
            }

            // The log is written after the session fields are set, so the row carries the new
            // operator's SysID and name. If the write fails, the method returns 0 even though the
            // database stamp and the fields above have already been set.
            if (!WriteOprtLog("成功登录", (int)HTLogType.ltProgram, ref strMsg))
                return 0;

            // On success strMsg holds the operator's name rather than an empty string. The return
            // value is at least 1000, so any nonzero result means sign-in succeeded.
            strMsg = Convert.ToString(drOprt["OprtName"]);
            return nLoginNum;
        }
        /// <summary>
        /// 检查当前操作员是否仍在本机登录
        /// 异常：返回 0
        /// </summary>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息</param>
        /// <returns>返回检查结果。1：正常  0：失败  -1：已从其它地方登录</returns>
        public static int CheckOprt(ref string strMsg)
        {
            // Looks the operator up by HTGlobalInfo.gsOprtNo, which CheckLogin sets. A row whose
            // RowStatus is no longer normal counts as missing.
            DataTable dtOprt = HTDataInfo.GetDataBySQL(
                "Select LastLoginTime "
                + ",LastLoginNum "
                + ",LastLoginComputer "
                + ",LastLoginIP "
                +" From Mng_Oprt "
                + " Where RowStatus = " + (int)HTRowStatus.rsNormal
                + " And OprtNo = '" + SqlStr(HTGlobalInfo.gsOprtNo) + "' "
                , ref strMsg);
            if (dtOprt == null || dtOprt.Rows.Count == 0)
            {
                strMsg = "此用户不存在！";
                return 0;
            }

            DataRow drOprt = dtOprt.Rows[0];
            // This machine still holds the session while LastLoginNum equals the number it stored
            // at sign-in. A later CheckLogin for the same operator elsewhere writes a new random
            // number. For example, 4321 here against 7788 in the database gives -1.
            if (Convert.ToInt32(drOprt["LastLoginNum"]) == HTGlobalInfo.gnOprtNum)
            {
                return 1;
            }

            // Builds the message from the other sign-in's time, computer name and IP, with the
            // address shown as Computer[IP].
            strMsg = "此用户已从其它地方登录！ 登录时间："
                + Convert.ToDateTime(drOprt["LastLoginTime"]).ToString("yyyy-MM-dd HH:mm:ss")
                + " 登录地址：" + Convert.ToString(drOprt["LastLoginComputer"]) + "[" + Convert.ToString(drOprt["LastLoginIP"]) + "]";

            return -1;
        }
        /// <summary>
        /// 检查当前操作员是否可以操作指定功能
        /// </summary>
        /// <param name="strFunNo">功能编号</param>
        /// <param name="bMsg">操作标记 true有提示信息提示，反之则不。默认:false</param>
        /// <returns>返回操作员是否有此功能操作权限的标识。有权限：true  无权限：false</returns>
        public static bool CheckOprtFun(string strFunNo, bool bMsg = false)
        {
            // strMsg is local here, so the reason for a denial reaches the user only through the
            // message box, and only when bMsg is true.
            string strSQL = "";
            string strMsg = "";
            // A super operator needs only an active Nav_Fun row with this function number. Anyone
            // else needs an active chain from operator to role to function through all five
            // tables.
            if (HTGlobalInfo.gbIsSuperOprt)
            {
                strSQL = "Select Count(*) As RecordCount "
                    + " From Nav_Fun "
                    + " Where RowStatus = " + (int)HTRowStatus.rsNormal
                    + " And FunNo = '" + SqlStr(strFunNo) + "' ";
            }
            else
            {
                // Joins the tables through a comma-separated FROM list with equalities in the
                // WHERE clause. An operator who reaches the function through several roles gets a
                // count above 1, but the count is only compared with zero.
                strSQL = "Select Count(*) As RecordCount "
                    + " From Mng_Role "
                    + " ,Mng_RoleOprt "
                    + " ,Mng_RoleFun "
                    + " ,Nav_Fun "
                    + " ,Mng_Oprt "
                    + " Where Mng_RoleOprt.Role = Mng_Role.SysID "
                    + " And Mng_RoleOprt.Oprt = Mng_Oprt.SysID "
                    + " And Mng_RoleFun.Fun = Nav_Fun.SysID "
                    + " And Mng_RoleFun.Role = Mng_Role.SysID "
                    + " And Mng_Role.RowStatus = " + (int)HTRowStatus.rsNormal 
                    + " And Mng_RoleOprt.RowStatus = " + (int)HTRowStatus.rsNormal 
                    + " And Mng_RoleFun.RowStatus = " + (int)HTRowStatus.rsNormal 
                    + " And Nav_Fun.RowStatus = " + (int)HTRowStatus.rsNormal 
                    + " And Mng_Oprt.RowStatus = " + (int)HTRowStatus.rsNormal 
                    + " And Mng_Oprt.OprtNo = '" + SqlStr(HTGlobalInfo.gsOprtNo) + "' "
                    + " And Nav_Fun.FunNo = '" + SqlStr(strFunNo) + "' ";
            }
            DataTable dtFunCount = HTDataInfo.GetDataBySQL(strSQL ,ref strMsg);
            // A failed query denies access and shows the query's own error text when bMsg is true.
            if (dtFunCount == null || dtFunCount.Rows.Count == 0)
            {
                if (bMsg)
                    MessageBox.Show(strMsg ,HTGlobalInfo.gsPrjTitle ,MessageBoxButtons.OK ,MessageBoxIcon.Error);
                return false;
            }
            // A zero count means the function is unknown or not granted. Both cases show the same
            // no-permission message.
            if (Convert.ToInt32(dtFunCount.Rows[0][0]) == 0)
            {
                strMsg = "您无权操作，请联系系统管理员！";
                if (bMsg)
                    MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 修改操作用户密码
        /// </summary>
        /// <param name="strPWDOld">原密码</param>
        /// <param name="strPWDNew">新密码</param>
        /// <param name="strMsg">参数说明</param>
        /// <returns>返回类型</returns>
        public static bool ChgOprtPWD(string strPWDOld, string strPWDNew, ref string strMsg)
        {
            // Reads the stored password of the signed-in operator by gsOprtSysID, without a
            // RowStatus filter.
            DataTable dtOpr = HTDataInfo.GetDataBySQL(
                "Select OprtPWD "
                + " From Mng_Oprt "
                + " Where SysID = '" + SqlStr(HTGlobalInfo.gsOprtSysID) + "' "
                , ref strMsg);
            if (dtOpr == null || dtOpr.Rows.Count == 0)
                return false;

            //获取输入原始密码密文
            string strOriPWD = HTSecurityInfo.Encryptor(strPWDOld, HTGlobalInfo.gsSecurityKey);

            //原始密码密文
            string strCurrPWD = Convert.ToString(dtOpr.Rows[0]["OprtPWD"]);

            // Compares ciphertexts: the old entry, encrypted with gsSecurityKey, must equal the
            // stored text exactly. This holds only when the stored OprtPWD was produced by the
            // same Encryptor with the same key.
            if (strCurrPWD != strOriPWD)
            {
                strMsg = "原密码不正确，请检查！";
                return false;
            }

            //获取新输入密码密文
            string strNewPWD = HTSecurityInfo.Encryptor(strPWDNew, HTGlobalInfo.gsSecurityKey);

            // Writes the new ciphertext with the audit columns, and returns ExecCmdBySQL's success
            // flag with its message in strMsg.
            return HTDataInfo.ExecCmdBySQL(
                "Update Mng_Oprt Set "
                + " OprtPWD = '" + SqlStr(strNewPWD) + "' "
                + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + ", ModifyDay = getdate() "
                + " ,RowUDTime = getdate() "
                + " Where SysID = '" + SqlStr(HTGlobalInfo.gsOprtSysID) + "' "
                , ref strMsg, true);
        }

        /// <summary>
        /// 修改雇员密码
        /// </summary>
        /// <param name="strPWDOld">原密码</param>
        /// <param name="strPWDNew">新密码</param>
        /// <param name="strMsg">参数说明</param>
        /// <returns>返回类型</returns>
        public static bool ChgEmpQueryPWD(string strEmpSysID, string strPWDOld, string strPWDNew, ref string strMsg)
        {
            // Follows the same steps as ChgOprtPWD, but for an employee's query password in
            // HR_Emp. The employee is chosen by strEmpSysID rather than by the signed-in operator.
            DataTable dtOpr = HTDataInfo.GetDataBySQL(
                "Select EmpPWDQuery "
                + " From HR_Emp "
                + " Where SysID = '" + SqlStr(strEmpSysID) + "' "
                , ref strMsg);
            if (dtOpr == null || dtOpr.Rows.Count == 0)
                return false;

            //获取输入原始密码密文
            string strOriPWD = HTSecurityInfo.Encryptor(strPWDOld, HTGlobalInfo.gsSecurityKey);

            //原始密码密文
            string strCurrPWD = "";
            // A NULL stored password is treated as the encrypted empty string. An employee with no
            // query password set can therefore set one by entering an empty old password.
            if (dtOpr.Rows[0]["EmpPWDQuery"] == DBNull.Value)
            {
                strCurrPWD = HTSecurityInfo.Encryptor(strCurrPWD, HTGlobalInfo.gsSecurityKey);
            }
            else
            {
                strCurrPWD = Convert.ToString(dtOpr.Rows[0]["EmpPWDQuery"]);
            }

            if (strCurrPWD != strOriPWD)
            {
                strMsg = "原密码不正确，请检查！";
                return false;
            }

            //获取新输入密码密文
            string strNewPWD = HTSecurityInfo.Encryptor(strPWDNew, HTGlobalInfo.gsSecurityKey);

            // The audit columns record the signed-in operator from HTGlobalInfo, not the employee
            // whose password changes.
            return HTDataInfo.ExecCmdBySQL(
                "Update HR_Emp Set "
                + " EmpPWDQuery = '" + SqlStr(strNewPWD) + "' "
                + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + ", ModifyDay = getdate() "
                + " ,RowUDTime = getdate() "
                + " Where SysID = '" + SqlStr(strEmpSysID) + "' "
                , ref strMsg, true);
        }

        /// <summary>
        /// 修改雇员密码
        /// </summary>
        /// <param name="strPWDOld">原密码</param>
        /// <param name="strPWDNew">新密码</param>
        /// <param name="strMsg">参数说明</param>
        /// <returns>返回类型</returns>
        public static bool ChgEmpPosPWD(string strEmpSysID, string strPWDOld, string strPWDNew, ref string strMsg)
        {
            // Follows the same steps as ChgEmpQueryPWD, but reads and writes the POS password
            // column EmpPWDPos.
            DataTable dtOpr = HTDataInfo.GetDataBySQL(
                "Select EmpPWDPos "
                + " From HR_Emp "
                + " Where SysID = '" + SqlStr(strEmpSysID) + "' "
                , ref strMsg);
            if (dtOpr == null || dtOpr.Rows.Count == 0)
                return false;

            //获取输入原始密码密文
            string strOriPWD = HTSecurityInfo.Encryptor(strPWDOld, HTGlobalInfo.gsSecurityKey);

            //原始密码密文
            string strCurrPWD = "";
            // Same NULL rule as the query password: an unset POS password matches an empty old
            // entry.
            if (dtOpr.Rows[0]["EmpPWDPos"] == DBNull.Value)
            {
                strCurrPWD = HTSecurityInfo.Encryptor(strCurrPWD, HTGlobalInfo.gsSecurityKey);
            }
            else
            {
                strCurrPWD = Convert.ToString(dtOpr.Rows[0]["EmpPWDPos"]);
            }

            if (strCurrPWD != strOriPWD)
            {
                strMsg = "原密码不正确，请检查！";
                return false;
            }

            //获取新输入密码密文
            string strNewPWD = HTSecurityInfo.Encryptor(strPWDNew, HTGlobalInfo.gsSecurityKey);

            // Only EmpPWDPos changes here. The query password column is left as it is.
            return HTDataInfo.ExecCmdBySQL(
                "Update HR_Emp Set "
                + " EmpPWDPos = '" + SqlStr(strNewPWD) + "' "
                + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + ", ModifyDay = getdate() "
                + " ,RowUDTime = getdate() "
                + " Where SysID = '" + SqlStr(strEmpSysID) + "' "
                , ref strMsg, true);
        }

        /// <summary>
        /// 查询并获取系统参数（当前客户端设置）
        /// </summary>
        /// <param name="strKey">参数键</param>
        /// <param name="strValue">Out参数，系统参数值</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 返回数据集操作符的默认值。操作错误返回：'false'  操作成功：'true'</returns>
        public static bool GetParam(string strKey, ref string strValue, ref string strMsg)
        {
            // Convert.ToString on the enum value gives its member name, which is the ParamClass
            // text matched in Mng_Param. ParamItem is not filtered, so any active row with this
            // class and key can match, and the first one wins.
            string strClass = Convert.ToString(HTParamClass.pcDaoSet);
            DataTable dtParam = HTDataInfo.GetDataBySQL("Select ParamValue "
                + " From Mng_Param "
                + " Where RowStatus = " + (int)HTRowStatus.rsNormal
                + " And ParamClass = '" + SqlStr(strClass) + "' "
                + " And ParamKey = '" + SqlStr(strKey) + "' "
                , ref strMsg);
            // A null table means the query failed. strValue is left untouched in that case.
            if (dtParam == null)
                return false;

            // A missing key counts as success with an empty value, so callers cannot tell a
            // missing key from a stored empty string.
            if (dtParam.Rows.Count == 0)
            {
                strValue = "";
                return true;
            }
            
            strValue = Convert.ToString(dtParam.Rows[0][0]);
            return true;
        }
           
        /// <summary>
        /// 查询并获取系统参数
        /// </summary>
        /// <param name="strClass">参数类别</param>
        /// <param name="strItem">参数分类</param>
        /// <param name="strKey">参数键</param>
        /// <param name="strValue">Out参数，系统参数值</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 返回数据集操作符的默认值。操作错误返回：'false'  操作成功：'true'</returns>
        public static bool GetParam(string strClass, string strItem, string strKey, ref string strValue, ref string strMsg)
        {
            // For the pcDaoSet class the key-only overload runs instead, so strItem is ignored for
            // that class.
            if (strClass == Convert.ToString(HTParamClass.pcDaoSet))
                return GetParam(strKey, ref strValue, ref strMsg);

            DataTable dtParam = HTDataInfo.GetDataBySQL("Select ParamValue "
                + " From Mng_Param "
                + " Where RowStatus = " + (int)HTRowStatus.rsNormal
                + " And ParamClass = '" + SqlStr(strClass) + "' "
                + " And ParamItem = '" + SqlStr(strItem) + "' "
                + " And ParamKey = '" + SqlStr(strKey) + "' "
                , ref strMsg);
            // A null table means the query failed. strValue is left untouched in that case.
            if (dtParam == null)
                return false;

            // A missing key counts as success with an empty value, just as in the key-only
            // overload.
            if (dtParam.Rows.Count == 0)
            {
                strValue = "";
                return true;
            }

            strValue = Convert.ToString(dtParam.Rows[0][0]);
            return true;
        }
                

        /// <summary>
        /// 设置系统参数，对应的不存在就新增，反之则修改（当前客户端设置）
        /// </summary>
        /// <param name="strKey">参数键</param>
        /// <param name="strValue">参数值</param>
		/// <param name="strRemark">参数描述</param>
        /// <returns>返回操作语句</returns>
        public static string SetParam(string strKey, string strValue ,string strRemark)
        {
            // Only builds the SQL text and runs nothing. SaveParam executes it.
            string strClass = Convert.ToString(HTParamClass.pcDaoSet);
            // The new upper-case GUID is used only if the batch takes its Insert branch.
            string strSysID= Guid.NewGuid().ToString().ToUpper();
            // Builds one T-SQL batch, IF Exists ... Update ... Else Insert, so the server decides
            // between update and insert in a single round trip. The match uses class and key only,
            // so the update touches every active row with that pair whatever its ParamItem, and
            // the insert leaves ParamItem unset. For example, key "Copies" with value "2" updates
            // the existing active pcDaoSet row, or else inserts a new one with normal RowStatus
            // and Part taken from gsPartSysID.
            string strSQL= " IF Exists(Select * From Mng_Param "
            + " Where RowStatus = " + (int)HTRowStatus.rsNormal
            + " And ParamClass = '" + SqlStr(strClass) + "' "
            + " And ParamKey = '" + SqlStr(strKey) + "' ) "
            + "Update Mng_Param Set "
            + " ParamValue = '" + SqlStr(strValue) + "' "
            + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
            + " ,ModifyDay = getdate() "
            + " ,RowUDTime = getdate() "
            + " Where RowStatus = " + (int)HTRowStatus.rsNormal
            + " And ParamClass = '" + SqlStr(strClass) + "' "
            + " And ParamKey = '" + SqlStr(strKey) + "' "
            + " Else " 
                + " Insert Into Mng_Param("
                + "SysID "
                + ",ParamClass "
                + ",Paramkey "
                + ",ParamValue "
                + ",Part "
                + " ,CreateBy "
                + " ,CreateDay "
                + " ,ModifyBy "
                + " ,ModifyDay "
                + " ,Remark "
                + " ,RowStatus "
                + " ,RowUDTime "
                + " ) Values("
                + "  '" + strSysID + "' "
                + " ,'" + SqlStr(strClass) + "' "
                + " ,'" + SqlStr(strKey) + "' "
                + " ,'" + SqlStr(strValue) + "' "
                + " ,'" + SqlStr(HTGlobalInfo.gsPartSysID) + "' "
                + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + " ,getdate() "
                + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + " ,getdate() "
                + " ,'" + SqlStr(strRemark) + "' "
                + ", " + (int)HTRowStatus.rsNormal + ",getdate() "
                + " ) ";
            // The caller runs the returned text. SaveParam passes it straight to ExecCmdBySQL.
            return strSQL;
        }

        /// <summary>
        /// 设置系统参数，对应的不存在就新增，反之则修改
        /// </summary>
        /// <param name="strClass">参数类别</param>
        /// <param name="strItem">参数分类</param>
        /// <param name="strKey">参数键</param>
        /// <param name="strValue">参数值</param>
		/// <param name="strRemark">参数描述</param>
        /// <returns>返回操作语句</returns>
        public static string SetParam(string strClass, string strItem, string strKey, string strValue ,string strRemark)
        {
            string strSysID= Guid.NewGuid().ToString().ToUpper();
            // For the pcDaoSet class the key-only overload builds the text instead, and strItem is
            // dropped.
            if (strClass == Convert.ToString(HTParamClass.pcDaoSet))
                return SetParam(strKey, strValue, strRemark);
            // Matches on class, item and key together, and the Insert branch also fills ParamItem.
            // A parameter is therefore keyed by all three values here.
            string strSQL = " IF Exists(Select * From Mng_Param "
            + " Where RowStatus = " + (int)HTRowStatus.rsNormal
            + " And ParamClass = '" + SqlStr(strClass) + "' "
            + " And ParamItem = '" + SqlStr(strItem) + "' "
            + " And ParamKey = '" + SqlStr(strKey) + "' ) "
            + " Update Mng_Param Set "
            + " ParamValue = '" + SqlStr(strValue) + "' "
            + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
            + " ,ModifyDay = getdate() "
            + " ,RowUDTime = getdate() "
            + " Where RowStatus = " + (int)HTRowStatus.rsNormal
            + " And ParamClass = '" + SqlStr(strClass) + "' "
            + " And ParamItem = '" + SqlStr(strItem) + "' "
            + " And ParamKey = '" + SqlStr(strKey) + "' "
            + " Else " 
                + " Insert Into Mng_Param("
                + "SysID "
                + " ,ParamClass "
                + " ,ParamItem "
                + ",Paramkey "
                + ",ParamValue "
                + ",Part "
                + " ,CreateBy "
                + " ,CreateDay "
                + " ,ModifyBy "
                + " ,ModifyDay "
                + " ,Remark "
                + " ,RowStatus "
                + " ,RowUDTime "
                + " ) Values("
                + "  '" + strSysID + "' "
                + " ,'" + SqlStr(strClass) + "' "
                + " ,'" + SqlStr(strItem) + "' "
                + " ,'" + SqlStr(strKey) + "' "
                + " ,'" + SqlStr(strValue) + "' "
                + " ,'" + SqlStr(HTGlobalInfo.gsPartSysID) + "' "
                + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + " ,getdate() "
                + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + " ,getdate() "
                + " ,'" + SqlStr(strRemark) + "' "
                + ", " + (int)HTRowStatus.rsNormal + ",getdate() "
                + " ) ";
            return strSQL;
        }

        /// <summary>
        /// 保存系统参数 新增或替换（当前客户端设置）
        /// </summary>
        /// <param name="strKey">系统参数键</param>
        /// <param name="strValue">系统参数值</param>
		/// <param name="strRemark">参数描述</param>
        /// <param name="strMsg">编辑提示消息</param>
        /// <returns>返回编辑系统参数的是否成功的标志 true 成功  false失败</returns>
        public static bool SaveParam(string strKey, string strValue, string strRemark ,ref string strMsg)
        {
            // Runs the batch built by SetParam. On failure, strMsg carries ExecCmdBySQL's error
            // text.
            if (!HTDataInfo.ExecCmdBySQL(SetParam(strKey, strValue, strRemark), ref strMsg, true))
                return false;
            return true;
        }
        /// <summary>
        /// 保存系统参数 新增或替换
        /// </summary>
        /// <param name="strClass">参数类别</param>
        /// <param name="strItem">参数分类</param>
        /// <param name="strKey">系统参数键</param>
        /// <param name="strValue">系统参数值</param>
		/// <param name="strRemark">参数描述</param>
        /// <param name="strMsg">编辑提示消息</param>
        /// <returns>返回编辑系统参数的是否成功的标志 true 成功  false失败</returns>
        public static bool SaveParam(string strClass, string strItem, string strKey, string strValue, string strRemark, ref string strMsg)
        {
            // Runs the three-key batch built by SetParam in the same way. The pcDaoSet class still
            // ends up in the key-only form.
            if (!HTDataInfo.ExecCmdBySQL(SetParam(strClass, strItem, strKey, strValue, strRemark), ref strMsg, true))
                return false;
            return true;
        }


        /// <summary>
        /// 获取导航按钮图片
        /// </summary>
        /// <param name="strSysID">系统编号，也就是 [按钮ID]</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 返回数据图片内容。操作错误返回：null  操作成功：图片内容</returns>
        public static Image GetNavigateImage(string strSysID, ref string strMsg)
        {
            // Delegates reading to HTDataInfo.GetImageBySQL with a one-column select, keyed by the
            // navigation button's SysID.
            return HTDataInfo.GetImageBySQL("Select NavigateImage "
                + " From Mng_Navigate "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , ref strMsg);
        }
        /// <summary>
        /// 保存导航按钮图片
        /// </summary>
        /// <param name="strSysID">系统编号，也就是 [按钮ID]</param>
        /// <param name="imgValue">存放的图片内容</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 操作成功返回：true</returns>
        public static bool SetNavigateImage(string strSysID, Image imgValue, ref string strMsg)
        {
            // Passes the image to SetImageBySQL alongside the @ImageValue placeholder in the SQL
            // text. The placeholder must stay in the text for the image to be written. Only the
            // image and RowUDTime change, with no ModifyBy stamp.
            return HTDataInfo.SetImageBySQL("Update Mng_Navigate Set NavigateImage = @ImageValue ,RowUDTime = getdate() "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , imgValue, ref strMsg);
        }

        /// <summary>
        /// 获取导航分页按钮图片
        /// </summary>
        /// <param name="strSysID">系统编号，也就是 [按钮ID]</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 返回数据图片内容。操作错误返回：null  操作成功：图片内容</returns>
        public static Image GetNavigatePageImage(string strSysID, ref string strMsg)
        {
            // Reads the page button image from Mng_NavigatePage, in the same way as the navigation
            // button reader.
            return HTDataInfo.GetImageBySQL("Select PageImage "
                + " From Mng_NavigatePage "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , ref strMsg);
        }
        /// <summary>
        /// 保存导航分页按钮图片
        /// </summary>
        /// <param name="strSysID">系统编号，也就是 [按钮ID]</param>
        /// <param name="imgValue">存放的图片内容</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 操作成功返回：true</returns>
        public static bool SetNavigatePageImage(string strSysID, Image imgValue, ref string strMsg)
        {
            // Writes the page image with the same @ImageValue placeholder, updating only the image
            // and RowUDTime.
            return HTDataInfo.SetImageBySQL("Update Mng_NavigatePage Set PageImage = @ImageValue ,RowUDTime = getdate() "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , imgValue, ref strMsg);
        }

        /// <summary>
        /// 获取菜单图片
        /// </summary>
        /// <param name="strFunNo">功能编号</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 返回数据图片内容。操作错误返回：null  操作成功：图片内容</returns>
        public static Image GetFunImage(string strFunNo, ref string strMsg)
        {
            // Reads by FunNo from Mng_Fun. CheckOprtFun, by contrast, checks function numbers
            // against Nav_Fun.
            return HTDataInfo.GetImageBySQL("Select FunImage "
                + " From Mng_Fun "
                + " Where FunNo = '" + SqlStr(strFunNo) + "' "
                , ref strMsg);
        }
        /// <summary>
        /// 保存菜单图片
        /// </summary>
        /// <param name="strFunNo">功能编号</param>
        /// <param name="imgValue">存放的图片内容</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 操作成功返回：true</returns>
        public static bool SetFunImage(string strFunNo, Image imgValue, ref string strMsg)
        {
            // Updates every Mng_Fun row with this FunNo, setting only the image and RowUDTime.
            return HTDataInfo.SetImageBySQL("Update Mng_Fun Set FunImage = @ImageValue ,RowUDTime = getdate() "
                + " Where FunNo = '" + SqlStr(strFunNo) + "' "
                , imgValue, ref strMsg);
        }
        /// <summary>
        /// 获取雇员头像
        /// </summary>
        /// <param name="strSysID">系统编号</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 返回数据图片内容。操作错误返回：null  操作成功：图片内容</returns>
        public static Image GetEmpImage(string strSysID, ref string strMsg)
        {
            // Reads the photo column from HR_Emp by the employee's SysID.
            return HTDataInfo.GetImageBySQL("Select EmpPhoto "
                + " From HR_Emp "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , ref strMsg);
        }
        /// <summary>
        /// 保存雇员基本信息头像
        /// </summary>
        /// <param name="strSysID">系统编号</param>
        /// <param name="imgValue">存放的图片内容</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 操作成功返回：true</returns>
        public static bool SetEmpImage(string strSysID, Image imgValue, ref string strMsg)
        {
            // Unlike the navigation and function setters, this one also stamps ModifyBy and
            // ModifyDay with the signed-in operator.
            return HTDataInfo.SetImageBySQL("Update HR_Emp Set "
                + " EmpPhoto = @ImageValue "
                + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + ", ModifyDay = getdate() "
                + " ,RowUDTime = getdate() "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , imgValue, ref strMsg);
        }

        /// <summary>
        /// 获取商品图片
        /// </summary>
        /// <param name="strSysID">系统编号</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 返回数据图片内容。操作错误返回：null  操作成功：图片内容</returns>
        public static Image GetGoodsImage(string strSysID, ref string strMsg)
        {
            // Reads the Image column from SL_Goods by the goods row's SysID.
            return HTDataInfo.GetImageBySQL("Select Image "
                + " From SL_Goods "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , ref strMsg);
        }
        /// <summary>
        /// 保存商品基本信息图片
        /// </summary>
        /// <param name="strSysID">系统编号</param>
        /// <param name="imgValue">存放的图片内容</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false 操作成功返回：true</returns>
        public static bool SetGoodsImage(string strSysID, Image imgValue, ref string strMsg)
        {
            // Stamps the same audit columns as the employee photo writer.
            return HTDataInfo.SetImageBySQL("Update SL_Goods Set "
                + " Image = @ImageValue "
                + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                + ", ModifyDay = getdate() "
                + " ,RowUDTime = getdate() "
                + " Where SysID = '" + SqlStr(strSysID) + "' "
                , imgValue, ref strMsg);
        }

        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="strLog">日志内容</param>
        /// <param name="nLogType">日志类型</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false</returns>
        public static bool WriteOprtLog(string strLog ,int nLogType ,ref string strMsg)
        {
            // Inserts one Mng_Log row. The server fills SysID with newid() and the times with
            // getdate(). The operator, computer, IP and part come from HTGlobalInfo, so a log
            // written before sign-in records whatever those fields hold at that moment.
            return HTDataInfo.ExecCmdBySQL(
                            " Insert Mng_Log("
                            + "SysID "
                            + " ,Oprt "
                            + " ,LogTime "
                            + " ,LogText "
                            + " ,LogType "
                            + " ,Computer "
                            + " ,ComputerIP "
                            + " ,Part "
                            + " ,CreateBy "
                            + " ,CreateDay "
                            + " ,ModifyBy "
                            + " ,ModifyDay "
                            + " ,RowStatus "
                            + " ,RowUDTime "
                            + " ) Values("
                            + " newid() "
                            + " ,'" + SqlStr(HTGlobalInfo.gsOprtSysID) + "' "
                            + " ,getdate() "
                            + " ,'" + SqlStr(strLog) + "' "
                            + " , " + nLogType + " "
                            + " ,'" + SqlStr(HTGlobalInfo.gsComputer) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsComputerIP) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsPartSysID) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,getdate() "
                            + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,getdate() "
                            + ", " + (int)HTRowStatus.rsNormal
                            + ",getdate() "
                            + " ) "
                            , ref strMsg, true);
        }
        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="strLog">日志内容</param>
        /// <param name="nLogType">日志类型</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false</returns>
        public static bool WriteOprtLog(string strLog ,int nLogType)
        {
            // This overload discards the error text and returns only the success flag.
            string strMsg = "";
            return WriteOprtLog(strLog, nLogType, ref strMsg);


        }
        /// <summary>
        /// 写雇员操作日志
        /// </summary>
        /// <param name="strEmpSysID">雇员内码</param>
        /// <param name="strLog">日志内容</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false</returns>
        public static bool WriteHRLog(string strEmpSysID ,string strLog,ref string strMsg)
        {
            // Writes HR_EmpLog with the employee in the Emp column. This table has no log type
            // column, but otherwise it is filled like Mng_Log.
            return HTDataInfo.ExecCmdBySQL(
                            " Insert HR_EmpLog("
                            + "SysID "
                            + " ,Emp "
                            + " ,LogTime "
                            + " ,LogText "
                            + " ,Computer "
                            + " ,ComputerIP "
                            + " ,Part "
                            + " ,CreateBy "
                            + " ,CreateDay "
                            + " ,ModifyBy "
                            + " ,ModifyDay "
                            + " ,RowStatus "
                            + " ,RowUDTime "
                            + " ) Values("
                            + " newid() "
                            + " ,'" + SqlStr(strEmpSysID) + "' "
                            + " ,getdate() "
                            + " ,'" + SqlStr(strLog) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsComputer) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsComputerIP) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsPartSysID) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,getdate() "
                            + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,getdate() "
                            + ", " + (int)HTRowStatus.rsNormal 
                            + ",getdate() "
                            + " ) "
                            ,ref strMsg, true);


        }
        /// <summary>
        /// 写雇员操作日志
        /// </summary>
        /// <param name="strEmpSysID">雇员内码</param>
        /// <param name="strLog">日志内容</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false</returns>
        public static bool WriteHRLog(string strEmpSysID, string strLog)
        {
            // This overload discards the error text and returns only the success flag.
            string strMsg = "";
            return WriteHRLog(strEmpSysID, strLog, ref strMsg);


        }
        /// <summary>
        /// 写单据操作日志
        /// </summary>
        /// <param name="strBillSysID">单据内码</param>
        /// <param name="strLog">日志内容</param>
        /// <param name="strMsg">Out参数，返回操作信息。操作错误返回：错误信息 操作成功：空字符串</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false</returns>
        public static bool WriteBillLog(string strBillSysID, string strLog, ref string strMsg)
        {
            // Writes BS_BillLog, with the bill's SysID in the Bill column and the same computer,
            // part and audit values as the other logs.
            return HTDataInfo.ExecCmdBySQL(
                            " Insert BS_BillLog("
                            + "SysID "
                            + " ,Bill "
                            + " ,LogTime "
                            + " ,LogText "
                            + " ,Computer "
                            + " ,ComputerIP "
                            + " ,Part "
                            + " ,CreateBy "
                            + " ,CreateDay "
                            + " ,ModifyBy "
                            + " ,ModifyDay "
                            + " ,RowStatus "
                            + " ,RowUDTime "
                            + " ) Values("
                            + " newid() "
                            + " ,'" + SqlStr(strBillSysID) + "' "
                            + " ,getdate() "
                            + " ,'" + SqlStr(strLog) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsComputer) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsComputerIP) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsPartSysID) + "' "
                            + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,getdate() "
                            + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,getdate() "
                            + ", " + (int)HTRowStatus.rsNormal
                            + ",getdate() "
                            + " ) "
                            , ref strMsg, true);


        }
        /// <summary>
        /// 写单据操作日志
        /// </summary>
        /// <param name="strBillSysID">单据内码</param>
        /// <param name="strLog">日志内容</param>
        /// <returns>返回操作是否成功的标识。成功：true  失败：false</returns>
        public static bool WriteBillLog(string strBillSysID, string strLog)
        {
            // This overload discards the error text and returns only the success flag.
            string strMsg = "";
            return WriteBillLog(strBillSysID, strLog, ref strMsg);
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="strValue">原始值</param>
        /// <returns>可安全放入单引号中的字符串</returns>
        private static string SqlStr(string strValue)
        {
            // Turns null into "" and doubles each single quote so the value fits inside a '...'
            // literal. For example, O'Neil becomes O''Neil.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

    }
}
