/*
 * A minimal wrapper over the IDALTest data object, offering an existence check and an insert of
 * HREmpAppInfo, shared through a GetInstance singleton.
 */
using System;
using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.BLL
{
    public class BLLTest
    {
        #region DAL定义
        private readonly IDALTest dal = DALFactory.DataAccess.CreateDALTest();
        #endregion

        #region Exists - 记录是否存在
        /// <summary>
        /// 记录是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region Add - 增加记录
        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(HREmpAppInfo model)
        {
            // Unlike the other Add methods in this layer, the insert runs with no transaction
            // scope and writes no log entry.
            dal.Add(model);
        }
        #endregion

        #region BLL构造函数
        private static BLLTest _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// BLL构造函数
        /// </summary>
        public static BLLTest GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTest();
                    }
                }
            }

            return _BLLObject;
        }
        private BLLTest() { }
        #endregion
    }
}
