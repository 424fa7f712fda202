/*
 * Holds one function record under a DBInfo attribute carrying "Mng_Fun", as private fields behind
 * plain get/set properties with no checks. Unlike its neighbours, no field here has an
 * initializer, and the Guid and DateTime fields are not nullable. A new instance therefore has
 * Guid.Empty IDs, DateTime.MinValue dates, null strings and a null image array. Code testing for
 * an unset ID has to compare against Guid.Empty, not null, and string values need a null check
 * before use.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 功能
    /// </summary>
    [DBInfo("Mng_Fun")]
    public class MngFunInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid _SysID;
        /// <summary>
        /// Non-nullable, so an unset ID reads as Guid.Empty and can never be null.
        /// </summary>
        public Guid SysID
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
        private DateTime _RowUDTime;
        /// <summary>
        /// Non-nullable; until assigned it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// 功能编号
        /// </summary>
        private string _FunNo;
        /// <summary>
        /// Has no initializer, so FunNo reads as null, not "", until set.
        /// </summary>
        public string FunNo
        {
            get { return _FunNo; }
            set { _FunNo = value; }
        }

        /// <summary>
        /// 功能名称
        /// </summary>
        private string _FunName;
        public string FunName
        {
            get { return _FunName; }
            set { _FunName = value; }
        }

        /// <summary>
        /// 功能图标
        /// </summary>
        private byte[] _FunImage;
        /// <summary>
        /// The getter returns the same array reference the field holds, so writing bytes through
        /// the returned array changes this object's image; assigning null clears it.
        /// </summary>
        public byte[] FunImage
        {
            get { return _FunImage; }
            set { _FunImage = value; }
        }

        /// <summary>
        /// 父行ID
        /// </summary>
        private Guid _RowParent;
        /// <summary>
        /// Guid.Empty on a new instance, so an unset RowParent cannot be told apart from one
        /// explicitly set to Guid.Empty.
        /// </summary>
        public Guid RowParent
        {
            get { return _RowParent; }
            set { _RowParent = value; }
        }

        /// <summary>
        /// 功能类型
        /// </summary>
        private int _FunType;
        /// <summary>
        /// A plain int starting at 0, with no set of allowed values defined here.
        /// </summary>
        public int FunType
        {
            get { return _FunType; }
            set { _FunType = value; }
        }

        /// <summary>
        /// 默认启用
        /// </summary>
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// 独立版启用
        /// </summary>
        private bool _Ver10Active;
        /// <summary>
        /// The four Ver flags are independent booleans; any combination, including all true or all
        /// false, is accepted.
        /// </summary>
        public bool Ver10Active
        {
            get { return _Ver10Active; }
            set { _Ver10Active = value; }
        }

        /// <summary>
        /// 单机版启用
        /// </summary>
        private bool _Ver20Active;
        public bool Ver20Active
        {
            get { return _Ver20Active; }
            set { _Ver20Active = value; }
        }

        /// <summary>
        /// 大客户版启用
        /// </summary>
        private bool _Ver31Active;
        public bool Ver31Active
        {
            get { return _Ver31Active; }
            set { _Ver31Active = value; }
        }

        /// <summary>
        /// 网站版启用
        /// </summary>
        private bool _Ver32Active;
        public bool Ver32Active
        {
            get { return _Ver32Active; }
            set { _Ver32Active = value; }
        }

        /// <summary>
        /// 功能Dll
        /// </summary>
        private string _FunDll;
        /// <summary>
        /// FunDll, FunClass and FunParam are plain strings; this class neither loads nor checks
        /// what they name.
        /// </summary>
        public string FunDll
        {
            get { return _FunDll; }
            set { _FunDll = value; }
        }

        /// <summary>
        /// 功能类
        /// </summary>
        private string _FunClass;
        public string FunClass
        {
            get { return _FunClass; }
            set { _FunClass = value; }
        }

        /// <summary>
        /// 功能参数
        /// </summary>
        private string _FunParam;
        public string FunParam
        {
            get { return _FunParam; }
            set { _FunParam = value; }
        }

        /// <summary>
        /// 排序
        /// </summary>
        private int _ShowIndex;
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
        }

        /// <summary>
        /// 建立者
        /// </summary>
        private string _CreateBy;
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// 建立日期
        /// </summary>
        private DateTime _CreateDay;
        /// <summary>
        /// Like RowUDTime, CreateDay and ModifyDay hold DateTime.MinValue until assigned, and
        /// CreateBy and ModifyBy hold null.
        /// </summary>
        public DateTime CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 修改者
        /// </summary>
        private string _ModifyBy;
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        private DateTime _ModifyDay;
        public DateTime ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion
    }
}
