/*
 * Carries one supplier record as private fields behind unchecked get/set properties, so every
 * value is stored and returned as assigned. It mixes row bookkeeping (SysID, RowStatus, RowUDTime,
 * creator and modifier stamps, ShowIndex) with contact and bank text. It also keeps a SupplierType
 * Guid link and a SupplierTypeName string that is stored rather than looked up. Nothing in the
 * class derives one field from another, so callers fill related fields together.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Inv_Supplier
    /// </summary>
    [DBInfo("Inv_Supplier")]
    public class InvSupplierInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null on a new instance; nothing here assigns an id.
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
        /// SupplierType
        /// </summary>
        private Guid? _SupplierType;
        /// <summary>
        /// Only a Guid link; the matching display text lives in SupplierTypeName. This property
        /// does not update that name, so changing the link leaves the old name in place until it is
        /// set too.
        /// </summary>
        public Guid? SupplierType
        {
            get { return _SupplierType; }
            set { _SupplierType = value; }
        }

        /// <summary>
        /// SupplierName
        /// </summary>
        private string _SupplierName = "";
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }

        /// <summary>
        /// SpellCode
        /// </summary>
        private string _SpellCode = "";
        /// <summary>
        /// Stored text with no link to SupplierName; changing the name does not refresh it.
        /// </summary>
        public string SpellCode
        {
            get { return _SpellCode; }
            set { _SpellCode = value; }
        }

        /// <summary>
        /// IsActive
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// A bool field with no initializer, so a new supplier reads as false until IsActive is set
        /// to true.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// Linker
        /// </summary>
        private string _Linker = "";
        /// <summary>
        /// Linker, LinkInfo, Address, AccountBank and AccountNo start as empty strings, not null.
        /// They take any text with no length or format check.
        /// </summary>
        public string Linker
        {
            get { return _Linker; }
            set { _Linker = value; }
        }

        /// <summary>
        /// LinkInfo
        /// </summary>
        private string _LinkInfo = "";
        public string LinkInfo
        {
            get { return _LinkInfo; }
            set { _LinkInfo = value; }
        }

        /// <summary>
        /// Address
        /// </summary>
        private string _Address = "";
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// AccountBank
        /// </summary>
        private string _AccountBank = "";
        public string AccountBank
        {
            get { return _AccountBank; }
            set { _AccountBank = value; }
        }

        /// <summary>
        /// AccountNo
        /// </summary>
        private string _AccountNo = "";
        public string AccountNo
        {
            get { return _AccountNo; }
            set { _AccountNo = value; }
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
        /// ShowIndex
        /// </summary>
        private int _ShowIndex;
        /// <summary>
        /// ShowIndex starts at 0, so suppliers that never get one all share that index.
        /// </summary>
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
        }

        /// <summary>
        /// CreateBy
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
        /// <summary>
        /// ModifyDay and RowUDTime are set independently; neither changes when another property
        /// does.
        /// </summary>
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }

        /// <summary>
        /// Remark
        /// </summary>
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// SupplierIdentity
        /// </summary>
        private int _SupplierIdentity;
        /// <summary>
        /// Plain int that also appears on InvSupplierTypeInfo. Nothing here copies it from a type
        /// record, so the two can differ unless the caller keeps them equal.
        /// </summary>
        public int SupplierIdentity
        {
            get { return _SupplierIdentity; }
            set { _SupplierIdentity = value; }
        }

        /// <summary>
        /// SupplierTypeName
        /// </summary>
        private string _SupplierTypeName = "";
        /// <summary>
        /// Stored text, not computed: it keeps whatever was last assigned, empty by default,
        /// regardless of SupplierType.
        /// </summary>
        public string SupplierTypeName
        {
            get { return _SupplierTypeName; }
            set { _SupplierTypeName = value; }
        }
        #endregion
    }
}
