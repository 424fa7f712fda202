using System;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Service
{
    /// <summary>
    /// 场地刷卡记录信息
    /// </summary>
    public class VenuePosInfo
    {
        /// <summary>
        /// Status has no initializer, so a new record starts at 0. The string fields start as empty
        /// strings rather than null, the amounts start at zero, and EndDay starts at the moment the
        /// object is created unless it is overwritten.
        /// </summary>
        public int Status;
        /// <summary>
        /// 小票号
        /// </summary>
        public string TicketNo = "";
        /// <summary>
        /// 应用名
        /// </summary>
        public string AppName = "";
        /// <summary>
        /// 项目/课节
        /// </summary>
        public string CourseName = "";
        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime EndDay = DateTime.Now;
        /// <summary>
        /// 刷卡金额
        /// </summary>
        public decimal PosValue = 0M;
        /// <summary>
        /// 教学扣费
        /// </summary>
        public decimal TrainValue = 0M;
        /// <summary>
        /// 卡内余额
        /// </summary>
        public decimal CardValue = 0M;
        /// <summary>
        /// 员工系统编号
        /// </summary>
        public string EmpSysID = "";
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmpName = "";
        /// <summary>
        /// 卡类别
        /// </summary>
        public string CardName = "";
        /// <summary>
        /// 票据类型（普通票，二寸免费票，一寸免费票）
        /// </summary>
        public string TicketName="";
    }
}
