CREATE PROCEDURE up_HTTRGetShopCourse
    @ShopSysID uniqueidentifier
AS
-- Two result sets for DALTRShopCourse.GetShopCourse: course types, then active courses that shop
-- @ShopSysID runs (TR_ShopCourse: ScopeType 20 = a course type, 30 = one course).
Select TR_CourseType.SysID ,TR_CourseType.RowStatus ,TR_CourseType.RowUDTime ,TR_CourseType.CourseTypeName ,TR_CourseType.ShowIndex
 ,TR_CourseType.Project ,TR_CourseType.Part ,TR_CourseType.CreateBy ,TR_CourseType.CreateDay ,TR_CourseType.ModifyBy ,TR_CourseType.ModifyDay ,TR_CourseType.Remark
From TR_CourseType
Where TR_CourseType.RowStatus = 20
  And Exists (Select 1 From TR_Course Where TR_Course.CourseType = TR_CourseType.SysID And TR_Course.RowStatus = 20
      And Exists (Select 1 From TR_ShopCourse Where TR_ShopCourse.Shop = @ShopSysID And TR_ShopCourse.RowStatus = 20
      And ((TR_ShopCourse.ScopeType = 30 And TR_ShopCourse.ScopeValue = TR_Course.SysID) Or (TR_ShopCourse.ScopeType = 20 And TR_ShopCourse.ScopeValue = TR_Course.CourseType))))
Order By TR_CourseType.ShowIndex;
Select TR_Course.* ,TR_CourseType.CourseTypeName As CourseTypeName ,HR_EmpType.EmpTypeName As TrainerTypeName
From TR_Course
Inner Join TR_CourseType On TR_Course.CourseType = TR_CourseType.SysID
Left Join HR_EmpType On TR_Course.TrainerType = HR_EmpType.SysID
Where TR_Course.RowStatus = 20
  And Exists (Select 1 From TR_ShopCourse Where TR_ShopCourse.Shop = @ShopSysID And TR_ShopCourse.RowStatus = 20
      And ((TR_ShopCourse.ScopeType = 30 And TR_ShopCourse.ScopeValue = TR_Course.SysID) Or (TR_ShopCourse.ScopeType = 20 And TR_ShopCourse.ScopeValue = TR_Course.CourseType)))
Order By TR_CourseType.ShowIndex ,TR_Course.ShowIndex;
