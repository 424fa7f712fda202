/*
 * Holds one Oprt record under a DBInfo attribute carrying "Mng_Oprt". It keeps a number, name,
 * password string, owner and super flags, an active window, last-login details and Project and
 * Part IDs, all as plain get/set properties over private fields. No property checks or transforms
 * its value, and StartDay and EndDay are never compared with each other or with the clock here.
 * Strings start as "", dates and IDs as null, ints at 0 and flags at false. A new instance is
 * therefore not IsActive, IsOwner or IsSuper until those are set. OprtNoName is the only derived
 * value.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 操作员
    /// </summary>
    [DBInfo("Mng_Oprt")]
    public class MngOprtInfo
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
        /// 操作员编号
        /// </summary>
        private string _OprtNo = "";
        /// <summary>
        /// Starts as "" and has no uniqueness or format check here.
        /// </summary>
        public string OprtNo
        {
            get { return _OprtNo; }
            set { _OprtNo = value; }
        }

        /// <summary>
        /// 操作员名称
        /// </summary>
        private string _OprtName = "";
        public string OprtName
        {
            get { return _OprtName; }
            set { _OprtName = value; }
        }

        /// <summary>
        /// 操作员密码
        /// </summary>
        private string _OprtPWD = "";
        /// <summary>
        /// Stored and returned exactly as assigned; this class applies no hashing or encoding, so
        /// what it holds depends entirely on the caller.
        /// </summary>
        public string OprtPWD
        {
            get { return _OprtPWD; }
            set { _OprtPWD = value; }
        }

        /// <summary>
        /// 是拥有者
        /// </summary>
        private bool _IsOwner;
        /// <summary>
        /// IsOwner and IsSuper are independent flags; both may be true, both false, or one of each.
        /// </summary>
        public bool IsOwner
        {
            get { return _IsOwner; }
            set { _IsOwner = value; }
        }

        /// <summary>
        /// 是超级管理员
        /// </summary>
        private bool _IsSuper;
        public bool IsSuper
        {
            get { return _IsSuper; }
            set { _IsSuper = value; }
        }

        /// <summary>
        /// 启用
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// False on a new instance, so an Oprt is inactive until this is set.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        private DateTime? _StartDay;
        /// <summary>
        /// StartDay and EndDay are both nullable and unrelated here, so EndDay may be earlier than
        /// StartDay, or either may be missing.
        /// </summary>
        public DateTime? StartDay
        {
            get { return _StartDay; }
            set { _StartDay = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        private DateTime? _EndDay;
        public DateTime? EndDay
        {
            get { return _EndDay; }
            set { _EndDay = value; }
        }

        /// <summary>
        /// 登录记录类型
        /// </summary>
        private int _LogOprtType;
        /// <summary>
        /// A plain int starting at 0; no set of allowed values is defined in this class.
        /// </summary>
        public int LogOprtType
        {
            get { return _LogOprtType; }
            set { _LogOprtType = value; }
        }

        /// <summary>
        /// 上次登入时间
        /// </summary>
        private DateTime? _LastLoginTime;
        public DateTime? LastLoginTime
        {
            get { return _LastLoginTime; }
            set { _LastLoginTime = value; }
        }

        /// <summary>
        /// 上次登入次数
        /// </summary>
        private int _LastLoginNum;
        /// <summary>
        /// A plain int that nothing here increments; under C#'s default unchecked arithmetic,
        /// adding 1 to int.MaxValue wraps to int.MinValue.
        /// </summary>
        public int LastLoginNum
        {
            get { return _LastLoginNum; }
            set { _LastLoginNum = value; }
        }

        /// <summary>
        /// 上次登入计算机
        /// </summary>
        private string _LastLoginComputer = "";
        public string LastLoginComputer
        {
            get { return _LastLoginComputer; }
            set { _LastLoginComputer = value; }
        }

        /// <summary>
        /// 上次登入IP
        /// </summary>
        private string _LastLoginIP = "";
        /// <summary>
        /// Stored as free text with no address format check, like LastLoginComputer.
        /// </summary>
        public string LastLoginIP
        {
            get { return _LastLoginIP; }
            set { _LastLoginIP = value; }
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
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// 排序
        /// </summary>
        private int _ShowIndex;
        /// <summary>
        /// Defaults to 0, so instances whose ShowIndex is never set share one sort value.
        /// </summary>
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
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
        /// 操作员名称加编码
        /// </summary>
        public string OprtNoName
        {
            // Rebuilt on each read, e.g. name "Admin" and number "001" give "Admin[001]"; a new
            // instance yields "[]".
            get { return _OprtName + "[" + _OprtNo + "]"; }
        }
        #endregion
    }
}
