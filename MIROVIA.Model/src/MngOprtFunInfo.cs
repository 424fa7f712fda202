/*
 * Holds one row linking an Oprt ID to a Fun ID within a Project and Part, under a DBInfo attribute
 * carrying "Mng_OprtFun". Its members are plain get/set properties over private fields. It has
 * only IDs and audit fields, with no name or number strings and no computed property. Guids and
 * dates start as null, and strings start as "".
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 操作员功能
    /// </summary>
    [DBInfo("Mng_OprtFun")]
    public class MngOprtFunInfo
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
        /// <summary>
        /// A plain int with no range check, so any value is kept as given.
        /// </summary>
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
        /// Nullable here, while MngFunInfo.SysID is a non-nullable Guid, so that value converts in
        /// implicitly, but reading it back into a Guid needs a null check or .Value.
        /// </summary>
        public Guid? Oprt
        {
            get { return _Oprt; }
            set { _Oprt = value; }
        }

        /// <summary>
        /// 功能ID
        /// </summary>
        private Guid? _Fun;
        /// <summary>
        /// Independent of Oprt; a row may carry one ID without the other, because nothing here
        /// requires both.
        /// </summary>
        public Guid? Fun
        {
            get { return _Fun; }
            set { _Fun = value; }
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
        /// <summary>
        /// Null until a caller assigns it; this class records no time by itself.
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
        /// <summary>
        /// Starts as "", but the setter accepts null unchanged.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion
    }
}
