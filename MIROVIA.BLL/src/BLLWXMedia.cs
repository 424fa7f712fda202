/*
 * Business-logic access to stored media records, built as a lazily created singleton over a
 * data-access object from DataAccess. Query and sort field descriptors are fetched from that
 * object once, cached in instance fields, and looked up by case-insensitive name through the many
 * QueryField_ and SortField_ properties. Writes run inside a TransactionScope, and Add, Update and
 * Delete write a log entry through BLLMngLog before calling the data layer. UpdateData is the main
 * entry point for incoming items: it finds an existing row by MediaID (plus MediaURL for
 * articles), then copies content fields onto it or onto a new row and calls Add or Update.
 */
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Global;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MIROVIA.BLL
{
  /// <summary>
  /// 微信素材业务逻辑层
  /// </summary>
  public class BLLWXMedia
  {
    #region 构造和析构
    /// <summary>
    /// The single shared instance, created on the first GetInstance call and kept for the life of
    /// the process.
    /// </summary>
    private static BLLWXMedia _BLLObject = null;  // BLL静态对象
    /// <summary>
    /// Lock object that serialises the first creation of the singleton; it is never used for reads
    /// afterwards.
    /// </summary>
    private static object _objLock = new object();//定义对象静态锁

    /// <summary>
    /// BLL静态对象
    /// </summary>
    /// <returns>BLL静态对象</returns>
    public static BLLWXMedia GetInstance()
    {
      // The unlocked null check lets every call after the first return without taking the lock.
      if (_BLLObject == null)
      {
        lock (_objLock)//add lock for thread safe
        {
          // This second check is needed because two threads can both pass the outer check; only
          // the one that gets the lock first constructs the object.
          if (_BLLObject == null)
          {
            _BLLObject = new BLLWXMedia();
          }
        }
      }
      // All callers share this instance, so the cached field lists below are shared too.
      return _BLLObject;
    }
    #endregion

    /// <summary>
    /// 读取DAL对象
    /// </summary>
    private readonly IDALWXMedia dal = DataAccess.CreateDALWXMedia();
    /// <summary>
    /// The log object is fetched once, when this instance is constructed, and reused by every write
    /// method that logs.
    /// </summary>
    private BLLMngLog _BLLLog = BLLMngLog.GetInstance();  //日志业务逻辑

    /// <summary>
    /// 构造函数
    /// </summary>
    private BLLWXMedia() { }

    /// <summary>
    /// Filled on the first name lookup and then reused; nothing in this class clears it, so later
    /// changes to the field list in storage are not picked up.
    /// </summary>
    private List<HTQueryField> _listQueryField;//全局检索列列表
    /// <summary>
    /// 获取检索列列表
    /// </summary>
    /// <returns>检索列列表</returns>
    public List<HTQueryField> GetQueryField()
    {
      // Each call to this overload goes to the data layer, unlike the name lookup below, which
      // uses the cached copy.
      return dal.GetQueryField();
    }
    /// <summary>
    /// 根据字段名取检索列
    /// </summary>
    /// <param name="strFieldName">字段名[小写]</param>
    /// <returns>检索列</returns>
    public HTQueryField GetQueryField(string strFieldName)
    {
      // The list is loaded on first use. There is no lock, so two threads arriving together may
      // each load it, and the last assignment wins.
      if (_listQueryField == null)
      {
        _listQueryField = GetQueryField();
      }
      // The match ignores case because both sides are upper-cased. For example, "mediaid" and
      // "MediaID" both become "MEDIAID". The result is null when no key matches, and a null
      // strFieldName throws NullReferenceException.
      return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
    }

    /// <summary>
    /// Cache for sort fields, filled lazily by the name lookup the same way as the query field
    /// cache.
    /// </summary>
    private List<HTSortField> _listSortField;//全局排序列列表
    /// <summary>
    /// 获取排序列列表
    /// </summary>
    /// <returns>排序列列表</returns>
    public List<HTSortField> GetSortField()
    {
      // Each call reads from the data layer; the name lookup below reads the cached list instead.
      return dal.GetSortField();
    }
    /// <summary>
    /// 根据字段名取排序列
    /// </summary>
    /// <param name="strFieldName">字段名[小写]</param>
    /// <returns>排序列</returns>
    public HTSortField GetSortField(string strFieldName)
    {
      if (_listSortField == null)
      {
        _listSortField = GetSortField();
      }
      // Case-insensitive match on Key. It returns null when the name is unknown, and each
      // SortField_ property returns that null unchanged.
      return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
    }

    /// <summary>
    /// 序号检索列
    /// </summary>
    public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
    /// <summary>
    /// 行状态检索列
    /// </summary>
    public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
    /// <summary>
    /// 行更新时间检索列
    /// </summary>
    public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
    /// <summary>
    /// 行更新时间检索列[日期查询]
    /// </summary>
    public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
    /// <summary>
    /// 行更新时间检索列[分钟查询]
    /// </summary>
    public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
    /// <summary>
    /// 行更新时间检索列[秒钟查询]
    /// </summary>
    public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
    /// <summary>
    /// 服务标识检索列
    /// </summary>
    public HTQueryField QueryField_Service { get { return GetQueryField("Service"); } }
    /// <summary>
    /// 素材ID检索列
    /// </summary>
    public HTQueryField QueryField_MediaID { get { return GetQueryField("MediaID"); } }
    /// <summary>
    /// 更新时间检索列
    /// </summary>
    public HTQueryField QueryField_UpdateTime { get { return GetQueryField("UpdateTime"); } }
    /// <summary>
    /// 更新时间检索列[日期查询]
    /// </summary>
    public HTQueryField QueryField_UpdateTime_yyyyMMdd { get { return GetQueryField("UpdateTime_yyyyMMdd"); } }
    /// <summary>
    /// 更新时间检索列[分钟查询]
    /// </summary>
    public HTQueryField QueryField_UpdateTime_yyyyMMddHHmm { get { return GetQueryField("UpdateTime_yyyyMMddHHmm"); } }
    /// <summary>
    /// 更新时间检索列[秒钟查询]
    /// </summary>
    public HTQueryField QueryField_UpdateTime_yyyyMMddHHmmss { get { return GetQueryField("UpdateTime_yyyyMMddHHmmss"); } }
    /// <summary>
    /// 素材类型检索列
    /// </summary>
    public HTQueryField QueryField_MediaType { get { return GetQueryField("MediaType"); } }
    /// <summary>
    /// 素材标题检索列
    /// </summary>
    public HTQueryField QueryField_MediaTitle { get { return GetQueryField("MediaTitle"); } }
    /// <summary>
    /// 媒体地址检索列
    /// </summary>
    public HTQueryField QueryField_MediaURL { get { return GetQueryField("MediaURL"); } }
    /// <summary>
    /// 缩略图地址检索列
    /// </summary>
    public HTQueryField QueryField_ThumbURL { get { return GetQueryField("ThumbURL"); } }
    /// <summary>
    /// 素材描述检索列
    /// </summary>
    public HTQueryField QueryField_Description { get { return GetQueryField("Description"); } }
    /// <summary>
    /// 索引值检索列
    /// </summary>
    public HTQueryField QueryField_ShowIndex { get { return GetQueryField("ShowIndex"); } }
    /// <summary>
    /// 所在项目检索列
    /// </summary>
    public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
    /// <summary>
    /// 所在工段检索列
    /// </summary>
    public HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }
    /// <summary>
    /// 新建人员检索列
    /// </summary>
    public HTQueryField QueryField_CreateBy { get { return GetQueryField("CreateBy"); } }
    /// <summary>
    /// 新建日期检索列
    /// </summary>
    public HTQueryField QueryField_CreateDay { get { return GetQueryField("CreateDay"); } }
    /// <summary>
    /// 新建日期检索列[日期查询]
    /// </summary>
    public HTQueryField QueryField_CreateDay_yyyyMMdd { get { return GetQueryField("CreateDay_yyyyMMdd"); } }
    /// <summary>
    /// 新建日期检索列[分钟查询]
    /// </summary>
    public HTQueryField QueryField_CreateDay_yyyyMMddHHmm { get { return GetQueryField("CreateDay_yyyyMMddHHmm"); } }
    /// <summary>
    /// 新建日期检索列[秒钟查询]
    /// </summary>
    public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss { get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); } }
    /// <summary>
    /// 最后修改人员检索列
    /// </summary>
    public HTQueryField QueryField_ModifyBy { get { return GetQueryField("ModifyBy"); } }
    /// <summary>
    /// 最后修改日期检索列
    /// </summary>
    public HTQueryField QueryField_ModifyDay { get { return GetQueryField("ModifyDay"); } }
    /// <summary>
    /// 最后修改日期检索列[日期查询]
    /// </summary>
    public HTQueryField QueryField_ModifyDay_yyyyMMdd { get { return GetQueryField("ModifyDay_yyyyMMdd"); } }
    /// <summary>
    /// 最后修改日期检索列[分钟查询]
    /// </summary>
    public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm { get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); } }
    /// <summary>
    /// 最后修改日期检索列[秒钟查询]
    /// </summary>
    public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss { get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }
    /// <summary>
    /// 备注检索列
    /// </summary>
    public HTQueryField QueryField_Remark { get { return GetQueryField("Remark"); } }

    /// <summary>
    /// 序号排序列
    /// </summary>
    public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
    /// <summary>
    /// 行状态排序列
    /// </summary>
    public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
    /// <summary>
    /// 行更新时间排序列
    /// </summary>
    public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
    /// <summary>
    /// 服务标识排序列
    /// </summary>
    public HTSortField SortField_Service { get { return GetSortField("Service"); } }
    /// <summary>
    /// 素材ID排序列
    /// </summary>
    public HTSortField SortField_MediaID { get { return GetSortField("MediaID"); } }
    /// <summary>
    /// 更新时间排序列
    /// </summary>
    public HTSortField SortField_UpdateTime { get { return GetSortField("UpdateTime"); } }
    /// <summary>
    /// 素材类型排序列
    /// </summary>
    public HTSortField SortField_MediaType { get { return GetSortField("MediaType"); } }
    /// <summary>
    /// 素材标题排序列
    /// </summary>
    public HTSortField SortField_MediaTitle { get { return GetSortField("MediaTitle"); } }
    /// <summary>
    /// 媒体地址排序列
    /// </summary>
    public HTSortField SortField_MediaURL { get { return GetSortField("MediaURL"); } }
    /// <summary>
    /// 缩略图地址排序列
    /// </summary>
    public HTSortField SortField_ThumbURL { get { return GetSortField("ThumbURL"); } }
    /// <summary>
    /// 素材描述排序列
    /// </summary>
    public HTSortField SortField_Description { get { return GetSortField("Description"); } }
    /// <summary>
    /// 索引值排序列
    /// </summary>
    public HTSortField SortField_ShowIndex { get { return GetSortField("ShowIndex"); } }
    /// <summary>
    /// 所在项目排序列
    /// </summary>
    public HTSortField SortField_Project { get { return GetSortField("Project"); } }
    /// <summary>
    /// 所在工段排序列
    /// </summary>
    public HTSortField SortField_Part { get { return GetSortField("Part"); } }
    /// <summary>
    /// 新建人员排序列
    /// </summary>
    public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
    /// <summary>
    /// 新建日期排序列
    /// </summary>
    public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
    /// <summary>
    /// 最后修改人员排序列
    /// </summary>
    public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
    /// <summary>
    /// 最后修改日期排序列
    /// </summary>
    public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
    /// <summary>
    /// 备注排序列
    /// </summary>
    public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

    /// <summary>
    /// 公众号原始ID检索列
    /// </summary>
    public HTQueryField QueryField_WXNo { get { return GetQueryField("WXNo"); } }
    /// <summary>
    /// 微信号检索列
    /// </summary>
    public HTQueryField QueryField_WXID { get { return GetQueryField("WXID"); } }
    /// <summary>
    /// 名称检索列
    /// </summary>
    public HTQueryField QueryField_WXName { get { return GetQueryField("WXName"); } }

    /// <summary>
    /// 是否已经存在记录
    /// </summary>
    /// <param name="sysID">序号</param>
    /// <returns>是否已经存在</returns>
    public bool Exists(Guid? sysID)
    {
      // Used by Save to choose between Update and Add.
      return dal.Exists(sysID);
    }

    /// <summary>
    /// 新增记录
    /// </summary>
    /// <param name="model">数据实体</param>
    public void Add(WXMediaInfo model)
    {
      // With Required, the scope joins a transaction the caller already has open, or starts a new
      // one otherwise.
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        // Null parts are concatenated as empty strings, so a missing title still produces a
        // message.
        string strLog = "添加微信素材[" + model.WXName + "-" + model.MediaTitle + "-" + model.MediaID + "]成功！";
        // The log entry is written before the insert and inside the same scope.
        _BLLLog.Add(strLog, HTLogType.微信, model.SysID.ToString());
        dal.Add(model);
        // This line is reached only if dal.Add did not throw; after an exception the scope is
        // disposed without Complete, and the transaction is rolled back.
        ts.Complete();
      };
    }

    /// <summary>
    /// 更新记录
    /// </summary>
    /// <param name="model">数据实体</param>
    /// <returns>成功标识</returns>
    public bool Update(WXMediaInfo model)
    {
      // Stays false if dal.Update throws, but in that case the exception leaves the method and
      // this value is never returned.
      bool bSucc = false;
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        string strLog = "修改微信素材[" + model.WXName + "-" + model.MediaTitle + "-" + model.MediaID + "]成功！";
        _BLLLog.Add(strLog, HTLogType.微信, model.SysID.ToString());
        bSucc = dal.Update(model);
        // Complete is called only when the data layer reports success. Otherwise, disposing the
        // scope rolls back the ambient transaction and any work enlisted in it.
        if (bSucc == true)
        {
          ts.Complete();
        }
      };
      return bSucc;
    }

    /// <summary>
    /// 保存记录
    /// </summary>
    /// <param name="model">数据实体</param>
    /// <returns>成功标识</returns>
    public bool Save(WXMediaInfo model)
    {
      // The choice depends only on whether a row with this SysID already exists. The check runs
      // before, and outside, the transaction opened by Add or Update.
      if (Exists(model.SysID))
      {
        return Update(model);
      }
      else
      {
        Add(model);
        // Add has no result, so a successful insert is reported as true; a failed insert shows up
        // as an exception.
        return true;
      }
    }

    /// <summary>
    /// 删除记录
    /// </summary>
    /// <param name="model">数据实体</param>
    /// <returns>成功标识</returns>
    public bool Delete(WXMediaInfo model)
    {
      // Follows the same pattern as Update: log, call the data layer, and commit only on a true
      // result.
      bool bSucc = false;
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        string strLog = "删除微信素材[" + model.WXName + "-" + model.MediaTitle + "-" + model.MediaID + "]成功！";
        _BLLLog.Add(strLog, HTLogType.微信, model.SysID.ToString());
        bSucc = dal.Delete(model);
        if (bSucc == true)
        {
          ts.Complete();
        }
      };
      return bSucc;
    }
    /// <summary>
    /// 删除记录
    /// </summary>
    /// <param name="sysID">数据实体序号</param>
    /// <returns>成功标识</returns>
    public bool Remove(Guid? sysID)
    {
      // Unlike Delete, this takes only the key and writes no log entry.
      bool bSucc = false;
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        // A false result skips Complete, so the scope rolls back when it is disposed.
        bSucc = dal.Remove(sysID);
        if (bSucc == true)
        {
          ts.Complete();
        }
      };
      return bSucc;
    }

    /// <summary>
    /// 读取记录
    /// </summary>
    /// <param name="sysID">序号</param>
    /// <returns>记录</returns>
    public WXMediaInfo GetModel(Guid? sysID)
    {
      return dal.GetModel(sysID);
    }
    /// <summary>
    /// 读取全部记录
    /// </summary>
    /// <returns>全部记录</returns>
    public List<WXMediaInfo> GetModelAll()
    {
      return dal.GetModelAll();
    }

    /// <summary>
    /// 读取记录
    /// </summary>
    /// <param name="sysID">序号</param>
    /// <returns>记录</returns>
    public WXMediaInfo GetModelWithCache(Guid? sysID)
    {
      // Passes straight through to the data layer's cached read. This class adds no caching of its
      // own for records.
      return dal.GetModelWithCache(sysID);
    }
    /// <summary>
    /// 读取全部记录
    /// </summary>
    /// <returns>全部记录</returns>
    public List<WXMediaInfo> GetModelAllWithCache()
    {
      return dal.GetModelAllWithCache();
    }


    /// <summary>
    /// 读取记录数,根据查询条件
    /// </summary>
    /// <param name="listQuery">查询条件列表</param>
    /// <returns>记录数</returns>
    public int GetModelCount(List<HTQueryInfo> listQuery)
    {
      // The query list is handed to the data layer unchanged; how an empty list is treated is
      // decided there.
      return dal.GetModelCount(listQuery);
    }
    /// <summary>
    /// 读取记录列表
    /// </summary>
    /// <param name="listQuery">查询条件列表</param>
    /// <param name="listSort">排序条件列表</param>
    /// <returns>记录列表</returns>
    public List<WXMediaInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
    {
      return dal.GetModelList(listQuery, listSort);
    }
    /// <summary>
    /// 读取记录列表,带分页功能
    /// </summary>
    /// <param name="nPageIndex">页码</param>
    /// <param name="nPageSize">每页记录数</param>
    /// <param name="listQuery">查询条件列表</param>
    /// <param name="listSort">排序条件列表</param>
    /// <returns>记录列表</returns>
    public List<WXMediaInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
    {
      // The paging values are passed through without checks; their base and range are set by the
      // data layer.
      return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
    }

    /// <summary>
    /// 读取记录列表
    /// </summary>
    /// <param name="strMediaID">素材ID</param>
    /// <returns>微信素材列表</returns>
    public List<WXMediaInfo> GetModelListByMediaID(string strMediaID)
    {
      // Builds one condition, MediaID equal to strMediaID, and one sort, ShowIndex ascending, so
      // items that share a MediaID come back in display order.
      List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
      List<HTSortInfo> listSort = new List<HTSortInfo>();
      // QueryField_MediaID resolves through the cached field list; if no field has that key, a
      // null field is placed in the condition.
      listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, QueryField_MediaID, HTQueryOperator.等于, strMediaID, false));
      listSort.Add(new HTSortInfo(SortField_ShowIndex, HTQuerySortType.升序));  //索引值：升序
      return GetModelList(listQuery, listSort);
    }
    /// <summary>
    /// Returns the most recently updated row that matches both MediaID and MediaURL, or null when
    /// none does. UpdateData uses it for article-type items.
    /// </summary>
    public WXMediaInfo GetModelByMediaIDURL(string strMediaID, string strMediaURL)
    {
      List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
      List<HTSortInfo> listSort = new List<HTSortInfo>();
      listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, QueryField_MediaID, HTQueryOperator.等于, strMediaID, false));
      listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, QueryField_MediaURL, HTQueryOperator.等于, strMediaURL, false));
      // Sorting UpdateTime in descending order puts the newest match first, so index 0 below is
      // the latest one.
      listSort.Add(new HTSortInfo(SortField_UpdateTime, HTQuerySortType.降序));  //修改时间
      List<WXMediaInfo> listModel = GetModelList(listQuery, listSort);
      // An empty result gives null, which UpdateData treats as "insert a new row".
      if (listModel.Count > 0)
      {
        return listModel[0];
      }
      return null;
    }
    /// <summary>
    /// Same as the lookup above but matches on MediaID alone, again returning the newest row by
    /// UpdateTime or null.
    /// </summary>
    public WXMediaInfo GetModelByMediaID(string strMediaID)
    {
      List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
      List<HTSortInfo> listSort = new List<HTSortInfo>();
      listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, QueryField_MediaID, HTQueryOperator.等于, strMediaID, false));
      listSort.Add(new HTSortInfo(SortField_UpdateTime, HTQuerySortType.降序));  //修改时间
      List<WXMediaInfo> listModel = GetModelList(listQuery, listSort);
      if (listModel.Count > 0)
      {
        return listModel[0];
      }
      return null;
    }

    /// <summary>
    /// Inserts or updates the stored row that corresponds to an incoming item. The incoming model
    /// is only read; a separate object is what gets saved.
    /// </summary>
    public void UpdateData(WXMediaInfo model)
    {
      bool bUpdate = false;
      WXMediaInfo modelTmp = null;
      // Article items are matched on both MediaID and MediaURL, so rows with the same MediaID but
      // different URLs are kept as separate rows. Every other type is matched on MediaID alone.
      if (model.MediaType == Convert.ToInt32(HTWXMediaType.文章))
      {
        modelTmp = GetModelByMediaIDURL(model.MediaID, model.MediaURL);
      }
      else
      {
        modelTmp = GetModelByMediaID(model.MediaID);
      }

      // No matching row was found, so a new one is built. The fields set in this block are written
      // only on insert.
      if (modelTmp == null)
      {
        bUpdate = true;
        modelTmp = new WXMediaInfo();

        //获取记录固定值
        modelTmp.SysID = Guid.NewGuid();
        modelTmp.RowUDTime = DateTime.Now;
        modelTmp.RowStatus = Convert.ToInt32(HTRowStatus.正常);
        // Guid.Parse throws FormatException if the global setting is not a valid GUID string, and
        // the item is then not saved. The Part value on the line below is parsed the same way.
        modelTmp.Service = Guid.Parse(HTGlobalInfo.gsWeiXinService);
        modelTmp.WXID = HTGlobalInfo.gsWeiXinWXID;
        modelTmp.WXNo = HTGlobalInfo.gsWeiXinWXNo;
        modelTmp.WXName = HTGlobalInfo.gsWeiXinWXName;
        modelTmp.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);  //对应工段编号
        modelTmp.CreateBy = HTGlobalInfo.gsOprtNoName;  //新建人员
        modelTmp.CreateDay = DateTime.Now;  //新建时间
      }

      // These content fields are copied on every call. An existing row's SysID, creator, Service,
      // account fields and Part keep their stored values.
      modelTmp.MediaType = model.MediaType;
      modelTmp.UpdateTime = model.UpdateTime;
      modelTmp.MediaID = model.MediaID;
      modelTmp.MediaTitle = model.MediaTitle;

      modelTmp.MediaURL = model.MediaURL;
      modelTmp.ThumbURL = model.ThumbURL;
      modelTmp.Description = model.Description;
      modelTmp.ShowIndex = model.ShowIndex;
      // The modifier and both timestamps are refreshed on every call, whether the row is new or
      // existing.
      modelTmp.ModifyBy = HTGlobalInfo.gsOprtNoName;  //最后修改人员
      modelTmp.ModifyDay = DateTime.Now;  //最后修改时间
      modelTmp.RowUDTime = DateTime.Now;  //更新时间

      // Insert or update is chosen by the lookup above, not by Exists, so Save's SysID check plays
      // no part here.
      if (bUpdate == true)
      {
        Add(modelTmp);  //新增
      }
      else
      {
        Update(modelTmp);   //修改
      }
    }

    /// <summary>
    /// Passes the cutoff time to the data layer, which decides which rows are deleted relative to
    /// dtEndTime.
    /// </summary>
    public void DeleteData(DateTime dtEndTime)
    {
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        dal.DeleteData(dtEndTime);
        // Reached only if the delete did not throw; an exception leaves the scope uncompleted, and
        // the delete is rolled back.
        ts.Complete();
      };
    }
  }
}
