/*
 * Static helpers that turn raw int codes into yes/no answers or description text for several enum
 * types, passing the text lookups to FunEnum.GetEnumFieldDescription.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 枚举值的判断与描述
    /// </summary>
    public static class HTEnumInfo
    {
        /// <summary>
        /// 会员收支类型是否为存入(充值、账单取消退回、分赠得到)
        /// </summary>
        public static bool IsHREmpIn(int nInOutType)
        {
            // True only for the three listed HTEmpInOutType members, compared as ints; any other
            // code, unknown ones included, gives false.
            return nInOutType == (int)HTEmpInOutType.EmpAppIn
                || nInOutType == (int)HTEmpInOutType.账单取消
                || nInOutType == (int)HTEmpInOutType.会员分赠;
        }

        /// <summary>
        /// 库存出入库类型是否为入库(入库类型为1xx，出库类型为2xx)
        /// </summary>
        public static bool IsInvStorageIn(int nInOutType)
        {
            // Integer division truncates, so 100 to 199 give true (150 / 100 = 1), while 99, 250
            // and 1000 give false.
            return nInOutType / 100 == 1;
        }

        /// <summary>
        /// 会员事件类型描述
        /// </summary>
        public static string GetEmpEvtType(int nValue)
        {
            return FunEnum.GetEnumFieldDescription(typeof(HTEmpEvtType), nValue);
        }

        /// <summary>
        /// 日志类型描述
        /// </summary>
        public static string GetLogType(int nValue)
        {
            return FunEnum.GetEnumFieldDescription(typeof(HTLogType), nValue);
        }

        /// <summary>
        /// 数据字段类型描述
        /// </summary>
        public static string GetDataFieldType(int nValue)
        {
            return FunEnum.GetEnumFieldDescription(typeof(HTDataFieldType), nValue);
        }

        /// <summary>
        /// 设备类型描述
        /// </summary>
        public static string GetDevType(int nValue)
        {
            return FunEnum.GetEnumFieldDescription(typeof(HTDevType), nValue);
        }
    }
}
