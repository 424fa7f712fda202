CREATE PROCEDURE up_HTSptVenueBillSum
    @StartDay datetime,
    @EndDay datetime,
    @ShopSysID uniqueidentifier = NULL
AS
-- Venue takings for HTFrmSptVenueBillSum / HTFrmSptVenueBillSingleShopSum: venue bills (Spt_VenueBill) paid from
-- @StartDay to the end of @EndDay, by venue type and pay mode, @ShopSysID NULL for every shop.
-- Each venue bill counts once with its own value (BillValue), under the pay mode of its payment record's first
-- row (BS_BillPay); PayValue is the unit value (营业额 / 数量).
Select Spt_VenueType.VenueTypeName As VenueTypeName ,GL_PayMode.PayModeName As PayModeName ,Count(*) As RecordCount
 ,Round(Sum(IsNull(Spt_VenueBill.BillValue ,0)) / Count(*) ,2) As PayValue ,Sum(IsNull(Spt_VenueBill.BillValue ,0)) As SumValue
From Spt_VenueBill
Inner Join Spt_Venue On Spt_VenueBill.Venue = Spt_Venue.SysID
Inner Join Spt_VenueType On Spt_Venue.VenueType = Spt_VenueType.SysID
Inner Join BS_BillPay On BS_BillPay.SysID = (Select Top 1 P.SysID From BS_BillPay P Where P.RecordNo = Spt_VenueBill.PayRecordNo And P.RowStatus = 20 Order By P.PayTime)
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Where Spt_VenueBill.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
  And (@ShopSysID Is Null Or Spt_VenueBill.Shop = @ShopSysID)
Group By Spt_VenueType.VenueTypeName ,GL_PayMode.PayModeName
Order By 1 ,2;
