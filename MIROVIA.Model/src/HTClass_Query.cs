/*
 * Describes query conditions and sort orders as plain objects. An HTQueryField names a column
 * through Key, FiledName and ChnName, and also holds its value type, a format and, for enum
 * columns, the enum Type. An HTQueryInfo pairs one such field with an operator, a value string, a
 * relation and optional left and right brackets. HTSortField and HTSortInfo do the same for
 * ordering. Nothing here builds query text or checks that brackets balance.
 */
namespace MIROVIA.Model
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 查询字段
    /// </summary>
    public class HTQueryField
    {
        /// <summary>
        /// Null unless an enum Type is passed; it only matters when the field holds enum codes.
        /// </summary>
        private Type _EnumType;
        /// <summary>
        /// The key, column name, label and format all start empty rather than null.
        /// </summary>
        private string _strKey = "";
        private string _strFiledName = "";
        /// <summary>
        /// Defaults to Varchar, so a field built with the parameterless constructor reports Varchar
        /// until FieldType is set.
        /// </summary>
        private HTQueryFieldType _FieldType = HTQueryFieldType.Varchar;
        private string _strChnName = "";
        private string _strFieldFormat = "";

        public HTQueryField()
        {
        }

        /// <summary>
        /// The last two parameters are optional, so a call that omits them stores an empty format
        /// and a null EnumType.
        /// </summary>
        public HTQueryField(string strKey, string strFieldName, HTQueryFieldType fieldType, string strChnName, string strFieldFormat = "", Type enumType = null)
        {
            this._strKey = strKey;
            this._strFiledName = strFieldName;
            this._FieldType = fieldType;
            this._strChnName = strChnName;
            this._strFieldFormat = strFieldFormat;
            this._EnumType = enumType;
        }

        public string Key
        {
            get
            {
                return this._strKey;
            }
            set
            {
                this._strKey = value;
            }
        }

        public string ChnName
        {
            get
            {
                return this._strChnName;
            }
            set
            {
                this._strChnName = value;
            }
        }

        public string FiledName
        {
            get
            {
                return this._strFiledName;
            }
            set
            {
                // Accepts null, replacing the empty-string default.
                this._strFiledName = value;
            }
        }

        public HTQueryFieldType FieldType
        {
            get
            {
                return this._FieldType;
            }
            set
            {
                this._FieldType = value;
            }
        }

        public string FieldFormat
        {
            get
            {
                return this._strFieldFormat;
            }
            set
            {
                this._strFieldFormat = value;
            }
        }

        /// <summary>
        /// 枚举类型时的类型名
        /// </summary>
        public Type EnumType
        {
            get
            {
                return this._EnumType;
            }
            set
            {
                // Any Type is accepted; nothing checks that it is an enum.
                this._EnumType = value;
            }
        }
    }

    /// <summary>
    /// 查询条件信息
    /// </summary>
    public class HTQueryInfo
    {
        /// <summary>
        /// The enum fields default to the member with value 0, and the bracket flags default to
        /// false.
        /// </summary>
        private HTQueryOperatorRelation _OperatorRelation;
        private bool _bBracketLeft;
        private HTQueryField _queryField;
        private HTQueryOperator _Operator;
        /// <summary>
        /// Unlike the strings in HTQueryField, this value starts as null.
        /// </summary>
        private string _strFieldValue;
        private bool _bBracketRight;

        public HTQueryInfo()
        {
        }

        /// <summary>
        /// bBracketRight is optional and false when omitted; the field object is stored by
        /// reference, so later changes to it show through this condition.
        /// </summary>
        public HTQueryInfo(HTQueryOperatorRelation relation, bool bBracketLeft, HTQueryField field, HTQueryOperator queryOperator, string strFieldValue, bool bBracketRight = false)
        {
            this._OperatorRelation = relation;
            this._bBracketLeft = bBracketLeft;
            this._queryField = field;
            this._Operator = queryOperator;
            this._strFieldValue = strFieldValue;
            this._bBracketRight = bBracketRight;
        }

        /// <summary>
        /// Relation, LeftBracket, Value and RightBracket are the names some callers use for
        /// OperatorRelation, HasBracketLeft, FieldValue and HasBracketRight.
        /// </summary>
        public HTQueryOperatorRelation Relation { get { return this._OperatorRelation; } set { this._OperatorRelation = value; } }
        /// <summary>
        /// Each alias reads and writes the same backing field as its long-named twin, so setting
        /// LeftBracket to true makes HasBracketLeft return true; there is no separate state to keep
        /// in sync.
        /// </summary>
        public bool LeftBracket { get { return this._bBracketLeft; } set { this._bBracketLeft = value; } }
        /// <summary>
        /// Shares its field with FieldValue, so it is null on an instance made with the
        /// parameterless constructor.
        /// </summary>
        public string Value { get { return this._strFieldValue; } set { this._strFieldValue = value; } }
        public bool RightBracket { get { return this._bBracketRight; } set { this._bBracketRight = value; } }

        public HTQueryOperatorRelation OperatorRelation
        {
            get
            {
                return this._OperatorRelation;
            }
            set
            {
                this._OperatorRelation = value;
            }
        }

        public bool HasBracketLeft
        {
            get
            {
                return this._bBracketLeft;
            }
            set
            {
                this._bBracketLeft = value;
            }
        }

        public HTQueryField QueryField
        {
            get
            {
                // Null on an instance made with the parameterless constructor.
                return this._queryField;
            }
            set
            {
                this._queryField = value;
            }
        }

        public HTQueryOperator Operator
        {
            get
            {
                return this._Operator;
            }
            set
            {
                this._Operator = value;
            }
        }

        public string FieldValue
        {
            get
            {
                return this._strFieldValue;
            }
            set
            {
                this._strFieldValue = value;
            }
        }

        public bool HasBracketRight
        {
            get
            {
                return this._bBracketRight;
            }
            set
            {
                this._bBracketRight = value;
            }
        }
    }

    /// <summary>
    /// 排序字段
    /// </summary>
    public class HTSortField
    {
        /// <summary>
        /// All three names start empty.
        /// </summary>
        private string _strKey = "";
        private string _strFiledName = "";
        private string _strChnName = "";

        public HTSortField()
        {
        }

        /// <summary>
        /// Stores the three strings as given, null included.
        /// </summary>
        public HTSortField(string strKey, string strFieldName, string strChnName)
        {
            this._strKey = strKey;
            this._strFiledName = strFieldName;
            this._strChnName = strChnName;
        }

        /// <summary>
        /// 字段关键词
        /// </summary>
        public string Key
        {
            get
            {
                return this._strKey;
            }
            set
            {
                this._strKey = value;
            }
        }

        /// <summary>
        /// 字段中文
        /// </summary>
        public string ChnName
        {
            get
            {
                return this._strChnName;
            }
            set
            {
                this._strChnName = value;
            }
        }

        /// <summary>
        /// 字段名字
        /// </summary>
        public string FiledName
        {
            get
            {
                return this._strFiledName;
            }
            set
            {
                this._strFiledName = value;
            }
        }
    }

    /// <summary>
    /// 排序信息
    /// </summary>
    public class HTSortInfo
    {
        /// <summary>
        /// Null until set; _SortType defaults to the member with value 0.
        /// </summary>
        private HTSortField _SortField;
        private HTQuerySortType _SortType;

        public HTSortInfo()
        {
        }

        /// <summary>
        /// Keeps the HTSortField by reference, so edits to that object show through this sort
        /// entry.
        /// </summary>
        public HTSortInfo(HTSortField field, HTQuerySortType sortType)
        {
            this._SortField = field;
            this._SortType = sortType;
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField
        {
            get
            {
                return this._SortField;
            }
            set
            {
                this._SortField = value;
            }
        }

        /// <summary>
        /// 排序方式
        /// </summary>
        public HTQuerySortType SortType
        {
            get
            {
                return this._SortType;
            }
            set
            {
                this._SortType = value;
            }
        }
    }
}
