CREATE PROCEDURE up_HTHREmpInOutSum
    @StartDay datetime,
    @EndDay datetime,
    @Emp uniqueidentifier = NULL,
    @EmpType uniqueidentifier = NULL
AS
-- Member account summary for DALHREmpInOutSum: per application, members (Num*) and balance (Value*) before
-- @StartDay, top-ups and spending from @StartDay to the end of @EndDay, at the end, and now (HR_EmpApp).
-- @Emp / @EmpType NULL mean no filter.
Select Mng_App.AppName As AppName
 ,IsNull((Select Count(Distinct IO.Emp) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime < @StartDay And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As NumStart
 ,IsNull((Select Sum(IsNull(IO.InValue ,0) - IsNull(IO.OutValue ,0)) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime < @StartDay And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As ValueStart
 ,IsNull((Select Count(*) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay)) And IsNull(IO.InValue ,0) <> 0 And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As NumIn
 ,IsNull((Select Sum(IsNull(IO.InValue ,0)) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay)) And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As ValueIn
 ,IsNull((Select Count(*) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay)) And IsNull(IO.OutValue ,0) <> 0 And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As NumOut
 ,IsNull((Select Sum(IsNull(IO.OutValue ,0)) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay)) And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As ValueOut
 ,IsNull((Select Count(Distinct IO.Emp) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay)) And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As NumEnd
 ,IsNull((Select Sum(IsNull(IO.InValue ,0) - IsNull(IO.OutValue ,0)) From HR_EmpInOut As IO Where IO.SysApp = Mng_App.SysID And IO.RowStatus = 20 And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay)) And (@Emp Is Null Or IO.Emp = @Emp) And (@EmpType Is Null Or IO.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As ValueEnd
 ,(Select Count(*) From HR_EmpApp Where HR_EmpApp.SysApp = Mng_App.SysID And HR_EmpApp.RowStatus = 20 And (@Emp Is Null Or HR_EmpApp.Emp = @Emp)
     And (@EmpType Is Null Or HR_EmpApp.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) As NumCurr
 ,IsNull((Select Sum(IsNull(HR_EmpApp.CurrValue ,0)) From HR_EmpApp Where HR_EmpApp.SysApp = Mng_App.SysID And HR_EmpApp.RowStatus = 20 And (@Emp Is Null Or HR_EmpApp.Emp = @Emp)
     And (@EmpType Is Null Or HR_EmpApp.Emp In (Select HR_Emp.SysID From HR_Emp Where HR_Emp.EmpType = @EmpType))) ,0) As ValueCurr
From Mng_App
Where Mng_App.RowStatus = 20
Order By Mng_App.ShowIndex;
