/*
 * Holds one HR_Emp row, the table named by the DBInfo attribute, as private fields behind get/set
 * properties that store whatever they are given. String fields start empty and nullable dates and
 * keys start null, so a new instance has no null strings until a caller sets one. Beside the
 * EmpType key, it carries an EmpTypeName string that the class does not look up. Two read-only
 * properties build display text: EmpNoName joins name and number, and EmpStatusName maps EmpStatus
 * through HTEmpStatus with FunEnum.GetEnumFieldDescription.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_Emp
    /// </summary>
    [DBInfo("HR_Emp")]
    public class HREmpInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable key, null until assigned; the class never creates one.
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
        /// 会员编号
        /// </summary>
        private string _EmpNo = "";
        /// <summary>
        /// EmpNo and EmpName are both used by EmpNoName; nothing here checks EmpNo for uniqueness
        /// or for an empty value.
        /// </summary>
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
        /// EmpType
        /// </summary>
        private Guid? _EmpType;
        public Guid? EmpType
        {
            get { return _EmpType; }
            set { _EmpType = value; }
        }

        /// <summary>
        /// 会员状态
        /// </summary>
        private int _EmpStatus;
        /// <summary>
        /// An int read back through HTEmpStatus by EmpStatusName; a new instance holds 0, and any
        /// int can be stored.
        /// </summary>
        public int EmpStatus
        {
            get { return _EmpStatus; }
            set { _EmpStatus = value; }
        }

        /// <summary>
        /// 姓名简写
        /// </summary>
        private string _EmpJX = "";
        public string EmpJX
        {
            get { return _EmpJX; }
            set { _EmpJX = value; }
        }

        /// <summary>
        /// EmpSex
        /// </summary>
        private bool _EmpSex;
        /// <summary>
        /// A bool defaulting to false; this class gives no meaning to true or false.
        /// </summary>
        public bool EmpSex
        {
            get { return _EmpSex; }
            set { _EmpSex = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string _EmpIDNo = "";
        public string EmpIDNo
        {
            get { return _EmpIDNo; }
            set { _EmpIDNo = value; }
        }

        /// <summary>
        /// 联系方式
        /// </summary>
        private string _LinkInfo = "";
        public string LinkInfo
        {
            get { return _LinkInfo; }
            set { _LinkInfo = value; }
        }

        /// <summary>
        /// Birthday
        /// </summary>
        private DateTime? _Birthday;
        public DateTime? Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }

        /// <summary>
        /// 联系地址
        /// </summary>
        private string _Address = "";
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// EmpPWDQuery
        /// </summary>
        private string _EmpPWDQuery = "";
        /// <summary>
        /// EmpPWDQuery and EmpPWDPos are separate strings that start empty; the class stores and
        /// returns them exactly as set, with no transformation or comparison.
        /// </summary>
        public string EmpPWDQuery
        {
            get { return _EmpPWDQuery; }
            set { _EmpPWDQuery = value; }
        }

        /// <summary>
        /// EmpPWDPos
        /// </summary>
        private string _EmpPWDPos = "";
        public string EmpPWDPos
        {
            get { return _EmpPWDPos; }
            set { _EmpPWDPos = value; }
        }

        /// <summary>
        /// 启用时间
        /// </summary>
        private DateTime? _StartDay;
        /// <summary>
        /// StartDay and EndDay are optional and unrelated in this class: either may be null, and no
        /// order between them is enforced.
        /// </summary>
        public DateTime? StartDay
        {
            get { return _StartDay; }
            set { _StartDay = value; }
        }

        /// <summary>
        /// 停用时间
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
        /// Only Project is kept here; unlike the card and event classes, this row has no Part or
        /// Shop.
        /// </summary>
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// Audit fields are plain values; no setter fills in a user or a time.
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// 开户时间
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
        /// 会员类型
        /// </summary>
        private string _EmpTypeName = "";
        /// <summary>
        /// Set independently of EmpType; changing EmpType does not refresh this text.
        /// </summary>
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            set { _EmpTypeName = value; }
        }

        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Recomputed on every get: EmpName "A" and EmpNo "001" give "A[001]", and with the
            // empty defaults the result is "[]".
            get { return _EmpName + "[" + _EmpNo + "]"; }
        }

        /// <summary>
        /// EmpStatusName
        /// </summary>
        public string EmpStatusName
        {
            // Follows the current _EmpStatus on each read; for values HTEmpStatus does not define,
            // the text is whatever FunEnum returns.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTEmpStatus), _EmpStatus); }
        }
        #endregion
    }
}
