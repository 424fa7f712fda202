/*
 * Holds one deposit row as a plain data object tagged with DBInfo("BS_BillDeposit"), where each
 * public property reads and writes one private backing field with no checks or side effects. The
 * key-like values are nullable Guids, the times are nullable DateTimes, and the two amounts are
 * decimals that start at zero. Nothing in the class links the two amounts or the two record
 * numbers, so callers fill and read each one on its own.
 */
using System;

namespace MIROVIA.Model
{
    #region BSBillDeposit
    /// <summary>
    /// 账单订金  BSBillDeposit
    /// </summary>
    [DBInfo("BS_BillDeposit")]
    public class BSBillDepositInfo
    {
        /// <summary>
        /// 系统标识
        /// </summary>
        public Guid? SysID
        {
            // SysID stays null until a caller sets it, because its backing field has no
            // initializer; the setter also accepts null, which clears a key already set.
            set { _SysID = value; }
            get { return _SysID; }
        }
        /// <summary>
        /// 行状态
        /// </summary>
        public int RowStatus
        {
            // RowStatus is a plain int that starts at 0; no range is enforced, so any value a
            // caller stores is kept as is.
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
        /// 记录单号
        /// </summary>
        public string BillRecordNo
        {
            // Both record-number strings start as empty strings rather than null, but the setter
            // accepts null and will replace the empty default with it.
            set { _BillRecordNo = value; }
            get { return _BillRecordNo; }
        }
        /// <summary>
        /// 收银单号
        /// </summary>
        public string PayRecordNo
        {
            set { _PayRecordNo = value; }
            get { return _PayRecordNo; }
        }
        /// <summary>
        /// 订金时间
        /// </summary>
        public DateTime? InOutTime
        {
            set { _InOutTime = value; }
            get { return _InOutTime; }
        }
        /// <summary>
        /// 订金
        /// </summary>
        public decimal InMoney
        {
            // InMoney and OutMoney are stored separately and never netted here, so a deposit of
            // 100 with 30 returned reads back as InMoney 100 and OutMoney 30, and any balance (70
            // in that case) has to be worked out by the caller.
            set { _InMoney = value; }
            get { return _InMoney; }
        }
        /// <summary>
        /// 退还订金
        /// </summary>
        public decimal OutMoney
        {
            set { _OutMoney = value; }
            get { return _OutMoney; }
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
        #region Model
        /// <summary>
        /// Value-type fields start at their defaults: 0 for the int and decimals, and null for the
        /// nullable Guid and DateTime fields. Every string field starts as an empty string, so
        /// reads on a fresh instance return "" instead of null.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;
        private Guid? _Bill;
        private string _BillRecordNo = "";
        private string _PayRecordNo = "";
        private DateTime? _InOutTime;
        private decimal _InMoney;
        private decimal _OutMoney;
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
        #endregion
    }
    #endregion
}
