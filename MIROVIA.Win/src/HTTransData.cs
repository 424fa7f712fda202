/*
 * A plain mutable holder of card, employee and training values with no behaviour; unset strings
 * stay empty rather than null.
 */
using MIROVIA.Model;
using System;
using System.Drawing.Printing;

namespace MIROVIA.Win
{
    /// <summary> 
    /// 临时数据传输类，放置一些不使用数据库传递的信息
    /// </summary>
    public class HTTransData
    {
        /// <summary>
        /// With no initializer this starts at zero.
        /// </summary>
        public decimal CardValue;
        public string EmpName = "";
        public string LinkInfo = "";
        public string EmpIDNo = "";
        public string EmpSex = "男";
        public string EmpType = "";
        public string AppTrainType = "";
        public string AppTrainName = "";
        /// <summary>
        /// DateTime.Now is read once per instance, when it is constructed.
        /// </summary>
        public DateTime EndDay = System.DateTime.Now;
        public string TrainerName = "";
        public string CardNo = "";
        public DateTime CardStartDay = System.DateTime.Now;
        public string OprtName = "";
        public string Remark = "";
    }
}
