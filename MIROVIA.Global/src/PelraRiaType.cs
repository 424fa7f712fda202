using System;

namespace MIROVIA.Global
{
    /// <summary>
    /// 功能类型（Mng_Fun.FunType）：权限树按它选图标，收藏夹按它取功能
    /// The callers compare it with Mng_Fun.FunType through Convert.ToInt32; the values follow
    /// the tens of the other enums stored in the database (HTRowStatus).
    /// </summary>
    public enum PelraRiaType
    {
        /// <summary>
        /// 窗体
        /// </summary>
        Frm = 10,

        /// <summary>
        /// 窗口
        /// </summary>
        Win = 20,

        /// <summary>
        /// 功能
        /// </summary>
        Fun = 30,

        /// <summary>
        /// 收藏夹
        /// </summary>
        Favorites = 40,
    }
}
