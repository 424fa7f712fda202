/*
 * Business-layer entry point for MngFunInfo records: each public method passes its arguments
 * straight to an IDALMngFun obtained from DataAccess.CreateDALMngFun and returns that object's
 * result unchanged, adding no checks of its own. The constructor is private, so callers reach it
 * only through GetInstance, and one shared instance with one data-access object serves the whole
 * process.
 */
using System;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
	/// <summary>
	/// BLLMngFun
	/// </summary>
	public class BLLMngFun
	{
		#region 静态实例
		private static BLLMngFun _BLLObject = null;
		private static object _objLock = new object();
		
		/// <summary>
        /// 单例调用
        /// </summary>
        public static BLLMngFun GetInstance()
        {
            // The outer null test skips the lock once the instance exists; the inner test under
            // the lock stops two threads that both saw null from each constructing an instance.
            if (_BLLObject == null)
            {
                lock (_objLock) //双保险
                {
                    if (_BLLObject == null)
                    {
                         _BLLObject = new BLLMngFun();
                    }
                }
            }
            return _BLLObject;
		}
		#endregion
		
		/// <summary>
		/// Initialized when the single instance is constructed, so every call below goes through
		/// the same data-access object.
		/// </summary>
		private readonly IDALMngFun dal = DataAccess.CreateDALMngFun();
		
		#region 构造函数
		private BLLMngFun()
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
		public void Add(MIROVIA.Model.MngFunInfo model)
		{
			// Returns nothing, so a failed insert can only surface as an exception thrown by the
			// data-access call.
			dal.Add( model);
		}
		
		/// <summary>
		/// 更新
		/// </summary>
		public bool Update(MIROVIA.Model.MngFunInfo model)
		{
			return dal.Update( model);
		}
		
		/// <summary>
		/// 更改排序
		/// </summary>
		public bool Sort(MIROVIA.Model.MngFunInfo model)
		{
			return dal.Sort( model);
		}
		
		/// <summary>
		/// 删除(真)
		/// </summary>
		public bool Delete(MIROVIA.Model.MngFunInfo model)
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
		public MIROVIA.Model.MngFunInfo GetModel(Guid sysID)
		{
			return dal.GetModel(sysID);
		}
		
		/// <summary>
		/// 根据功能编号得到一个对象实体
		/// </summary>
		public MIROVIA.Model.MngFunInfo GetModelByFunNo(string strFunNo)
		{
			return dal.GetModelByFunNo(strFunNo);
		}
		
		/// <summary>
		/// 所有功能列举
		/// </summary>
		public List<MIROVIA.Model.MngFunInfo> GetModelAll()
		{
			return dal.GetModelAll();
		}
		
		#endregion 基本方法
	}
}
