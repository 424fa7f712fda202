CREATE PROCEDURE up_HTSptVenueBillSum
    @StartDay datetime,
    @EndDay datetime,
    @ShopSysID uniqueidentifier = NULL
AS
-- Venue takings for HTFrmSptVenueBillSum / HTFrmSptVenueBillSingleShopSum: venue bills (Spt_VenueBill) paid from
-- @StartDay to the end of @EndDay, by venue type and pay mode, @ShopSysID NULL for every shop.
Select Spt_VenueType.VenueTypeName As VenueTypeName ,GL_PayMode.PayModeName As PayModeName ,Count(*) As RecordCount
 ,Sum(IsNull(BS_BillPay.PayValue ,0)) As PayValue ,Sum(IsNull(BS_BillPay.PayValue ,0)) As SumValue
From Spt_VenueBill
Inner Join Spt_Venue On Spt_VenueBill.Venue = Spt_Venue.SysID
Inner Join Spt_VenueType On Spt_Venue.VenueType = Spt_VenueType.SysID
Inner Join BS_BillPay On BS_BillPay.RecordNo = Spt_VenueBill.PayRecordNo And BS_BillPay.RowStatus = 20
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Where Spt_VenueBill.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
  And (@ShopSysID Is Null Or Spt_VenueBill.Shop = @ShopSysID)
Group By Spt_VenueType.VenueTypeName ,GL_PayMode.PayModeName
Order By 1 ,2;
