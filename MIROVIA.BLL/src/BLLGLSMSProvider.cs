/*
 * Business-layer access to SMS provider records, plus the step that issues a verification code.
 * One shared instance wraps a factory-made data-access object and the log component. Add, update
 * and delete write a log entry and the data change in one TransactionScope that completes only on
 * success, and Sort applies a whole list of provider rows in one transaction. SendSMSData fills a
 * message record with a four-digit check code and a new record number, then stores it through
 * BLLGLSMSData, all inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    [DBInfo("GL_SMSProvider")]
    public class BLLGLSMSProvider
    {
        #region 变量定义
        /// <summary>
        /// Loaded on the first GetQueryField(string) call and reused after that; the sort list
        /// below works the same way.
        /// </summary>
        List<HTQueryField> _listQueryField;
        List<HTSortField> _listSortField;
        #endregion 变量定义

        #region 获取BLL实例
        /// <summary>
        /// Creates the shared instance on first call; the repeated null test inside the lock stops
        /// a waiting thread from building a second object.
        /// </summary>
        public static BLLGLSMSProvider GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLSMSProvider();
                    }
                }
            }
            return _BLLObject;
        }

        private readonly IDALGLSMSProvider dal = DataAccess.CreateDALGLSMSProvider();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        private BLLGLSMSProvider()
        {
        }
        #endregion 获取BLL实例

        #region 查询条件和排序条件
        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段信息
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Case-insensitive match; an unknown name yields null, and a null name throws on
            // ToUpper.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段信息
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #endregion 查询条件和排序条件

        #region 基础方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        #region 增加一条数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GLSMSProviderInfo model)
        {
            // The log entry and the insert share one transaction, so an exception from either
            // leaves it uncompleted and rolls back both.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "新增短信服务商[" + model.ProviderName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }
        #endregion 增加一条数据

        #region 更新一条数据
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GLSMSProviderInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改短信服务商[" + model.ProviderName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                bReturn = dal.Update(model);
                // A false update leaves the scope uncompleted, rolling back the log entry along
                // with it.
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }
        #endregion 更新一条数据

        #region 增加或更新
        /// <summary>
        /// 增加或更新
        /// </summary>
        public bool Save(GLSMSProviderInfo model)
        {
            // The existence check runs outside the transaction the chosen write opens; the Add
            // path returns true because Add only signals failure by throwing.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                return true;
            }
        }
        #endregion 增加或更新

        #region 删除一条数据
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(GLSMSProviderInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除短信服务商[" + model.ProviderName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                bReturn = dal.Delete(model);
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Takes only the id and writes no log entry; the scope completes only when the
                // data layer returns true.
                bReturn = dal.Remove(sysID);
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }
        #endregion 删除一条数据
        #endregion 基础方法

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public GLSMSProviderInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<GLSMSProviderInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<GLSMSProviderInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获得总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        public List<GLSMSProviderInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }


        /// <summary>
        /// 数据排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<GLSMSProviderInfo> list)
        {
            bool bError = false;
            // One transaction covers every row, so a single false from dal.Sort stops the loop and
            // leaves the scope uncompleted, rolling back rows already written. An empty list still
            // logs success and returns true.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (GLSMSProviderInfo model in list)
                {
                    if (!dal.Sort(model))
                    {
                        bError = true;
                        break;
                    }
                }
                if (!bError)
                {
                    string strLog = "短信服务商排序成功！";
                    // Written only after every row succeeded, and with an empty id, since it
                    // covers the whole list.
                    _BLLLog.Add(strLog, HTLogType.InstallModify, "");
                    scope.Complete();
                }
            }

            return !bError;
        }

        /// <summary>
        /// 获取当前短信供应商
        /// </summary>
        /// <returns></returns>
        public GLSMSProviderInfo GetActiveProvider()
        {
            // Takes whichever provider GetModelAll lists first, so the chosen provider follows the
            // data layer's ordering; with no provider rows it returns null.
            List<GLSMSProviderInfo> list = GetModelAll();
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="modelData"></param>
        public void SendSMSData(GLSMSDataInfo modelData)
        {
            // Both are shared instances; bllData.Add opens its own Required scope, which joins the
            // one below, so the record insert commits or rolls back with it.
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();
            BLLGLSMSData bllData = BLLGLSMSData.GetInstance();

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //产生随机数
                string strCheckCode = PelraRia.GetRandom(9999).ToString("0000");
                // The "0000" format on the code above pads it to at least four digits, so 42
                // becomes "0042"; the record number comes from BLLGLRecordType for the SMSData
                // record type inside the same transaction.
                string strRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.SMSData));
                // In verbatim strings each \b stays a backslash and a letter, not a control
                // character.
                string strSendMsg = @"\b    验证码：" + strCheckCode + @"\b验证编号：" + strRecordNo + @"\b请输入验证码，注意编号是否正确！";
                modelData.RecordNo = strRecordNo;
                modelData.CheckCode = strCheckCode;
                // Appended, not assigned, so any SendMsg the caller set stays in front; a null
                // SendMsg simply becomes this text.
                modelData.SendMsg += strSendMsg;

                // Add writes its own log entry; if it throws, the outer scope is never completed
                // and nothing from this call commits.
                bllData.Add(modelData);

                scope.Complete();
            }
        }

        /// <summary>
        /// Shared instance set by GetInstance; null until the first call.
        /// </summary>
        private static BLLGLSMSProvider _BLLObject = null;
        private static object _objLock = new object();
    }

}
