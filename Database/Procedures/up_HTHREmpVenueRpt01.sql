CREATE PROCEDURE up_HTHREmpVenueRpt01
    @StartDay datetime,
    @EndDay datetime,
    @EmpApp uniqueidentifier
AS
-- Statement of one member account (HR_EmpApp @EmpApp) for HTFrmHREmpVenueFinRpt01 (report data sets DS01 and
-- DS02), from @StartDay to the end of @EndDay: the account ins and outs (HR_EmpInOut), then its venue bills.
Select HR_EmpInOut.InOutTime As InOutTime ,HR_EmpInOut.InOutType As InOutType ,IsNull(HR_EmpInOut.InValue ,0) As InValue
 ,IsNull(HR_EmpInOut.OutValue ,0) As OutValue ,IsNull(HR_EmpInOut.CashMoney ,0) As CashMoney ,IsNull(HR_EmpInOut.ValueBefore ,0) As ValueBefore
 ,IsNull(HR_EmpInOut.ValueAfter ,0) As ValueAfter ,HR_EmpInOut.BillRecordNo As BillRecordNo ,HR_EmpInOut.PayRecordNo As PayRecordNo
 ,Mng_App.AppName As AppName ,HR_EmpInOut.ModifyBy As ModifyBy ,HR_EmpInOut.Remark As Remark
From HR_EmpInOut
Inner Join HR_EmpApp On HR_EmpInOut.Emp = HR_EmpApp.Emp And HR_EmpInOut.SysApp = HR_EmpApp.SysApp
Left Join Mng_App On HR_EmpInOut.SysApp = Mng_App.SysID
Where HR_EmpApp.SysID = @EmpApp And HR_EmpInOut.RowStatus = 20
  And HR_EmpInOut.InOutTime >= @StartDay And HR_EmpInOut.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Order By HR_EmpInOut.InOutTime;
Select Spt_VenueBill.BillRecordNo As BillRecordNo ,Spt_VenueType.VenueTypeName As VenueTypeName ,Spt_Venue.VenueName As VenueName
 ,Spt_VenueBill.StartTime As StartTime ,Spt_VenueBill.EndTime As EndTime ,IsNull(Spt_VenueBill.CashMoney ,0) As CashMoney
 ,IsNull(Spt_VenueBill.BillValue ,0) As BillValue ,HR_Emp.EmpNo As EmpNo ,HR_Emp.EmpName As EmpName
From Spt_VenueBill
Inner Join HR_EmpApp On Spt_VenueBill.Emp = HR_EmpApp.Emp And Spt_VenueBill.SysApp = HR_EmpApp.SysApp
Inner Join Spt_Venue On Spt_VenueBill.Venue = Spt_Venue.SysID
Inner Join Spt_VenueType On Spt_Venue.VenueType = Spt_VenueType.SysID
Left Join HR_Emp On Spt_VenueBill.Emp = HR_Emp.SysID
Where HR_EmpApp.SysID = @EmpApp And Spt_VenueBill.RowStatus = 20
  And Spt_VenueBill.StartTime >= @StartDay And Spt_VenueBill.StartTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Order By Spt_VenueBill.StartTime;
