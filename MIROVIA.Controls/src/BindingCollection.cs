using System.Collections.Generic;
using System.ComponentModel;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 可排序的绑定集合：表格点击列头时按该列属性排序（ObjectPropertyCompare）
    /// </summary>
    /// <typeparam name="T">对象类型。</typeparam>
    public class BindingCollection<T> : BindingList<T>
    {
        private bool m_bSorted;
        private PropertyDescriptor m_property;
        private ListSortDirection m_direction = ListSortDirection.Ascending;

        public BindingCollection()
        {
        }
        /// <summary>
        /// Wraps the given list (no copy), so IndexOf finds the caller's own objects.
        /// </summary>
        public BindingCollection(IList<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }
        protected override bool IsSortedCore
        {
            get { return m_bSorted; }
        }
        protected override PropertyDescriptor SortPropertyCore
        {
            get { return m_property; }
        }
        protected override ListSortDirection SortDirectionCore
        {
            get { return m_direction; }
        }

        /// <summary>
        /// Sorts the underlying list in place by the property; a list that is not a List&lt;T&gt;
        /// (e.g. an array) stays unsorted.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            List<T> items = this.Items as List<T>;
            m_bSorted = false;
            if (items != null)
            {
                items.Sort(new ObjectPropertyCompare<T>(property, direction));
                m_bSorted = true;
            }
            m_property = property;
            m_direction = direction;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            m_bSorted = false;
            m_property = null;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }
}
