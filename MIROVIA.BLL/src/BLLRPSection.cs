/*
 * Business-layer wrapper for RP_Section entries, plus generation of section field definitions from
 * a section's data. Reads and paging pass to the DAL. Add, Update, Delete and Sort each log a 单据打印
 * entry and call the DAL inside a TransactionScope that completes only on success. Query and sort
 * field lists are cached on the first lookup by name. MakeField loads the section's data table
 * through GetSectionData, compares its columns with the fields already stored through
 * BLLRPSectionField, and adds a field record for each column not yet present.
 */
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Transactions;
using System;
using System.Linq;
using System.Data;

namespace MIROVIA.BLL
{
    /// <summary>
    /// BLLRPSection
    /// </summary>
    [DBInfo("RP_Section")]
    public class BLLRPSection
    {
        #region 静态方法
        /// <summary>
        /// Shared instance; it stays null until the first GetInstance call creates it.
        /// </summary>
        private static BLLRPSection _BLLObject = null;
        private static object _objLock = new object();
        public static BLLRPSection GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check under the
            // lock stops two threads that both saw null from each creating one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLRPSection();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        /// <summary>
        /// Both collaborators are obtained once, when the single instance is built.
        /// </summary>
        private readonly IDALRPSection dal = DataAccess.CreateDALRPSection();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        private BLLRPSection()
        {
        }

        /// <summary>
        /// Filled on the first lookup by name and never refreshed, so later changes to the DAL's
        /// field lists are not seen by the name lookups.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取指定查询字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Case-insensitive match by upper-casing both sides, so "sectionname" finds
            // "SectionName". No match returns null, and a null name throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive lookup, against the cached sort list.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(RPSectionInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //新增单据段[” + model.SectionName + “]成功！
                string strDesc = "新增单据段[" + model.SectionName + "]成功！";
                // Written before the insert inside the same scope. If dal.Add throws, the scope is
                // disposed without Complete.
                _BLLLog.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                dal.Add(model);
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(RPSectionInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //修改单据段[” + model.SectionName + “]成功！
                string strDesc = "修改单据段[" + model.SectionName + "]成功！";
                _BLLLog.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                bResult = dal.Update(model);
                // A false result skips Complete, so the update and any enlisted log write roll
                // back.
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool Save(RPSectionInfo model)
        {
            // The existence check and the write are separate calls. A new section reports true
            // unless Add throws.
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
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(RPSectionInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //删除单据段[” + model.SectionName + “]成功！
                string strDesc = "删除单据段[" + model.SectionName + "]成功！";
                _BLLLog.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                bResult = dal.Delete(model);
                // Completes only when the DAL reports the section deleted.
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removal by ID writes no log entry, unlike Delete.
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public RPSectionInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获得所有数据对象
        /// </summary>
        public List<RPSectionInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<RPSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<RPSectionInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(List<RPSectionInfo> list)
        {
            bool bFailed = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPSectionInfo model in list)
                {
                    // The first rejected item ends the loop. Without Complete, earlier reorderings
                    // roll back, so the list is applied all or nothing.
                    if (!dal.Sort(model))
                    {
                        bFailed = true;
                        break;
                    }
                }

                if (!bFailed)
                {
                    //单据段排序成功！
                    string strDesc = "单据段排序成功！";
                    // One entry covers the whole list, with an empty key.
                    _BLLLog.Add(strDesc, HTLogType.单据打印, "");
                    ts.Complete();
                }
            }

            return !bFailed;
        }

        /// <summary>
        /// 生成字段
        /// </summary>
        public void MakeField(RPSectionInfo model)
        {
            // The table is requested with an empty record number. Only its columns are used here,
            // to learn the section's field names and types.
            DataTable dt = GetSectionData(model, "");

            BLLRPSectionField bllField = BLLRPSectionField.GetInstance();
            // The section's stored fields decide which columns are skipped. This list is loaded
            // once before the loop.
            List<RPSectionFieldInfo> listField = bllField.GetModelListBySection(model.SysID);
            RPSectionFieldInfo modelField = null;
            // New fields continue numbering after the existing ones. With 3 stored fields and new
            // columns A and C, A gets ShowIndex 3 and C gets 4.
            int nFieldIndex = listField.Count;
            string strColumnName = "";
            foreach (DataColumn dc in dt.Columns)
            {
                strColumnName = dc.ColumnName;
                // Names compare case-insensitively, so a column "NAME" counts as the stored field
                // "Name" and is left alone. Existing fields are never updated or removed here.
                if (!listField.Any<RPSectionFieldInfo>(a => a.FieldName.ToUpper() == strColumnName.ToUpper()))
                {
                    //新建字段
                    modelField = new RPSectionFieldInfo();
                    modelField.SysID = Guid.NewGuid();
                    modelField.RowUDTime = DateTime.Now;
                    // Each new field starts in the 正常 row status, with its alias equal to the
                    // column name.
                    modelField.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    modelField.FieldAlias = strColumnName;
                    modelField.FieldName = strColumnName;
                    // The mapping compares the CLR type name, e.g. "DateTime", "Int32" or
                    // "Decimal". The DateTime, Int32 and Decimal comparisons match CLR names;
                    // "char" matches Char.
                    if (dc.DataType.Name.ToUpper() == "DateTime".ToUpper())
                    {
                        modelField.FieldType = Convert.ToInt32(HTDataFieldType.DateTime);
                    }
                    else if (dc.DataType.Name.ToUpper() == "char".ToUpper())
                    {
                        modelField.FieldType = Convert.ToInt32(HTDataFieldType.Varchar);
                    }
                    else if (dc.DataType.Name.ToUpper() == "Int32".ToUpper())
                    {
                        modelField.FieldType = Convert.ToInt32(HTDataFieldType.Int);
                    }
                    else if (dc.DataType.Name.ToUpper() == "decimal".ToUpper())
                    {
                        modelField.FieldType = Convert.ToInt32(HTDataFieldType.Decimal);
                    }
                    else
                    {
                        // Any type not matched above, including String, is stored as
                        // Varchar.
                        modelField.FieldType = Convert.ToInt32(HTDataFieldType.Varchar);
                    }
                    modelField.Section = model.SysID;
                    modelField.SectionName = model.SectionName;
                    modelField.SectionAlias = model.SectionAlias;
                    modelField.SectionType = model.SectionType;
                    modelField.ShowIndex = nFieldIndex++;
                    modelField.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelField.CreateDay = DateTime.Now;
                    modelField.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelField.ModifyDay = DateTime.Now;

                    // Each field is added on its own, with no scope in this method. If one Add
                    // fails, the fields before it stay added unless the caller holds an ambient
                    // transaction.
                    bllField.Add(modelField);
                }
            }
        }
        /// <summary>
        /// 根据单据获取数据分区
        /// </summary>
        public DataTable GetSectionData(RPSectionInfo model, string strRecordNo)
        {
            // MakeField relies on this overload for the column set of the table it returns.
            return dal.GetSectionData(model, strRecordNo);
        }
        /// <summary>
        /// 按时段获取数据
        /// </summary>
        public DataTable GetSectionData(RPSectionInfo model, DateTime dtStartTime, DateTime dtEndTime, string strOprtNoName)
        {
            // Variant that reads the section's data for a time window and an operator name.
            return dal.GetSectionData(model, dtStartTime, dtEndTime, strOprtNoName);
        }
    }
}
