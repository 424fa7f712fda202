/*
 * Holds one log row under a DBInfo attribute carrying "Mng_LogOprt". It pairs two Guid IDs, Oprt
 * and LogOprt, with Project and Part, and keeps number and name strings for each ID. Most
 * properties simply wrap fields. The two read-only properties, OprtNoName and LogOprtNoName, build
 * display text from those strings each time they are read. The four number and name fields have no
 * initializer and start as null, unlike the audit strings, which start as "".
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 操作员登记日志
    /// </summary>
    [DBInfo("Mng_LogOprt")]
    public class MngLogOprtInfo
    {
        #region 属性

        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// 行状态
        /// </summary>
        private int _RowStatus;
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }

        /// <summary>
        /// 行更新时间
        /// </summary>
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        private Guid? _Oprt;
        /// <summary>
        /// Oprt and LogOprt are independent nullable Guids; nothing here ties them to OprtNo,
        /// OprtName, LogOprtNo or LogOprtName.
        /// </summary>
        public Guid? Oprt
        {
            get { return _Oprt; }
            set { _Oprt = value; }
        }

        /// <summary>
        /// 操作员登记普通操作员ID
        /// </summary>
        private Guid? _LogOprt;
        public Guid? LogOprt
        {
            get { return _LogOprt; }
            set { _LogOprt = value; }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        private Guid? _Project;
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// 分店ID
        /// </summary>
        private Guid? _Part;
        /// <summary>
        /// Part sits beside Project as a second nullable Guid, and this class does not require
        /// either one to be set.
        /// </summary>
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// 建立者
        /// </summary>
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// 建立日期
        /// </summary>
        private DateTime? _CreateDay;
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 修改者
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        private DateTime? _ModifyDay;
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 操作员编号
        /// </summary>
        private string _OprtNo;
        /// <summary>
        /// No initializer, so OprtNo starts as null, and so do OprtName, LogOprtNo and LogOprtName.
        /// </summary>
        public string OprtNo
        {
            get { return _OprtNo; }
            set { _OprtNo = value; }
        }

        /// <summary>
        /// 操作员名称
        /// </summary>
        private string _OprtName;
        public string OprtName
        {
            get { return _OprtName; }
            set { _OprtName = value; }
        }

        /// <summary>
        /// 操作员名称加编码
        /// </summary>
        public string OprtNoName
        {
            // Rebuilt on every read as name + "[" + number + "]"; for example, name "Admin" and
            // number "001" give "Admin[001]". C# concatenation treats null as empty, so an
            // instance with neither value set returns "[]" instead of throwing.
            get { return _OprtName + "[" + _OprtNo + "]"; }
        }

        /// <summary>
        /// 普通操作员编号
        /// </summary>
        private string _LogOprtNo;
        public string LogOprtNo
        {
            get { return _LogOprtNo; }
            set { _LogOprtNo = value; }
        }

        /// <summary>
        /// 普通操作员名称
        /// </summary>
        private string _LogOprtName;
        public string LogOprtName
        {
            get { return _LogOprtName; }
            set { _LogOprtName = value; }
        }

        /// <summary>
        /// 普通操作员名称加编码
        /// </summary>
        public string LogOprtNoName
        {
            // Follows the same pattern from the LogOprt strings; with no setter, it changes only
            // through LogOprtName and LogOprtNo.
            get { return _LogOprtName + "[" + _LogOprtNo + "]"; }
        }
        #endregion
    }
}
