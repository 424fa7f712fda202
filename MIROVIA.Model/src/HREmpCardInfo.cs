/*
 * Holds one row of the HR_EmpCard table, which the DBInfo attribute names, as private fields
 * behind get/set properties that store values without any checks. Alongside the stored keys (Emp,
 * CardType, Project, Part, Shop), it carries display copies such as EmpNo, EmpName, EmpTypeName
 * and CardTypeName. The class derives none of these copies from the keys, so whoever fills it must
 * set them together. Two read-only properties build text from the stored values: CardStatusName
 * passes the integer status and the HTCardStatus enum type to FunEnum.GetEnumFieldDescription, and
 * EmpNoName joins name and number.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_EmpCard
    /// </summary>
    [DBInfo("HR_EmpCard")]
    public class HREmpCardInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable, so a new instance has no key until a caller assigns one; the class never
        /// generates a Guid itself.
        /// </summary>
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// RowStatus
        /// </summary>
        private int _RowStatus;
        /// <summary>
        /// Starts at 0, the default for int; the class gives this value no meaning of its own.
        /// </summary>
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
        /// Emp
        /// </summary>
        private Guid? _Emp;
        public Guid? Emp
        {
            get { return _Emp; }
            set { _Emp = value; }
        }

        /// <summary>
        /// CardType
        /// </summary>
        private Guid? _CardType;
        public Guid? CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }

        /// <summary>
        /// 卡编号
        /// </summary>
        private string _CardNo = "";
        /// <summary>
        /// CardNo, CardShowNo and CardSN are three independent strings that start as the empty
        /// string. Nothing here checks that they are unique or related to each other, and each
        /// setter stores null if passed null.
        /// </summary>
        public string CardNo
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        /// <summary>
        /// 卡显示编号
        /// </summary>
        private string _CardShowNo = "";
        public string CardShowNo
        {
            get { return _CardShowNo; }
            set { _CardShowNo = value; }
        }

        /// <summary>
        /// 卡标识
        /// </summary>
        private string _CardSN = "";
        public string CardSN
        {
            get { return _CardSN; }
            set { _CardSN = value; }
        }

        /// <summary>
        /// 卡片状态
        /// </summary>
        private int _CardStatus;
        /// <summary>
        /// Stored as a raw int so that CardStatusName can look it up against HTCardStatus; a new
        /// instance holds 0, and the setter accepts any int, including values the enum may not
        /// define.
        /// </summary>
        public int CardStatus
        {
            get { return _CardStatus; }
            set { _CardStatus = value; }
        }

        /// <summary>
        /// CardStatusChgDay
        /// </summary>
        private DateTime? _CardStatusChgDay;
        /// <summary>
        /// Not updated by the CardStatus setter; a caller changing the status must set this date
        /// itself if it is to reflect the change.
        /// </summary>
        public DateTime? CardStatusChgDay
        {
            get { return _CardStatusChgDay; }
            set { _CardStatusChgDay = value; }
        }

        /// <summary>
        /// IsActive
        /// </summary>
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// IsFollowEmpDay
        /// </summary>
        private bool _IsFollowEmpDay;
        public bool IsFollowEmpDay
        {
            get { return _IsFollowEmpDay; }
            set { _IsFollowEmpDay = value; }
        }

        /// <summary>
        /// StartDay
        /// </summary>
        private DateTime? _StartDay;
        /// <summary>
        /// StartDay and EndDay are both optional and independent: the class requires neither of
        /// them and does not require StartDay to come before EndDay.
        /// </summary>
        public DateTime? StartDay
        {
            get { return _StartDay; }
            set { _StartDay = value; }
        }

        /// <summary>
        /// EndDay
        /// </summary>
        private DateTime? _EndDay;
        public DateTime? EndDay
        {
            get { return _EndDay; }
            set { _EndDay = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Project, Part and Shop are nullable keys kept only as Guids; no name for them is carried
        /// on this class.
        /// </summary>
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
        /// 操作员
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// CreateBy/CreateDay and ModifyBy/ModifyDay are plain values: no setter stamps a time or a
        /// user, so the saving code must fill them.
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// CreateDay
        /// </summary>
        private DateTime? _CreateDay;
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 修改时间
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
        /// EmpType
        /// </summary>
        private Guid? _EmpType;
        /// <summary>
        /// EmpType and EmpTypeName, like EmpNo and EmpName below, are separate copies with no link
        /// to Emp enforced here; changing Emp leaves them unchanged.
        /// </summary>
        public Guid? EmpType
        {
            get { return _EmpType; }
            set { _EmpType = value; }
        }

        /// <summary>
        /// EmpTypeName
        /// </summary>
        private string _EmpTypeName = "";
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            set { _EmpTypeName = value; }
        }

        /// <summary>
        /// 会员编号
        /// </summary>
        private string _EmpNo = "";
        public string EmpNo
        {
            get { return _EmpNo; }
            set { _EmpNo = value; }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        private string _EmpName = "";
        public string EmpName
        {
            get { return _EmpName; }
            set { _EmpName = value; }
        }

        /// <summary>
        /// 卡片类型
        /// </summary>
        private string _CardTypeName = "";
        public string CardTypeName
        {
            get { return _CardTypeName; }
            set { _CardTypeName = value; }
        }

        /// <summary>
        /// CardStatusName
        /// </summary>
        public string CardStatusName
        {
            // Read-only and recomputed on every get from the current _CardStatus, so it follows
            // later changes to the status; the text returned is whatever
            // FunEnum.GetEnumFieldDescription gives for that type and value.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTCardStatus), _CardStatus); }
        }

        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Puts the name first and the number in brackets: EmpName "A" and EmpNo "001" give
            // "A[001]". With both left at their empty defaults the result is "[]", and string
            // concatenation treats a null part as empty.
            get { return _EmpName + "[" + _EmpNo + "]"; }
        }
        #endregion
    }
}
