/*
 * Sorts objects by one property, read through a PropertyDescriptor, in ascending or descending
 * order. Compare reads both values, ranks them, and negates the result when the direction is
 * descending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 对象属性排序。
    /// </summary>
    /// <typeparam name="T">对象类型。</typeparam>
    public class ObjectPropertyCompare<T>:IComparer<T>
    {
        /// <summary>
        /// 进行比较的成员名称。
        /// </summary>
        private PropertyDescriptor property;
        /// <summary>
        /// 进行比对的方向。
        /// </summary>
        private ListSortDirection direction;

        /// <summary>
        /// 构造施。
        /// </summary>
        /// <param name="property">进行比较的成员名称。</param>
        /// <param name="direction">进行比对的方向。</param>
        public ObjectPropertyCompare(PropertyDescriptor property, ListSortDirection direction)
        {
            this.property = property;
            this.direction = direction;
        }

        #region IComparer<T> 成员

        /// <summary>
        /// 按指定属性比较两个对象。
        /// </summary>
        public int Compare(T x, T y)
        {
            // GetValue reads the property from each object. Both objects must be of a type the
            // descriptor accepts.
            object xValue = property.GetValue(x);
            object yValue = property.GetValue(y);

            int nResult = 0;
            // A comparable x is ranked by its own CompareTo even when y is null. The null checks
            // below apply only when x is not IComparable; a null x sorts first.
            if (xValue is IComparable)
            {
                nResult = ((IComparable)xValue).CompareTo(yValue);
            }
            else if (xValue == null && yValue != null)
            {
                nResult = -1;
            }
            else if (xValue != null && yValue == null)
            {
                nResult = 1;
            }
            else if (xValue == null && yValue == null)
            {
                nResult = 0;
            }
            else if (xValue.Equals(yValue))
            {
                nResult = 0;
            }
            else
            {
                // Values that are neither comparable nor equal are ranked by the ordinal order of
                // their strings, according to String.CompareTo.
                nResult = xValue.ToString().CompareTo(yValue.ToString());
            }

            // Values 3 and 5 give a negative result ascending. Descending negates it, so 5 sorts
            // before 3.
            if (direction == ListSortDirection.Ascending)
            {
                return nResult;
            }
            else
            {
                return nResult * (-1);
            }

        }

        /// <summary>
        /// Uses the first object's own Equals, so xWord must not be null.
        /// </summary>
        public bool Equals(T xWord, T yWord)
        {
            return xWord.Equals(yWord);
        }

        public int GetHashCode(T obj)
        {
            return obj.GetHashCode();
        }

        #endregion
    }
}
