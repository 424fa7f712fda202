/*
 * Business-layer entry point for MngNavigatePageInfo records, built the same way as BLLMngFun: a
 * lazily created singleton whose methods forward to an IDALMngNavigatePage from DataAccess and
 * return its results untouched. Besides the single-record calls keyed by Guid, it exposes a query
 * path where GetQueryField lists the HTQueryField entries and GetModelList hands lists of
 * HTQueryInfo filters and HTSortInfo orderings to the data layer.
 */
using System;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
	/// <summary>
	/// BLLMngNavigatePage
	/// </summary>
	public class BLLMngNavigatePage
	{
		#region 静态实例
		private static BLLMngNavigatePage _BLLObject = null;
		private static object _objLock = new object();
		
		/// <summary>
        /// 单例调用
        /// </summary>
        public static BLLMngNavigatePage GetInstance()
        {
            // Double-checked creation: only the first callers pay for the lock, and the second
            // null test inside it keeps a racing thread from replacing an instance already built.
            if (_BLLObject == null)
            {
                lock (_objLock) //双保险
                {
                    if (_BLLObject == null)
                    {
                         _BLLObject = new BLLMngNavigatePage();
                    }
                }
            }
            return _BLLObject;
		}
		#endregion
		
		/// <summary>
		/// Created together with the single instance, so all methods share this one data-access
		/// object.
		/// </summary>
		private readonly IDALMngNavigatePage dal = DataAccess.CreateDALMngNavigatePage();
		
		#region 构造函数
		private BLLMngNavigatePage()
		{
		}
		#endregion 
		
		
		#region 基本方法
		/// <summary>
		/// 是否已存在
		/// </summary>
		public bool Exists(Guid sysID)
		{
			return dal.Exists(sysID);
		}
		
		/// <summary>
		/// 增加
		/// </summary>
		public void Add(MIROVIA.Model.MngNavigatePageInfo model)
		{
			dal.Add( model);
		}
		
		/// <summary>
		/// 更新
		/// </summary>
		public bool Update(MIROVIA.Model.MngNavigatePageInfo model)
		{
			return dal.Update( model);
		}
		
		/// <summary>
		/// 更改排序
		/// </summary>
		public bool Sort(MIROVIA.Model.MngNavigatePageInfo model)
		{
			return dal.Sort( model);
		}
		
		/// <summary>
		/// 删除(真)
		/// </summary>
		public bool Delete(MIROVIA.Model.MngNavigatePageInfo model)
		{
			return dal.Delete( model);
		}
		
		/// <summary>
		/// 删除(假)
		/// </summary>
		public bool Remove(Guid sysID)
		{
			return dal.Remove( sysID);
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MIROVIA.Model.MngNavigatePageInfo GetModel(Guid sysID)
		{
			return dal.GetModel(sysID);
		}
		
		/// <summary>
		/// 按类型得到对象实体集
		/// </summary>
		public List<MIROVIA.Model.MngNavigatePageInfo> GetModelByType(Guid sysID)
		{
			// Unlike GetModel, this Guid yields a list rather than one record; what it matches is
			// decided entirely by the data layer.
			return dal.GetModelByType(sysID);
		}
		
		/// <summary>
		/// 所有导航
		/// </summary>
		public List<MIROVIA.Model.MngNavigatePageInfo> GetModelAll()
		{
			return dal.GetModelAll();
		}
		
		/// <summary>
		/// 列出查询字段
		/// </summary>
		public List<MIROVIA.Model.HTQueryField> GetQueryField()
		{
			return dal.GetQueryField();
		}
		
		/// <summary>
		/// 查询列表
		/// </summary>
		public List<MIROVIA.Model.MngNavigatePageInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
		{
			// Both lists are passed through as given; this layer neither validates them nor
			// supplies defaults when they are empty or null.
			return dal.GetModelList( listQuery, listSort);
		}
		
		#endregion 基本方法
	}
}
