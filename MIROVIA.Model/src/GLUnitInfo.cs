/*
 * Holds the settings of one unit of measure, plus scope and audit fields, as plain get/set
 * properties over private fields. Those settings are its name, whether it allows fractions, how
 * many decimal places it uses, and a default and a minimum quantity. Nothing in the class reads
 * these values back or checks them against one another. The class applies none of the rounding or
 * limits they describe.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_Unit
    /// </summary>
    [DBInfo("GL_Unit")]
    public class GLUnitInfo
    {
        #region 属性区域
        /// <summary>
        /// 系统标识
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// SysID is null on a new instance, and nothing in this class assigns a key.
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
        /// 更新时间
        /// </summary>
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        private string _UnitName = "";
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        /// <summary>
        /// 是否小数
        /// </summary>
        private bool _IsDecimal;
        /// <summary>
        /// IsDecimal and DecimalNum are independent of each other. IsDecimal false with DecimalNum
        /// 2 is accepted, as is IsDecimal true with DecimalNum 0, and nothing rejects a negative
        /// count.
        /// </summary>
        public bool IsDecimal
        {
            get { return _IsDecimal; }
            set { _IsDecimal = value; }
        }

        /// <summary>
        /// 小数位数
        /// </summary>
        private int _DecimalNum;
        public int DecimalNum
        {
            get { return _DecimalNum; }
            set { _DecimalNum = value; }
        }

        /// <summary>
        /// 默认数量
        /// </summary>
        private decimal _DefaultNum;
        /// <summary>
        /// DefaultNum and MinNum are decimals that start at 0. No setter compares them, so
        /// DefaultNum may be below MinNum. Neither value is rounded to DecimalNum places.
        /// </summary>
        public decimal DefaultNum
        {
            get { return _DefaultNum; }
            set { _DefaultNum = value; }
        }

        /// <summary>
        /// 最小单位数量
        /// </summary>
        private decimal _MinNum;
        public decimal MinNum
        {
            get { return _MinNum; }
            set { _MinNum = value; }
        }

        /// <summary>
        /// 机构标识
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Project and Part are nullable Guids that start as null. The class does not check that
        /// they refer to anything.
        /// </summary>
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// 部门标识
        /// </summary>
        private Guid? _Part;
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// 显示顺序
        /// </summary>
        private int _ShowIndex;
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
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
        /// 创建时间
        /// </summary>
        private DateTime? _CreateDay;
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 修改人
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
        /// <summary>
        /// Remark starts as an empty string, like the other string fields, so reading it on a new
        /// instance gives "" rather than null.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion
    }
}
