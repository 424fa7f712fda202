/*
 * Carries one venue event record for the Spt_VenueEvt name given in its DBInfo attribute. It holds
 * the Venue, an event type code and time, the device fields DevMacAddr and DevRecNo, workstation
 * and scope keys, audit stamps and display names. Properties are plain get/set pairs over private
 * fields with no checks. Strings begin empty, nullable keys and times begin null, and ints begin
 * at 0. EvtTypeName is the only computed member and maps EvtType to text on each read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Spt_VenueEvt
    /// </summary>
    [DBInfo("Spt_VenueEvt")]
    public class SptVenueEvtInfo
    {
        #region 属性区域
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
        /// RowStatus
        /// </summary>
        private int _RowStatus;
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }

        /// <summary>
        /// RowUDTime
        /// </summary>
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// Venue
        /// </summary>
        private Guid? _Venue;
        public Guid? Venue
        {
            get { return _Venue; }
            set { _Venue = value; }
        }

        /// <summary>
        /// 事件类型
        /// </summary>
        private int _EvtType;
        /// <summary>
        /// Any int is accepted. EvtTypeName reads this value, so a number without a matching
        /// HTVenueEvtType entry yields whatever FunEnum returns for it.
        /// </summary>
        public int EvtType
        {
            get { return _EvtType; }
            set { _EvtType = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime? _EvtTime;
        /// <summary>
        /// Nullable and never set automatically. EvtTime and CreateDay are independent, so an
        /// event's own time may differ from the time the row was created.
        /// </summary>
        public DateTime? EvtTime
        {
            get { return _EvtTime; }
            set { _EvtTime = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// Part
        /// </summary>
        private Guid? _Part;
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// Shop
        /// </summary>
        private Guid? _Shop;
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }

        /// <summary>
        /// Computer
        /// </summary>
        private string _Computer = "";
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// ComputerIP
        /// </summary>
        private string _ComputerIP = "";
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }

        /// <summary>
        /// DevMacAddr
        /// </summary>
        private string _DevMacAddr = "";
        /// <summary>
        /// Free text with no format check, and a default instance holds an empty string here.
        /// </summary>
        public string DevMacAddr
        {
            get { return _DevMacAddr; }
            set { _DevMacAddr = value; }
        }

        /// <summary>
        /// DevRecNo
        /// </summary>
        private int _DevRecNo;
        /// <summary>
        /// A plain int that defaults to 0, so nothing here tells a real 0 apart from an unset
        /// value.
        /// </summary>
        public int DevRecNo
        {
            get { return _DevRecNo; }
            set { _DevRecNo = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// CreateDay
        /// </summary>
        private DateTime? _CreateDay;
        /// <summary>
        /// CreateDay, ModifyDay and RowUDTime stay null until assigned because no setter stamps
        /// them.
        /// </summary>
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// ModifyBy
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// ModifyDay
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
        /// VenueType
        /// </summary>
        private Guid? _VenueType;
        /// <summary>
        /// VenueType, VenueTypeName and VenueName sit beside Venue as copies, and changing Venue
        /// updates none of them.
        /// </summary>
        public Guid? VenueType
        {
            get { return _VenueType; }
            set { _VenueType = value; }
        }

        /// <summary>
        /// 场馆类型
        /// </summary>
        private string _VenueTypeName = "";
        public string VenueTypeName
        {
            get { return _VenueTypeName; }
            set { _VenueTypeName = value; }
        }

        /// <summary>
        /// 场馆名称
        /// </summary>
        private string _VenueName = "";
        public string VenueName
        {
            get { return _VenueName; }
            set { _VenueName = value; }
        }

        /// <summary>
        /// EvtTypeName
        /// </summary>
        public string EvtTypeName
        {
            // Computed from _EvtType on every read, so it has no setter and changes as soon as
            // EvtType does. For example, EvtType = 3 makes it return FunEnum's text for value 3 of
            // HTVenueEvtType.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueEvtType), _EvtType); }
        }
        #endregion
    }
}
