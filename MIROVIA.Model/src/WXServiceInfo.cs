/*
 * Holds one WX_Service row, named by the DBInfo attribute, describing a service account: its
 * number, id and name, the AppID, AppSecret, Token, AESKey and ApiKey strings, a merchant number,
 * a URL, and the IsAES and IsActive flags, plus project, part, ordering and audit fields. Each
 * property is a plain get and set over a private field, with no validation, trimming or link
 * between related members. Every string starts as "" and never as null unless a caller assigns
 * null, the Guid? and DateTime? fields start null, and the bool and int fields start at false and
 * 0.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// WX_Service
    /// </summary>
    [DBInfo("WX_Service")]
    public class WXServiceInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null until set; no key is created here.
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
        /// Plain int status with no range check, 0 on a new instance.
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
        /// WXNo
        /// </summary>
        private string _WXNo = "";
        /// <summary>
        /// WXNo, WXID and WXName are independent text fields; nothing here requires any of them to
        /// be filled or unique.
        /// </summary>
        public string WXNo
        {
            get { return _WXNo; }
            set { _WXNo = value; }
        }

        /// <summary>
        /// WXID
        /// </summary>
        private string _WXID = "";
        public string WXID
        {
            get { return _WXID; }
            set { _WXID = value; }
        }

        /// <summary>
        /// WXName
        /// </summary>
        private string _WXName = "";
        public string WXName
        {
            get { return _WXName; }
            set { _WXName = value; }
        }

        /// <summary>
        /// AppID
        /// </summary>
        private string _AppID = "";
        /// <summary>
        /// AppID and AppSecret are held as given, in plain text, for as long as the instance lives.
        /// </summary>
        public string AppID
        {
            get { return _AppID; }
            set { _AppID = value; }
        }

        /// <summary>
        /// AppSecret
        /// </summary>
        private string _AppSecret = "";
        public string AppSecret
        {
            get { return _AppSecret; }
            set { _AppSecret = value; }
        }

        /// <summary>
        /// URL
        /// </summary>
        private string _URL = "";
        /// <summary>
        /// Free text with no format check; an empty string is a valid value here.
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        /// <summary>
        /// Token
        /// </summary>
        private string _Token = "";
        public string Token
        {
            get { return _Token; }
            set { _Token = value; }
        }

        /// <summary>
        /// AESKey
        /// </summary>
        private string _AESKey = "";
        /// <summary>
        /// AESKey and IsAES are not tied together in code, so IsAES can be true while AESKey is
        /// still "".
        /// </summary>
        public string AESKey
        {
            get { return _AESKey; }
            set { _AESKey = value; }
        }

        /// <summary>
        /// IsAES
        /// </summary>
        private bool _IsAES;
        public bool IsAES
        {
            get { return _IsAES; }
            set { _IsAES = value; }
        }

        /// <summary>
        /// MerchantNo
        /// </summary>
        private string _MerchantNo = "";
        /// <summary>
        /// MerchantNo and ApiKey default to "" and are stored exactly as assigned.
        /// </summary>
        public string MerchantNo
        {
            get { return _MerchantNo; }
            set { _MerchantNo = value; }
        }

        /// <summary>
        /// ApiKey
        /// </summary>
        private string _ApiKey = "";
        public string ApiKey
        {
            get { return _ApiKey; }
            set { _ApiKey = value; }
        }

        /// <summary>
        /// IsActive
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// Starts false, so a freshly built instance is inactive until a caller sets it.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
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
        /// Defaults to 0 with no uniqueness check, so several rows can share an index.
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
        /// <summary>
        /// CreateBy, CreateDay, ModifyBy and ModifyDay are filled only by callers, never by this
        /// class.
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
        #endregion
    }
}
