/*
 * Defines four attribute classes that only store the values passed to their constructors, each in
 * a private field exposed through a get/set property. FieldAttribute holds a type string and a
 * length, ConstFieldAttribute holds one name, and LinkFieldAttribute holds a table and field name,
 * all three placed on properties. LinkTableAttribute is placed on classes and holds a table name,
 * an alias, a join condition and a left-join flag. The property attributes allow one instance per
 * property and are inherited; LinkTableAttribute allows several instances, so one class can carry
 * multiple joins.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 对应表内的具体字段描述
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class FieldAttribute : Attribute
    {
        /// <summary>
        /// 字段类型
        /// </summary>
        public string FieldType
        {
            get { return _strFieldType; }
            set { _strFieldType = value; }
        }

        /// <summary>
        /// 字段长度
        /// </summary>
        public int FieldLen
        {
            get { return _nFieldLen; }
            set { _nFieldLen = value; }
        }

        private string _strFieldType = "";
        private int _nFieldLen;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strFieldType">字段类型</param>
        /// <param name="nFieldLen">字段长度</param>
        public FieldAttribute(string strFieldType, int nFieldLen)
        {
            // The constructor overwrites the empty-string default of _strFieldType, so after
            // construction FieldType holds exactly the argument, null included.
            _strFieldType = strFieldType;
            _nFieldLen = nFieldLen;
        }
    }

    /// <summary>
    /// 对应表内的特殊含义字段描述
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ConstFieldAttribute : Attribute
    {
        /// <summary>
        /// 特殊字段名称
        /// </summary>
        public string ConstValue
        {
            get { return _strConstValue; }
            set { _strConstValue = value; }
        }

        /// <summary>
        /// This field has no initializer and is set only by the constructor, which assigns its
        /// single argument.
        /// </summary>
        private string _strConstValue;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConstFieldAttribute(string strFieldName)
        {
            _strConstValue = strFieldName;
        }
    }

    /// <summary>
    /// 对应表内需要Join的字段名称
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class LinkFieldAttribute : Attribute
    {
        /// <summary>
        /// 关联的表名
        /// </summary>
        public string TableName
        {
            get { return _strTableName; }
            set { _strTableName = value; }
        }

        /// <summary>
        /// 关联表的字段名
        /// </summary>
        public string FieldName
        {
            get { return _strFieldName; }
            set { _strFieldName = value; }
        }

        private string _strTableName;
        private string _strFieldName;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strTableName">关联的表名</param>
        /// <param name="strFieldName">关联表的字段名</param>
        public LinkFieldAttribute(string strTableName, string strFieldName)
        {
            // Both values are stored as given; no check ties TableName to a LinkTableAttribute on
            // the same class.
            _strTableName = strTableName;
            _strFieldName = strFieldName;
        }
    }

    /// <summary>
    /// 对应表内需要Join的表名，AttributeUsage标记为可以同时生成多个。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class LinkTableAttribute : Attribute
    {
        /// <summary>
        /// 关联的表名
        /// </summary>
        public string TableName
        {
            get { return _strTableName; }
            set { _strTableName = value; }
        }

        /// <summary>
        /// 关联的表别名
        /// </summary>
        public string TableAlias
        {
            get { return _strTableAlias; }
            set { _strTableAlias = value; }
        }

        /// <summary>
        /// 是否左连接 缺省值 False 则做内连接
        /// </summary>
        public bool LeftJoin
        {
            get { return _bLeftJoin; }
            set { _bLeftJoin = value; }
        }

        /// <summary>
        /// 连接条件
        /// </summary>
        public string JoinWhere
        {
            get { return _strJoinWhere; }
            set { _strJoinWhere = value; }
        }


        private string _strTableName = "";
        private string _strTableAlias = "";
        /// <summary>
        /// This flag defaults to false, giving an inner join unless a constructor receives true.
        /// </summary>
        private bool _bLeftJoin;
        private string _strJoinWhere = "";

        /// <summary>
        /// 构造函数1
        /// </summary>
        /// <param name="strDBName">关联的表名</param>
        /// <param name="bLeftJoin">是否左连接 缺省值 False 则做内连接</param>
        public LinkTableAttribute(string strDBName, string strJoinWhere, bool bLeftJoin = false)
        {
            // With this overload the alias equals the table name. For example, a two-string call
            // such as ("T1", "cond") uses T1 as both name and alias and stores cond as JoinWhere;
            // adding true as a third argument sets the left-join flag.
            _strTableName = strDBName;
            _strTableAlias = strDBName;
            _bLeftJoin = bLeftJoin;
            _strJoinWhere = strJoinWhere;
        }

        /// <summary>
        /// 构造函数2
        /// </summary>
        /// <param name="strDBName">关联的表名</param>
        /// <param name="strTableAlias">关联的表别名</param>
        /// <param name="bLeftJoin">是否左连接 缺省值 False 则做内连接</param>
        public LinkTableAttribute(string strDBName, string strTableAlias, string strJoinWhere, bool bLeftJoin = false)
        {
            // Three string arguments select this overload, so ("T1", "x", "cond") stores T1 as the
            // table, x as the alias and cond as JoinWhere. A call with only two strings binds to
            // the first constructor instead, because only the bool here is optional.
            _strTableName = strDBName;
            _strTableAlias = strTableAlias;
            _bLeftJoin = bLeftJoin;
            _strJoinWhere = strJoinWhere;
        }
    }
}
