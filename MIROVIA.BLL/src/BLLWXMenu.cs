using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MIROVIA.BLL
{
  /// <summary>
  /// 微信菜单业务逻辑层
  /// </summary>
  public class BLLWXMenu
  {
    #region 构造和析构
    private static BLLWXMenu _BLLObject = null;  // BLL静态对象
    private static object _objLock = new object();//定义对象静态锁

    /// <summary>
    /// BLL静态对象
    /// </summary>
    /// <returns>BLL静态对象</returns>
    public static BLLWXMenu GetInstance()
    {
      // The unlocked null test lets later calls skip the lock; the second test inside the lock
      // keeps two threads that both saw null from creating two instances.
      if (_BLLObject == null)
      {
        lock (_objLock)//add lock for thread safe
        {
          if (_BLLObject == null)
          {
            _BLLObject = new BLLWXMenu();
          }
        }
      }
      return _BLLObject;
    }
    #endregion

    /// <summary>
    /// 读取DAL对象
    /// </summary>
    private readonly IDALWXMenu dal = DataAccess.CreateDALWXMenu();
    /// <summary>
    /// The shared log object is fetched when the singleton is built, and each logged menu change
    /// goes through it.
    /// </summary>
    private BLLMngLog _BLLLog = BLLMngLog.GetInstance();  //日志业务逻辑

    /// <summary>
    /// 构造函数
    /// </summary>
    private BLLWXMenu() { }

    /// <summary>
    /// Loaded on the first name lookup and reused until the process ends; the no-argument
    /// GetQueryField() still calls the data layer every time.
    /// </summary>
    private List<HTQueryField> _listQueryField;//全局检索列列表
    /// <summary>
    /// 获取检索列列表
    /// </summary>
    /// <returns>检索列列表</returns>
    public List<HTQueryField> GetQueryField()
    {
      return dal.GetQueryField();
    }
    /// <summary>
    /// 根据字段名取检索列
    /// </summary>
    /// <param name="strFieldName">字段名[小写]</param>
    /// <returns>检索列</returns>
    public HTQueryField GetQueryField(string strFieldName)
    {
      if (_listQueryField == null)
      {
        _listQueryField = GetQueryField();
      }
      // Both sides are upper-cased, so lookup ignores case; an unknown name gives null and a null
      // name throws.
      return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
    }

    private List<HTSortField> _listSortField;//全局排序列列表
    /// <summary>
    /// 获取排序列列表
    /// </summary>
    /// <returns>排序列列表</returns>
    public List<HTSortField> GetSortField()
    {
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
      // Ignores case like the query lookup; an unknown name gives null, which the SortField_
      // properties return unchanged.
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
    /// 菜单索引检索列
    /// </summary>
    public HTQueryField QueryField_MenuIndex { get { return GetQueryField("MenuIndex"); } }
    /// <summary>
    /// 菜单文字检索列
    /// </summary>
    public HTQueryField QueryField_MenuText { get { return GetQueryField("MenuText"); } }
    /// <summary>
    /// 菜单类型检索列
    /// </summary>
    public HTQueryField QueryField_MenuType { get { return GetQueryField("MenuType"); } }
    /// <summary>
    /// 键值检索列
    /// </summary>
    public HTQueryField QueryField_KeyValue { get { return GetQueryField("KeyValue"); } }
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
    /// 菜单索引排序列
    /// </summary>
    public HTSortField SortField_MenuIndex { get { return GetSortField("MenuIndex"); } }
    /// <summary>
    /// 菜单文字排序列
    /// </summary>
    public HTSortField SortField_MenuText { get { return GetSortField("MenuText"); } }
    /// <summary>
    /// 菜单类型排序列
    /// </summary>
    public HTSortField SortField_MenuType { get { return GetSortField("MenuType"); } }
    /// <summary>
    /// 键值排序列
    /// </summary>
    public HTSortField SortField_KeyValue { get { return GetSortField("KeyValue"); } }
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
      return dal.Exists(sysID);
    }

    /// <summary>
    /// 新增记录
    /// </summary>
    /// <param name="model">数据实体</param>
    public void Add(WXMenuInfo model)
    {
      // Log and insert share one transaction: if dal.Add throws, Complete is skipped and the log
      // row is discarded too.
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        // MenuIndex is joined into the message through its string form; the message claims success
        // because it only commits together with the insert.
        string strLog = "添加微信菜单[" + model.WXName + "-" + model.MenuText + "-" + model.MenuIndex + "]成功！";
        _BLLLog.Add(strLog, HTLogType.微信, model.SysID.ToString());
        dal.Add(model);
        ts.Complete();
      };
    }

    /// <summary>
    /// 更新记录
    /// </summary>
    /// <param name="model">数据实体</param>
    /// <returns>成功标识</returns>
    public bool Update(WXMenuInfo model)
    {
      bool bSucc = false;
      // Commits only when the data layer reports true; a false result rolls back the log row that
      // was just written.
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        string strLog = "修改微信菜单[" + model.WXName + "-" + model.MenuText + "-" + model.MenuIndex + "]成功！";
        _BLLLog.Add(strLog, HTLogType.微信, model.SysID.ToString());
        bSucc = dal.Update(model);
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
    public bool Save(WXMenuInfo model)
    {
      // A null or unknown SysID goes to Add, which always returns true; the check and the write
      // run in separate scopes unless the caller supplies one.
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
    /// 删除记录
    /// </summary>
    /// <param name="model">数据实体</param>
    /// <returns>成功标识</returns>
    public bool Delete(WXMenuInfo model)
    {
      bool bSucc = false;
      // The log row commits only if the delete succeeds, because Complete depends on bSucc.
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
        string strLog = "删除微信菜单[" + model.WXName + "-" + model.MenuText + "-" + model.MenuIndex + "]成功！";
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
      bool bSucc = false;
      // Removing by SysID writes no log entry, unlike Delete, and commits only when the data layer
      // returns true.
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))//启用事务
      {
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
    public WXMenuInfo GetModel(Guid? sysID)
    {
      return dal.GetModel(sysID);
    }
    /// <summary>
    /// 读取全部记录
    /// </summary>
    /// <returns>全部记录</returns>
    public List<WXMenuInfo> GetModelAll()
    {
      return dal.GetModelAll();
    }

    /// <summary>
    /// 读取记录
    /// </summary>
    /// <param name="sysID">序号</param>
    /// <returns>记录</returns>
    public WXMenuInfo GetModelWithCache(Guid? sysID)
    {
      return dal.GetModelWithCache(sysID);
    }
    /// <summary>
    /// 读取全部记录
    /// </summary>
    /// <returns>全部记录</returns>
    public List<WXMenuInfo> GetModelAllWithCache()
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
      return dal.GetModelCount(listQuery);
    }
    /// <summary>
    /// 读取记录列表
    /// </summary>
    /// <param name="listQuery">查询条件列表</param>
    /// <param name="listSort">排序条件列表</param>
    /// <returns>记录列表</returns>
    public List<WXMenuInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
    public List<WXMenuInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
    {
      return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
    }

  }
}
