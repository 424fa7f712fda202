/*
 * Holds one row linking an Oprt ID to an AppAct ID within a Project and Part, under a DBInfo
 * attribute carrying "Mng_OprtAppAct". Beside the IDs it carries OprtNo, OprtName, SysApp,
 * AppName, AppType and ActName. These share names with fields on MngOprtInfo and MngAppActInfo,
 * but here they are separately settable, and this class neither fills them nor keeps them in step
 * with the IDs. Getters and setters are plain, and OprtNoName is the only computed value. Each
 * string field starts as "".
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 操作员应用操作管理
    /// </summary>
    [DBInfo("Mng_OprtAppAct")]
    public class MngOprtAppActInfo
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
        /// Oprt and AppAct are independent nullable Guids, and neither is required before the
        /// others are set.
        /// </summary>
        public Guid? Oprt
        {
            get { return _Oprt; }
            set { _Oprt = value; }
        }

        /// <summary>
        /// 应用操作ID
        /// </summary>
        private Guid? _AppAct;
        /// <summary>
        /// Only the Guid is stored; ActName, SysApp, AppName and AppType below have to be set by
        /// the caller if they are wanted.
        /// </summary>
        public Guid? AppAct
        {
            get { return _AppAct; }
            set { _AppAct = value; }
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
        private string _OprtNo = "";
        /// <summary>
        /// Starts as "", as does OprtName, so OprtNoName on a new instance reads "[]".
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
        /// 操作员名称加编码
        /// </summary>
        public string OprtNoName
        {
            // Rebuilt on each read, e.g. name "Admin" and number "001" give "Admin[001]"; it has
            // no setter and follows OprtName and OprtNo.
            get { return _OprtName + "[" + _OprtNo + "]"; }
        }

        /// <summary>
        /// 应用ID
        /// </summary>
        private Guid? _SysApp;
        /// <summary>
        /// A separate nullable Guid next to AppAct; this class does not check that it matches the
        /// SysApp of that action.
        /// </summary>
        public Guid? SysApp
        {
            get { return _SysApp; }
            set { _SysApp = value; }
        }

        /// <summary>
        /// 应用名称
        /// </summary>
        private string _AppName = "";
        public string AppName
        {
            get { return _AppName; }
            set { _AppName = value; }
        }

        /// <summary>
        /// 应用类型
        /// </summary>
        private int _AppType;
        /// <summary>
        /// A plain int starting at 0, with no set of allowed values defined here.
        /// </summary>
        public int AppType
        {
            get { return _AppType; }
            set { _AppType = value; }
        }

        /// <summary>
        /// 操作名称
        /// </summary>
        private string _ActName = "";
        public string ActName
        {
            get { return _ActName; }
            set { _ActName = value; }
        }
        #endregion
    }
}
