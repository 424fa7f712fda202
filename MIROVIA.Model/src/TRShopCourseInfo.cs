using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 门店课程权限
	/// </summary>
	[LinkTable("Mng_Shop", "TR_ShopCourse.Shop = Mng_Shop.SysID", false)]
	[LinkTable("TR_CourseType", "TR_ShopCourse.ScopeValue = TR_CourseType.SysID", true)]
	[LinkTable("TR_Course", "TR_ShopCourse.ScopeValue = TR_Course.SysID", true)]
	[DBInfo("TR_ShopCourse")]
	public class TRShopCourseInfo
	{
		/// <summary>
		/// 门店名称
		/// </summary>
		[LinkField("Mng_Shop", "ShopName")]
		public string ShopName { get; set; }

		 
		/// <summary>
		/// 类型名称
		/// </summary>
		[LinkField("TR_CourseType", "CourseTypeName")]
		public string CourseTypeName { get; set; }

		 
		/// <summary>
		/// 课程名称
		/// </summary>
		[LinkField("TR_Course", "CourseName")]
		public string CourseName { get; set; }

 
		/// <summary>
		/// 权限范围名称
		/// </summary>
		public string ScopeTypeName
		{
 			// The label is looked up in HTScoreType, whose Type and Item (课程类型, 课程) the
 			// shop-course windows store.
 			get 
			{
				return FunEnum.GetEnumFieldDescription(typeof (HTScoreType), ScopeType); 
			}
		}


        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
 			// Clears only the three joined display names; the table columns are set in the
 			// constructor before this call.
 			ShopName = "";
			CourseTypeName = "";
			CourseName = "";
         }


        /// <summary>
        /// Primary key; null until the row is saved, since the constructor leaves it unset.
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? SysID { get; set; }


        /// <summary>
        /// 0、正常 1、失效
        /// </summary>
        [Field("int", 4)]
		public int RowStatus { get; set; }


        /// <summary>
        /// 时间戳
        /// </summary>
        [Field("datetime", 8)]
		public DateTime? RowUDTime { get; set; }


        /// <summary>
        /// 门店
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Shop { get; set; }


        /// <summary>
        /// 权限类型（HTScoreType）：Type 按科目类型，Item 按科目
        /// </summary>
        [Field("int", 4)]
		public int ScopeType { get; set; }


        /// <summary>
        /// 权限值
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? ScopeValue { get; set; }


        /// <summary>
        /// 项目
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Project { get; set; }


        /// <summary>
        /// 分部
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Part { get; set; }


        [Field("nvarchar", 50)]
		public string CreateBy { get; set; }


        [Field("datetime", 8)]
		public DateTime? CreateDay { get; set; }


        [Field("nvarchar", 50)]
		public string ModifyBy { get; set; }


        [Field("datetime", 8)]
		public DateTime? ModifyDay { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
		public string Remark { get; set; }

 
		/// <summary>
		/// 初始化
		/// </summary>
		public TRShopCourseInfo()
		{
			// Strings start as empty, not null, so a new record writes empty text for them; the
			// Guid and date columns stay null.
			SysID = null;
 			RowStatus = 0;
 			RowUDTime = null;
 			Shop = null;
 			ScopeType = 0;
 			ScopeValue = null;
 			Project = null;
 			Part = null;
 			CreateBy = "";
 			CreateDay = null;
 			ModifyBy = "";
 			ModifyDay = null;
 			Remark = "";
// Runs last, so the joined names are reset after every column default.
InitData();
		}
	}

	 
}
