CREATE PROCEDURE up_HTTRGetShopCourse
    @ShopSysID uniqueidentifier
AS
-- "All course types" (HTFrmTRShopCourse: class 门店课程权限, item the shop's id, key 门店课程_授权全部课程类型) is on
-- unless stored as 'N'; then every active course is the shop's.
Declare @IsAllCourse char(1);
Set @IsAllCourse = 'Y';
If Exists (Select 1 From Mng_Param Where ParamClass = N'门店课程权限' And ParamItem = Convert(nvarchar(50) ,@ShopSysID) And ParamKey = N'门店课程_授权全部课程类型'
    And RowStatus = 20 And ParamValue = 'N')
    Set @IsAllCourse = 'N';
-- Two result sets for DALTRShopCourse.GetShopCourse: course types, then active courses that shop
-- @ShopSysID runs (TR_ShopCourse: ScopeType 20 = a course type, 30 = one course).
Select TR_CourseType.SysID ,TR_CourseType.RowStatus ,TR_CourseType.RowUDTime ,TR_CourseType.CourseTypeName ,TR_CourseType.ShowIndex
 ,TR_CourseType.Project ,TR_CourseType.Part ,TR_CourseType.CreateBy ,TR_CourseType.CreateDay ,TR_CourseType.ModifyBy ,TR_CourseType.ModifyDay ,TR_CourseType.Remark
From TR_CourseType
Where TR_CourseType.RowStatus = 20
  And Exists (Select 1 From TR_Course Where TR_Course.CourseType = TR_CourseType.SysID And TR_Course.RowStatus = 20
      And (@IsAllCourse = 'Y' Or Exists (Select 1 From TR_ShopCourse Where TR_ShopCourse.Shop = @ShopSysID And TR_ShopCourse.RowStatus = 20
      And ((TR_ShopCourse.ScopeType = 30 And TR_ShopCourse.ScopeValue = TR_Course.SysID) Or (TR_ShopCourse.ScopeType = 20 And TR_ShopCourse.ScopeValue = TR_Course.CourseType)))))
Order By TR_CourseType.ShowIndex;
Select TR_Course.* ,TR_CourseType.CourseTypeName As CourseTypeName ,HR_EmpType.EmpTypeName As TrainerTypeName
From TR_Course
Inner Join TR_CourseType On TR_Course.CourseType = TR_CourseType.SysID
Left Join HR_EmpType On TR_Course.TrainerType = HR_EmpType.SysID
Where TR_Course.RowStatus = 20
  And (@IsAllCourse = 'Y' Or Exists (Select 1 From TR_ShopCourse Where TR_ShopCourse.Shop = @ShopSysID And TR_ShopCourse.RowStatus = 20
      And ((TR_ShopCourse.ScopeType = 30 And TR_ShopCourse.ScopeValue = TR_Course.SysID) Or (TR_ShopCourse.ScopeType = 20 And TR_ShopCourse.ScopeValue = TR_Course.CourseType))))
Order By TR_CourseType.ShowIndex ,TR_Course.ShowIndex;
