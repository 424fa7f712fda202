using System;

namespace MIROVIA.Service
{
    /// <summary>
    /// 卡余额查询结果类
    /// </summary>
    public class VenuePosInfo
    {
        /// <summary>
        /// 响应代码。0成功。其它失败。。
        /// </summary>
        public int Status;
        /// <summary>
        /// 教学扣费
        /// </summary>
        public decimal TrainValue;
        /// <summary>
        /// 饭堂扣费
        /// </summary>
        public decimal PosValue;
        /// <summary>
        /// 余额
        /// </summary>
        public decimal CardValue;
        /// <summary>
        /// String fields start as empty strings rather than null, so a result whose name fields are
        /// never filled still reads as "" instead of throwing.
        /// </summary>
        public string EmpSysID = "";
        public string EmpName = "";
        public string CardName = "";
        public string AppName = "";
        public string CourseName = "";
        /// <summary>
        /// EndDay defaults to the moment the object is created, not a fixed or minimum date.
        /// </summary>
        public DateTime EndDay = DateTime.Now;


    }
}
