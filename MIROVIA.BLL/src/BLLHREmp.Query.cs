/*
 * Looks up query-field and sort-field definitions by key, ignoring case. Each list is loaded from
 * the data layer on its first request and reused on later calls to this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;
namespace MIROVIA.BLL
{
    /// <summary>
    /// BLL数据查询定义
    /// </summary>
    public partial class BLLHREmp
    {
        /// <summary>字段查询信息集合</summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>排序信息集合</summary>
        private List<HTSortField> _listSortField = null;

        /// <summary>
        /// 根据字段名称获取字段查询信息
        /// </summary>
        /// <param name="strFiledName">字段名称</param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFiledName)
        {
            // The list is loaded once and kept on the instance, so later changes in the data layer
            // are not seen by this lookup.
            if (_listQueryField == null)
            {
                _listQueryField = dal.GetQueryField();
            }

            // Both sides are upper-cased, so "empno" matches a key "EmpNo". Returns null when no
            // key matches, and a null strFiledName throws NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFiledName.ToUpper());
        }

        /// <summary>
        /// 根据字段名称获取排序信息
        /// </summary>
        /// <param name="strFiledName">字段名称</param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFiledName)
        {
            if (_listSortField == null)
            {
                _listSortField = dal.GetSortField();
            }

            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFiledName.ToUpper());
        }
    }
}
