/*
 * Provides the business operations for goods-lease records: reads pass straight through to one
 * data-access object, and writes are wrapped in a `TransactionScope` together with an
 * operation-log entry. Add, Update, Delete and Counter each build a log line, add it, then call
 * the data layer inside the same Required scope. Update, Delete and Counter complete the scope
 * only when the data layer reports success; Add completes it once the insert returns without
 * throwing. Query and sort field descriptors are loaded once into instance lists and looked up by
 * key through the QueryField_ and SortField_ properties. GetModelListByBillRecordNo uses one of
 * those descriptors to build an equality filter, and Save picks Update or Add from an existence
 * check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 商品出租BLL
    /// </summary>
    public class BLLSLLeaseGoods
    {
        #region 构造
        /// <summary>
        /// Created by the data-access factory when the instance is built. Since the only
        /// constructor is private and GetInstance builds at most one object under its lock, every
        /// caller shares this one data-access object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALSLLeaseGoods dal = MIROVIA.DALFactory.DataAccess.CreateDALSLLeaseGoods();
        /// <summary>
        /// Log service used by each logged write path. Every entry is added inside the same
        /// transaction scope as the write it describes.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private BLLSLLeaseGoods()
        {
        }
        #endregion
        
        #region 字段属性
        /// <summary>
        /// Query field descriptors, null until the first keyed lookup fills them from the data
        /// layer. Nothing here clears the list, so it is read once for the life of the instance.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Sort field descriptors, cached on the same terms as the query field list above.
        /// </summary>
        private List<HTSortField> _listSortField;
        #endregion

        #region 私有方法
        /// <summary>
        /// 获取日志记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetModelLog(SLLeaseGoodsInfo model)
        {
            // Builds the bracketed log label: the module name, then GoodsNoName and StartTime
            // formatted as yyyy-MM-dd HH:mm:ss, separated by a space. StartTime is nullable and
            // read through .Value, so a model without a start time makes Add, Update and Delete
            // throw InvalidOperationException before anything is logged or written.
            return GetModleName() + "[" + model.GoodsNoName + " " + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]";
        }
        /// <summary>
        /// 获得模块名称
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            // Fixed module label that prefixes every log label built by GetModelLog.
            return "商品出租";
        }
        /// <summary>
        /// 是否可以删除
        /// </summary>
        /// <returns></returns>
        private void CanDelete(SLLeaseGoodsInfo model)
        { }
        #endregion

        #region 反结账
        /// <summary>
        /// 反结账
        /// </summary>
        /// <param name="sysID">模型编号</param>
        public void Counter(Guid? sysID)
        {
            // The read, the log entry and the delete all run inside one Required scope, which
            // joins any transaction the caller already holds. Work that enlists is rolled back
            // when the scope is disposed without Complete, including when GetModel or the log call
            // throws.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //构造实体
                SLLeaseGoodsInfo model = GetModel(sysID);

                //记录日志
                string strLog = "反结账商品租赁[" + model.BillRecordNo + "-" + model.GoodsNoName + "-" + model.BillValue.ToString("0.00") + "]成功！";
                // The message carries the bill number, the goods label and BillValue with two
                // decimals (12.5 becomes 12.50). The record's SysID text is passed alongside it.
                _BLLLog.Add(strLog, HTLogType.操作, model.SysID.ToString());

                // The scope completes only when Delete reports the row removed, and every step
                // above returned without throwing.
                if (dal.Delete(model))
                {
                    ts.Complete();
                }
            }
        }

        /// <summary>
        /// 是否可以结账
        /// </summary>
        /// <param name="sysID">模型编号</param>
        public void CanCheckOut(Guid? sysID)
        {
            //构造实体
            SLLeaseGoodsInfo model = GetModel(sysID);
            // BillStatus is held as an integer, so the enum member is converted to its numeric
            // value for the comparison. Any other status lets the method return normally.
            if (model.BillStatus == Convert.ToInt32(HTGoodsLeaseBillStatus.未归还))
            {
                // Refusal is signalled only by this exception. The method returns nothing, so
                // callers take a normal return as permission to check out.
                throw new Exception("商品[" + model.GoodsNoName + "]未归还，不可结账");
            }
        }
        #endregion

        #region 根据单据号查询
        /// <summary>
        /// 根据单据号查询
        /// </summary>
        /// <param name="strBillRecordNo">单据号</param>
        /// <returns></returns>
        public List<SLLeaseGoodsInfo> GetModelListByBillRecordNo(string strBillRecordNo)
        {
            // Built fresh on each call. The single condition added below is joined with AND and
            // requires an exact match on the bill number.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            // Left empty, so no ordering is requested and row order is whatever the data layer
            // returns.
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            // The field descriptor comes from QueryField_BillRecordNo, which loads the query-field
            // cache from the data layer if nothing has been cached yet.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, false, QueryField_BillRecordNo, HTQueryOperator.等于, strBillRecordNo, false));
            // Uses the unpaged overload, so every matching record comes back in one list.
            return GetModelList(listQuery, listSort);
        }
        #endregion

        #region 静态对象
        private static BLLSLLeaseGoods _BLLObject = null;

        /// <summary>
        /// Double-checked creation. The outer null test skips the lock once the instance exists,
        /// and the inner test under the lock stops two threads that both saw null from building two
        /// objects.
        /// </summary>
        public static BLLSLLeaseGoods GetInstance()
        {
            if (_BLLObject == null)
            {
                //只有第一次调用才会进入，也即线程第一次调用
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSLLeaseGoods();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// Lock object for GetInstance. Declaring it after the method does no harm, because static
        /// field initializers run before the first static method call.
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region 公共方法

        /// <summary>
        /// 获得查询字断
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the data layer on every call, unlike the keyed overload below, which reads from
            // the cache.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获得查询字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Fills the cache on first use; every QueryField_ property funnels through here.
            if (_listQueryField == null)
                _listQueryField = GetQueryField();
            // Matches keys case-insensitively by upper-casing both sides, so "billrecordno" finds
            // the field keyed "BillRecordNo". It yields the default value when no key matches, and
            // a null strFieldName throws NullReferenceException.
            return _listQueryField.Where(a => (a.Key.ToUpper() == strFieldName.ToUpper())).FirstOrDefault();
        }

        /// <summary>
        /// 获得排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // Asks the data layer on every call, unlike the keyed overload below, which reads from
            // the cache.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获得排序字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Fills the sort-field cache on first use; every SortField_ property funnels through
            // here.
            if (_listSortField == null)
                _listSortField = GetSortField();
            // Same case-insensitive key match as the query-field lookup, with the same default
            // result when nothing matches.
            return _listSortField.Where(a => (a.Key.ToUpper() == strFieldName.ToUpper())).FirstOrDefault();
        }

        /// <summary>
        /// 查询字段[系统编号，主键，唯一]
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        /// <summary>
        /// 查询字段[行状态,1有效0无效,字典=HTRowStatus]
        /// </summary>
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        /// <summary>
        /// 查询字段[行更新时间,格式化为:2013-01-01 12:12:23]
        /// </summary>
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        /// <summary>
        /// 查询字段[行更新时间,格式化为:yyyyMMdd]
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        /// <summary>
        /// 查询字段[行更新时间,格式化为:yyyyMMddHHmm]
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        /// <summary>
        /// 查询字段[行更新时间,格式化为:yyyyMMddHHmmss]
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }

        /// <summary>
        /// 查询字段[物品,关联:SYS_Goods]
        /// </summary>
        public HTQueryField QueryField_Goods { get { return GetQueryField("Goods"); } }
        /// <summary>
        /// 查询字段[物品凭证单据号]
        /// </summary>
        public HTQueryField QueryField_GoodsVoucherNo { get { return GetQueryField("GoodsVoucherNo"); } }
        /// <summary>
        /// 查询字段[物品单位名称]
        /// </summary>
        public HTQueryField QueryField_GoodsUnitName { get { return GetQueryField("GoodsUnitName"); } }
        /// <summary>
        /// 查询字段[出租数量]
        /// </summary>
        public HTQueryField QueryField_LeaseNum { get { return GetQueryField("LeaseNum"); } }
        /// <summary>
        /// 查询字段[单据状态,字典=HTGoodsLeaseBillStatus]
        /// </summary>
        public HTQueryField QueryField_BillStatus { get { return GetQueryField("BillStatus"); } }
        /// <summary>
        /// 查询字段[开始时间]
        /// </summary>
        public HTQueryField QueryField_StartTime { get { return GetQueryField("StartTime"); } }
        /// <summary>
        /// 查询字段[开始时间,格式化为:yyyyMMdd]
        /// </summary>
        public HTQueryField QueryField_StartTime_yyyyMMdd { get { return GetQueryField("StartTime_yyyyMMdd"); } }
        /// <summary>
        /// 查询字段[开始时间,格式化为:yyyyMMddHHmm]
        /// </summary>
        public HTQueryField QueryField_StartTime_yyyyMMddHHmm { get { return GetQueryField("StartTime_yyyyMMddHHmm"); } }
        /// <summary>
        /// 查询字段[开始时间,格式化为:yyyyMMddHHmmss]
        /// </summary>
        public HTQueryField QueryField_StartTime_yyyyMMddHHmmss { get { return GetQueryField("StartTime_yyyyMMddHHmmss"); } }
        /// <summary>
        /// 查询字段[结束时间]
        /// </summary>
        public HTQueryField QueryField_EndTime { get { return GetQueryField("EndTime"); } }
        /// <summary>
        /// 查询字段[结束时间,格式化为:yyyyMMdd]
        /// </summary>
        public HTQueryField QueryField_EndTime_yyyyMMdd { get { return GetQueryField("EndTime_yyyyMMdd"); } }
        /// <summary>
        /// 查询字段[结束时间,格式化为:yyyyMMddHHmm]
        /// </summary>
        public HTQueryField QueryField_EndTime_yyyyMMddHHmm { get { return GetQueryField("EndTime_yyyyMMddHHmm"); } }
        /// <summary>
        /// 查询字段[结束时间,格式化为:yyyyMMddHHmmss]
        /// </summary>
        public HTQueryField QueryField_EndTime_yyyyMMddHHmmss { get { return GetQueryField("EndTime_yyyyMMddHHmmss"); } }
        /// <summary>
        /// 查询字段[金额]
        /// </summary>
        public HTQueryField QueryField_BillValue { get { return GetQueryField("BillValue"); } }
        /// <summary>
        /// 查询字段[出租人，针对物品要求一个人有多条出租记录，输入参数方便]
        /// </summary>
        public HTQueryField QueryField_Emp { get { return GetQueryField("Emp"); } }
        /// <summary>
        /// 查询字段[关联应用,格式:名称编码|子系统编码;...,如:设施出租|200001201001]
        /// </summary>
        public HTQueryField QueryField_SysApp { get { return GetQueryField("SysApp"); } }
        /// <summary>
        /// 查询字段[现金金额]
        /// </summary>
        public HTQueryField QueryField_CashMoney { get { return GetQueryField("CashMoney"); } }
        /// <summary>
        /// 查询字段[单据号]
        /// </summary>
        public HTQueryField QueryField_BillRecordNo { get { return GetQueryField("BillRecordNo"); } }
        /// <summary>
        /// 查询字段[关联支付单据号,只记主表的单据号]
        /// </summary>
        public HTQueryField QueryField_PayRecordNo { get { return GetQueryField("PayRecordNo"); } }
        /// <summary>
        /// 查询字段[关联出库明细编号]
        /// </summary>
        public HTQueryField QueryField_StorageOut { get { return GetQueryField("StorageOut"); } }
        /// <summary>
        /// 查询字段[关联入库明细编号]
        /// </summary>
        public HTQueryField QueryField_StorageIn { get { return GetQueryField("StorageIn"); } }
        /// <summary>
        /// 查询字段[关联手牌]
        /// </summary>
        public HTQueryField QueryField_HandCard { get { return GetQueryField("HandCard"); } }
        /// <summary>
        /// 查询字段[关联项目工程]
        /// </summary>
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        /// <summary>
        /// 查询字段[关联施工部位]
        /// </summary>
        public HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }
        /// <summary>
        /// 查询字段[关联门店]
        /// </summary>
        public HTQueryField QueryField_Shop { get { return GetQueryField("Shop"); } }
        /// <summary>
        /// 查询字段[操作计算机]
        /// </summary>
        public HTQueryField QueryField_Computer { get { return GetQueryField("Computer"); } }
        /// <summary>
        /// 查询字段[操作计算机IP]
        /// </summary>
        public HTQueryField QueryField_ComputerIP { get { return GetQueryField("ComputerIP"); } }
        /// <summary>
        /// 查询字段[创建用户]
        /// </summary>
        public HTQueryField QueryField_CreateBy { get { return GetQueryField("CreateBy"); } }
        /// <summary>
        /// 查询字段[创建时间]
        /// </summary>
        public HTQueryField QueryField_CreateDay { get { return GetQueryField("CreateDay"); } }
        /// <summary>
        /// 查询字段[创建时间,格式化为:yyyyMMdd]
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd { get { return GetQueryField("CreateDay_yyyyMMdd"); } }
        /// <summary>
        /// 查询字段[创建时间,格式化为:yyyyMMddHHmm]
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm { get { return GetQueryField("CreateDay_yyyyMMddHHmm"); } }
        /// <summary>
        /// 查询字段[创建时间,格式化为:yyyyMMddHHmmss]
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss { get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); } }
        /// <summary>
        /// 查询字段[归还用户]
        /// </summary>
        public HTQueryField QueryField_BackBy { get { return GetQueryField("BackBy"); } }
        /// <summary>
        /// 查询字段[归还时间]
        /// </summary>
        public HTQueryField QueryField_BackDay { get { return GetQueryField("BackDay"); } }
        /// <summary>
        /// 查询字段[归还时间,格式化为:yyyyMMdd]
        /// </summary>
        public HTQueryField QueryField_BackDay_yyyyMMdd { get { return GetQueryField("BackDay_yyyyMMdd"); } }
        /// <summary>
        /// 查询字段[归还时间,格式化为:yyyyMMddHHmm]
        /// </summary>
        public HTQueryField QueryField_BackDay_yyyyMMddHHmm { get { return GetQueryField("BackDay_yyyyMMddHHmm"); } }
        /// <summary>
        /// 查询字段[归还时间,格式化为:yyyyMMddHHmmss]
        /// </summary>
        public HTQueryField QueryField_BackDay_yyyyMMddHHmmss { get { return GetQueryField("BackDay_yyyyMMddHHmmss"); } }
        /// <summary>
        /// 查询字段[修改用户]
        /// </summary>
        public HTQueryField QueryField_ModifyBy { get { return GetQueryField("ModifyBy"); } }
        /// <summary>
        /// 查询字段[修改时间]
        /// </summary>
        public HTQueryField QueryField_ModifyDay { get { return GetQueryField("ModifyDay"); } }
        /// <summary>
        /// 查询字段[修改时间,格式化为:yyyyMMdd]
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd { get { return GetQueryField("ModifyDay_yyyyMMdd"); } }
        /// <summary>
        /// 查询字段[修改时间,格式化为:yyyyMMddHHmm]
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm { get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); } }
        /// <summary>
        /// 查询字段[修改时间,格式化为:yyyyMMddHHmmss]
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss { get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }
        /// <summary>
        /// 查询字段[备注信息]
        /// </summary>
        public HTQueryField QueryField_Remark { get { return GetQueryField("Remark"); } }
        /// <summary>
        /// 查询字段[物品类型编码]
        /// </summary>
        public HTQueryField QueryField_GoodsType { get { return GetQueryField("GoodsType"); } }
        /// <summary>
        /// 查询字段[物品类型名称]
        /// </summary>
        public HTQueryField QueryField_GoodsTypeName { get { return GetQueryField("GoodsTypeName"); } }
        /// <summary>
        /// 查询字段[编号]
        /// </summary>
        public HTQueryField QueryField_GoodsNo { get { return GetQueryField("GoodsNo"); } }
        /// <summary>
        /// 查询字段[物品名称]
        /// </summary>
        public HTQueryField QueryField_GoodsName { get { return GetQueryField("GoodsName"); } }
        /// <summary>
        /// 查询字段[可入库]
        /// </summary>
        public HTQueryField QueryField_CanStore { get { return GetQueryField("CanStore"); } }

        /// <summary>
        /// 排序字段[系统编号，主键，唯一]
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        /// <summary>
        /// 排序字段[行状态,1有效0无效,字典=HTRowStatus]
        /// </summary>
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        /// <summary>
        /// 排序字段[行更新时间,格式化为:2013-01-01 12:12:23]
        /// </summary>
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }

        /// <summary>
        /// 排序字段[物品,关联:SYS_Goods]
        /// </summary>
        public HTSortField SortField_Goods { get { return GetSortField("Goods"); } }
        /// <summary>
        /// 排序字段[物品凭证单据号]
        /// </summary>
        public HTSortField SortField_GoodsVoucherNo { get { return GetSortField("GoodsVoucherNo"); } }
        /// <summary>
        /// 排序字段[物品单位名称]
        /// </summary>
        public HTSortField SortField_GoodsUnitName { get { return GetSortField("GoodsUnitName"); } }
        /// <summary>
        /// 排序字段[出租数量]
        /// </summary>
        public HTSortField SortField_LeaseNum { get { return GetSortField("LeaseNum"); } }
        /// <summary>
        /// 排序字段[单据状态,字典=HTGoodsLeaseBillStatus]
        /// </summary>
        public HTSortField SortField_BillStatus { get { return GetSortField("BillStatus"); } }
        /// <summary>
        /// 排序字段[开始时间]
        /// </summary>
        public HTSortField SortField_StartTime { get { return GetSortField("StartTime"); } }
        /// <summary>
        /// 排序字段[结束时间]
        /// </summary>
        public HTSortField SortField_EndTime { get { return GetSortField("EndTime"); } }
        /// <summary>
        /// 排序字段[金额]
        /// </summary>
        public HTSortField SortField_BillValue { get { return GetSortField("BillValue"); } }
        /// <summary>
        /// 排序字段[出租人，针对物品要求一个人有多条出租记录，输入参数方便]
        /// </summary>
        public HTSortField SortField_Emp { get { return GetSortField("Emp"); } }
        /// <summary>
        /// 排序字段[关联应用,格式:名称编码|子系统编码;...,如:设施出租|200001201001]
        /// </summary>
        public HTSortField SortField_SysApp { get { return GetSortField("SysApp"); } }
        /// <summary>
        /// 排序字段[现金金额]
        /// </summary>
        public HTSortField SortField_CashMoney { get { return GetSortField("CashMoney"); } }
        /// <summary>
        /// 排序字段[单据号]
        /// </summary>
        public HTSortField SortField_BillRecordNo { get { return GetSortField("BillRecordNo"); } }
        /// <summary>
        /// 排序字段[关联支付单据号,只记主表的单据号]
        /// </summary>
        public HTSortField SortField_PayRecordNo { get { return GetSortField("PayRecordNo"); } }
        /// <summary>
        /// 排序字段[关联出库明细编号]
        /// </summary>
        public HTSortField SortField_StorageOut { get { return GetSortField("StorageOut"); } }
        /// <summary>
        /// 排序字段[关联入库明细编号]
        /// </summary>
        public HTSortField SortField_StorageIn { get { return GetSortField("StorageIn"); } }
        /// <summary>
        /// 排序字段[关联手牌]
        /// </summary>
        public HTSortField SortField_HandCard { get { return GetSortField("HandCard"); } }
        /// <summary>
        /// 排序字段[关联项目工程]
        /// </summary>
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        /// <summary>
        /// 排序字段[关联施工部位]
        /// </summary>
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        /// <summary>
        /// 排序字段[关联门店]
        /// </summary>
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        /// <summary>
        /// 排序字段[操作计算机]
        /// </summary>
        public HTSortField SortField_Computer { get { return GetSortField("Computer"); } }
        /// <summary>
        /// 排序字段[操作计算机IP]
        /// </summary>
        public HTSortField SortField_ComputerIP { get { return GetSortField("ComputerIP"); } }
        /// <summary>
        /// 排序字段[创建用户]
        /// </summary>
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        /// <summary>
        /// 排序字段[创建时间]
        /// </summary>
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        /// <summary>
        /// 排序字段[归还用户]
        /// </summary>
        public HTSortField SortField_BackBy { get { return GetSortField("BackBy"); } }
        /// <summary>
        /// 排序字段[归还时间]
        /// </summary>
        public HTSortField SortField_BackDay { get { return GetSortField("BackDay"); } }
        /// <summary>
        /// 排序字段[修改用户]
        /// </summary>
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        /// <summary>
        /// 排序字段[修改时间]
        /// </summary>
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        /// <summary>
        /// 排序字段[备注信息]
        /// </summary>
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }
        /// <summary>
        /// 排序字段[物品类型编码]
        /// </summary>
        public HTSortField SortField_GoodsType { get { return GetSortField("GoodsType"); } }
        /// <summary>
        /// 排序字段[物品类型名称]
        /// </summary>
        public HTSortField SortField_GoodsTypeName { get { return GetSortField("GoodsTypeName"); } }
        /// <summary>
        /// 排序字段[编号]
        /// </summary>
        public HTSortField SortField_GoodsNo { get { return GetSortField("GoodsNo"); } }
        /// <summary>
        /// 排序字段[物品名称]
        /// </summary>
        public HTSortField SortField_GoodsName { get { return GetSortField("GoodsName"); } }
        /// <summary>
        /// 排序字段[可入库]
        /// </summary>
        public HTSortField SortField_CanStore { get { return GetSortField("CanStore"); } }

        /// <summary>
        /// 是否存在某模型编号的记录
        /// </summary>
        /// <param name="sysID">模型编号</param>
        public bool Exists(Guid? sysID)
        {
            // Plain delegation. Save relies on it to choose between Update and Add.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="model">模型</param>
        public void Add(SLLeaseGoodsInfo model)
        {
            // The log entry is added before dal.Add inside the same scope, so for work that
            // enlists, a failed insert leaves no log entry behind.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.操作, model.SysID.ToString());

                dal.Add(model);

                // Reached only when dal.Add returns without throwing. Add reports no success flag,
                // so an exception is the only way this scope is left uncompleted.
                ts.Complete();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model">模型</param>
        public bool Update(SLLeaseGoodsInfo model)
        {
            bool blnRet = false;
            // Same pattern as Add, except that completion depends on the result the data layer
            // returns.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.操作, model.SysID.ToString());

                blnRet = dal.Update(model);
                // A false result leaves the scope uncompleted. On disposal, the log entry and any
                // enlisted change are rolled back, and false is returned to the caller.
                if (blnRet)
                {
                    ts.Complete();
                }
            }
            return blnRet;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="model">模型</param>
        public bool Save(SLLeaseGoodsInfo model)
        {
            // The existence check and the following write each open their own scope, and Save
            // opens none. The check and the write are therefore separate transactions unless the
            // caller already holds an ambient one.
            if (Exists(model.SysID))
                return Update(model);
            else
            {
                Add(model);
                // Add reports no result, so a new record yields true here once Add returns without
                // throwing.
                return true;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">模型</param>
        public bool Delete(SLLeaseGoodsInfo model)
        {
            //是否可以删除
            CanDelete(model);

            bool blnRet = false;
            // Mirrors Update: the log entry comes first, then the delete, and the scope completes
            // only when the data layer reports success.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.操作, model.SysID.ToString());

                blnRet = dal.Delete(model);
                // On a false result the scope is disposed uncompleted, so the enlisted log entry
                // goes with it and false is returned.
                if (blnRet)
                {
                    ts.Complete();
                }
            }
            return blnRet;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sysID">模型编号</param>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, removal by ID neither calls CanDelete nor writes a log entry. The
            // scope still completes only when the data layer reports success.
            bool blnRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                blnRet = dal.Remove(sysID);
                if (blnRet)
                {
                    ts.Complete();
                }
            }
            return blnRet;
        }

        /// <summary>
        /// 获取模型
        /// </summary>
        /// <param name="sysID">模型编号</param>
        /// <returns></returns>
        public SLLeaseGoodsInfo GetModel(Guid? sysID)
        {
            // Counter and CanCheckOut load their record through here.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取模型集
        /// </summary>
        /// <returns></returns>
        public List<SLLeaseGoodsInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取模型
        /// （含缓存）
        /// </summary>
        /// <param name="sysID">模型编号</param>
        /// <returns></returns>
        public SLLeaseGoodsInfo GetModelWithCache(Guid? sysID)
        {
            // Delegates to the data layer's cached variant of GetModel.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取模型集
        /// （含缓存）
        /// </summary>
        /// <returns></returns>
        public List<SLLeaseGoodsInfo> GetModelAllWithCache()
        {
            // Delegates to the data layer's cached variant of GetModelAll.
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获取模型数
        /// </summary>
        /// <param name="listQuery">查询参数集</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same query list as the list methods, so a pager can pair it with the paged
            // overload below using identical filters.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取模型集
        /// </summary>
        /// <param name="listQuery">查询参数集</param>
        /// <param name="listSort">排序参数集</param>
        /// <returns></returns>
        public List<SLLeaseGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Both lists go to the data layer unchanged; an empty sort list requests no ordering.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取模型集
        /// </summary>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">查询参数集</param>
        /// <param name="listSort">排序参数集</param>
        /// <returns></returns>
        public List<SLLeaseGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and page size are passed through unchecked; the data layer decides how
            // they map to rows.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

    }

}
