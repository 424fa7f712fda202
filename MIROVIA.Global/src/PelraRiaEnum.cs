/*
 * Turns enum members into the plain integers stored in the database, each through Convert.ToInt32,
 * so the stored number is the member's declared value.
 */
using System;
using MIROVIA.Model;

namespace MIROVIA.Global
{
    /// <summary>
    /// 枚举转换：枚举值转成存入数据库的整数
    /// </summary>
    public static class PelraRiaEnum
    {
        /// <summary>
        /// 日志类型转整数（PelraRiaData.WriteOprtLog 的 nLogType）
        /// </summary>
        public static int ConvertLogTypeToInt(HTLogType enLogType)
        {
            return Convert.ToInt32(enLogType);
        }

        /// <summary>
        /// 更新通知代码转整数
        /// </summary>
        public static int ConvertUpdateCodeToInt(HTUpdateCode enUpdateCode)
        {
            return Convert.ToInt32(enUpdateCode);
        }
    }
}
