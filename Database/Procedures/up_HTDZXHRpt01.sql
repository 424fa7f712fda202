CREATE PROCEDURE up_HTDZXHRpt01
    @StartDay datetime,
    @EndDay datetime
AS
-- Sales summary for HTFrmDZXHRpt01: two result sets, by item, then by pay mode.
-- Payments (BS_BillPay) from @StartDay to the end of @EndDay, by application (Class/Item): the first set becomes
-- the window's grid, one row per Class/Item, and the second adds a column per pay mode to the row of its Class/Item.
-- Amounts are what was kept (CashMoney, else tendered less change), as the other takings procedures report.
Select IsNull(Mng_App.AppName ,N'其它') As Class ,IsNull(Mng_App.AppName ,N'其它') As Item
 ,Count(*) As RecordCount ,Sum(IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0))) As BillValue
From BS_BillPay
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Left Join Mng_App On BS_BillPay.SysApp = Mng_App.SysID
Left Join Mng_Shop On BS_BillPay.Shop = Mng_Shop.SysID
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By IsNull(Mng_App.AppName ,N'其它')
Order By 1;
Select GL_PayMode.PayModeName As PayModeName ,IsNull(Mng_App.AppName ,N'其它') As Class ,IsNull(Mng_App.AppName ,N'其它') As Item ,Sum(IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0))) As PayValue
From BS_BillPay
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Left Join Mng_App On BS_BillPay.SysApp = Mng_App.SysID
Left Join Mng_Shop On BS_BillPay.Shop = Mng_Shop.SysID
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By GL_PayMode.PayModeName ,IsNull(Mng_App.AppName ,N'其它')
Order By 1 ,2;
