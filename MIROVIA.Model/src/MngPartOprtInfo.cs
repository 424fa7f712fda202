/*
 * Holds one row linking a Part ID to an Oprt ID within a Project, under a DBInfo attribute
 * carrying "Mng_PartOprt". PartName, OprtNo and OprtName are carried alongside as separate
 * strings. Properties are plain field wrappers, and OprtNoName is the one computed value. Strings
 * start as "", and Guids and dates start as null.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 子系统操作员
    /// </summary>
    [DBInfo("Mng_PartOprt")]
    public class MngPartOprtInfo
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
        /// 子系统ID
        /// </summary>
        private Guid? _Part;
        /// <summary>
        /// Part and Oprt are independent nullable Guids; this class does not require both to be
        /// set.
        /// </summary>
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        private Guid? _Oprt;
        public Guid? Oprt
        {
            get { return _Oprt; }
            set { _Oprt = value; }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// A third nullable Guid, with no check that it agrees with any Project recorded on the
        /// Part or Oprt it points to.
        /// </summary>
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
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
        /// <summary>
        /// Null until assigned; nothing here stamps a creation time.
        /// </summary>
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
        /// 子分店名称
        /// </summary>
        private string _PartName = "";
        /// <summary>
        /// Set separately from Part; changing Part does not update this name.
        /// </summary>
        public string PartName
        {
            get { return _PartName; }
            set { _PartName = value; }
        }

        /// <summary>
        /// 操作员编号
        /// </summary>
        private string _OprtNo = "";
        /// <summary>
        /// Starts as "", as does OprtName; neither is filled from the Oprt ID.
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
            // Rebuilt on each read, e.g. name "Admin" and number "001" give "Admin[001]", and "[]"
            // when both are still "".
            get { return _OprtName + "[" + _OprtNo + "]"; }
        }
        #endregion
    }
}
