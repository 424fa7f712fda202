/*
 * Inherits IDAL<TRShopCourseInfo> and adds GetShopCourse, which hands back one shop's course types
 * and courses through two out parameters.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTRShopCourse : IDAL<MIROVIA.Model.TRShopCourseInfo>
	{
		void GetShopCourse(Guid? shop, out List<MIROVIA.Model.TRCourseTypeInfo> listCourseType, out List<MIROVIA.Model.TRCourseInfo> listCourse);
	}

}
