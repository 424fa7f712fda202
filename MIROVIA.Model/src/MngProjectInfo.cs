/*
 * Holds one project record under a DBInfo attribute carrying "Mng_Project", as private fields
 * behind plain get/set properties with no checks. It keeps a number, a name, an identify code, a
 * web address string and a data version string. ProjectNoName is the one derived value. Strings
 * start as "", the ID and dates start as null, and ints start at 0.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 项目信息
    /// </summary>
    [DBInfo("Mng_Project")]
    public class MngProjectInfo
    {
        #region 属性

        /// <summary>
        /// SysID
        /// </summary>        
        private Guid? _SysID;
        /// <summary>
        /// Nullable, so a new project has no ID until one is assigned.
        /// </summary>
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
        /// 项目编号
        /// </summary>        
        private string _ProjectNo = "";
        /// <summary>
        /// Starts as "", with no uniqueness or format check here.
        /// </summary>
        public string ProjectNo
        {
            get { return _ProjectNo; }
            set { _ProjectNo = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>        
        private string _ProjectName = "";
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }

        /// <summary>
        /// 系统识别码
        /// </summary>        
        private string _IdentifyCode = "";
        /// <summary>
        /// Stored as plain text; this class neither generates nor verifies it.
        /// </summary>
        public string IdentifyCode
        {
            get { return _IdentifyCode; }
            set { _IdentifyCode = value; }
        }

        /// <summary>
        /// 网站
        /// </summary>        
        private string _WebURL = "";
        /// <summary>
        /// Kept as given, with no URL format check.
        /// </summary>
        public string WebURL
        {
            get { return _WebURL; }
            set { _WebURL = value; }
        }

        /// <summary>
        /// 数据库版本
        /// </summary>        
        private string _DataVer = "";
        /// <summary>
        /// Held as text, not a number, so a plain string comparison would order "10" before "9".
        /// </summary>
        public string DataVer
        {
            get { return _DataVer; }
            set { _DataVer = value; }
        }

        /// <summary>
        /// 排序
        /// </summary>        
        private int _ShowIndex;
        /// <summary>
        /// Defaults to 0, so projects without a set ShowIndex share one sort value.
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
        /// <summary>
        /// Null until assigned; like CreateDay, it is not stamped by this class.
        /// </summary>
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
        /// 项目名称+（编号）
        /// </summary>
        public string ProjectNoName
        {
            // Rebuilt on each read as name + "[" + number + "]", e.g. name "Main" and number "P1"
            // give "Main[P1]", and "[]" on a new instance.
            get { return _ProjectName + "[" + _ProjectNo + "]"; }
        }
        #endregion
    }
}
