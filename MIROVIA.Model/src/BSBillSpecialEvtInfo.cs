/*
 * Holds one special-event record of a bill as a data object tagged with
 * DBInfo("BS_BillSpecialEvt"), with each property reading and writing one private field. An event
 * refers by nullable Guid to a bill and to a detail line, and records an int EvtType, an EvtTime
 * and free-text EvtInfo. These are followed by the project, part, shop, computer and audit fields
 * shared with the other row classes.
 */
using System;

namespace MIROVIA.Model
{
    #region BSBillSpecialEvt
    /// <summary>
    /// 账单特殊事件  BSBillSpecialEvt
    /// </summary>
    [DBInfo("BS_BillSpecialEvt")]
    public class BSBillSpecialEvtInfo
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
        /// 账单明细
        /// </summary>
        public Guid? BillDetail
        {
            // BillDetail is nullable and independent of Bill; the class does not check that a
            // detail Guid set here belongs to the Guid in Bill.
            set { _BillDetail = value; }
            get { return _BillDetail; }
        }
        /// <summary>
        /// 事件类型
        /// </summary>
        public int EvtType
        {
            // EvtType is a raw int that starts at 0, with no enum mapping or range check in this
            // class.
            set { _EvtType = value; }
            get { return _EvtType; }
        }
        /// <summary>
        /// 产生时间
        /// </summary>
        public DateTime? EvtTime
        {
            // EvtTime is not stamped automatically. It stays null until a caller sets it,
            // separately from CreateDay and RowUDTime.
            set { _EvtTime = value; }
            get { return _EvtTime; }
        }
        /// <summary>
        /// 事件信息
        /// </summary>
        public string EvtInfo
        {
            // EvtInfo starts as an empty string, but a caller can replace it with null, so readers
            // cannot assume it is non-null.
            set { _EvtInfo = value; }
            get { return _EvtInfo; }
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
            // BillRecordNo is a text field kept apart from the Guid Bill; updating one leaves the
            // other unchanged.
            set { _BillRecordNo = value; }
            get { return _BillRecordNo; }
        }
        #region Model
        /// <summary>
        /// The backing fields use the same defaults as the other row classes: empty strings for
        /// text, 0 for the int, and null for the nullable Guid and DateTime fields.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;
        private Guid? _Bill;
        private Guid? _BillDetail;
        private int _EvtType;
        private DateTime? _EvtTime;
        private string _EvtInfo = "";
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
