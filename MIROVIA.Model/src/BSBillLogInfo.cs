/*
 * Carries one log entry as a plain data object tagged with DBInfo("BS_BillLog"), where each
 * property reads and writes a private field without validation and none is derived. An entry pairs
 * a nullable Guid Bill with a LogTime, an int LogType and free-text LogText. It also carries the
 * same project, part, shop, computer and creator/modifier fields as the other row classes.
 */
using System;

namespace MIROVIA.Model
{
    #region BSBillLog
    /// <summary>
    /// 账单日志  BSBillLog
    /// </summary>
    [DBInfo("BS_BillLog")]
    public class BSBillLogInfo
    {
        /// <summary>
        /// 系统标识
        /// </summary>
        public Guid? SysID
        {
            set { _SysID = value; }
            get { return _SysID; }
        }
        /// <summary>
        /// 行状态
        /// </summary>
        public int RowStatus
        {
            set { _RowStatus = value; }
            get { return _RowStatus; }
        }
        /// <summary>
        /// 行更新时间
        /// </summary>
        public DateTime? RowUDTime
        {
            set { _RowUDTime = value; }
            get { return _RowUDTime; }
        }
        /// <summary>
        /// 账单
        /// </summary>
        public Guid? Bill
        {
            set { _Bill = value; }
            get { return _Bill; }
        }
        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime? LogTime
        {
            // LogTime and CreateDay are separate nullable DateTimes. Neither is filled
            // automatically, so both remain null until a caller sets them.
            set { _LogTime = value; }
            get { return _LogTime; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public int LogType
        {
            // LogType is a plain int that starts at 0; nothing here maps it to named values or
            // limits its range.
            set { _LogType = value; }
            get { return _LogType; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string LogText
        {
            // LogText starts as an empty string and has no length limit in this class; assigning
            // null stores null.
            set { _LogText = value; }
            get { return _LogText; }
        }
        /// <summary>
        /// 所属项目
        /// </summary>
        public Guid? Project
        {
            set { _Project = value; }
            get { return _Project; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public Guid? Part
        {
            set { _Part = value; }
            get { return _Part; }
        }
        /// <summary>
        /// 所属店面
        /// </summary>
        public Guid? Shop
        {
            set { _Shop = value; }
            get { return _Shop; }
        }
        /// <summary>
        /// 计算机名称
        /// </summary>
        public string Computer
        {
            set { _Computer = value; }
            get { return _Computer; }
        }
        /// <summary>
        /// 计算机IP
        /// </summary>
        public string ComputerIP
        {
            set { _ComputerIP = value; }
            get { return _ComputerIP; }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreateBy
        {
            set { _CreateBy = value; }
            get { return _CreateBy; }
        }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime? CreateDay
        {
            set { _CreateDay = value; }
            get { return _CreateDay; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyBy
        {
            set { _ModifyBy = value; }
            get { return _ModifyBy; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifyDay
        {
            set { _ModifyDay = value; }
            get { return _ModifyDay; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
        /// <summary>
        /// 记录单号
        /// </summary>
        public string BillRecordNo
        {
            // BillRecordNo is stored alongside the Guid Bill, but the class does not keep the two
            // in step, so changing Bill leaves BillRecordNo as it was.
            set { _BillRecordNo = value; }
            get { return _BillRecordNo; }
        }
        #region Model
        /// <summary>
        /// The backing fields follow the same defaults as the other row classes: empty strings for
        /// text, 0 for the int, and null for the nullable Guid and DateTime fields.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;
        private Guid? _Bill;
        private DateTime? _LogTime;
        private int _LogType;
        private string _LogText = "";
        private Guid? _Project;
        private Guid? _Part;
        private Guid? _Shop;
        private string _Computer = "";
        private string _ComputerIP = "";
        private string _CreateBy = "";
        private DateTime? _CreateDay;
        private string _ModifyBy = "";
        private DateTime? _ModifyDay;
        private string _Remark = "";
        private string _BillRecordNo = "";
        #endregion
    }
    #endregion
}
