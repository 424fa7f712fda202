/*
 * Lets a class or interface carry one database name, given to the constructor or set through
 * DBName; derived types inherit it, and a type may carry at most one.
 */
using System;

namespace MIROVIA.Model
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    public class DBInfoAttribute : Attribute
    {
        private string _strDBName;
        public string DBName
        {
            get
            {
                return _strDBName;
            }
            set
            {
                _strDBName = value;
            }
        }

        public DBInfoAttribute(string strDBName)
        {
            _strDBName = strDBName;
        }
    }
}
