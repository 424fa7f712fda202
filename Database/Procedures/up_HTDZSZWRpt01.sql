CREATE PROCEDURE up_HTDZSZWRpt01
    @StartDay datetime,
    @EndDay datetime,
    @IsAll char(1) = 'Y'
AS
-- Amounts are what was kept (CashMoney: the local value that counts against the bill, change excluded; tendered less
-- change where a payment has no CashMoney), as the cashier sums (HTFrmBSBillPaySum) show. @IsAll 'N' leaves out member-card payments (pay mode type 30, 运动卡),
-- whose money was taken when the card was topped up.
-- Takings report for HTFrmDZRpt01: two result sets, by item, then by pay mode.
-- Payments (BS_BillPay) from @StartDay to the end of @EndDay, by application (Class/Item) and pay mode.
Select IsNull(Mng_App.AppName ,N'其它') As Class ,IsNull(Mng_App.AppName ,N'其它') As Item ,GL_PayMode.PayModeName As PayModeName ,Sum(IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0))) As PayValue
 ,Count(*) As RecordCount ,Sum(IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0))) As SumMoney ,Sum(IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0))) As BillValue
From BS_BillPay
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Left Join Mng_App On BS_BillPay.SysApp = Mng_App.SysID
Left Join Mng_Shop On BS_BillPay.Shop = Mng_Shop.SysID
Where BS_BillPay.RowStatus = 20 And (@IsAll = 'Y' Or GL_PayMode.PayModeType <> 30) And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By IsNull(Mng_App.AppName ,N'其它') ,GL_PayMode.PayModeName
Order By 1 ,3;
Select GL_PayMode.PayModeName As PayModeName ,IsNull(Mng_App.AppName ,N'其它') As Class ,IsNull(Mng_App.AppName ,N'其它') As Item ,Sum(IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0))) As PayValue
From BS_BillPay
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Left Join Mng_App On BS_BillPay.SysApp = Mng_App.SysID
Left Join Mng_Shop On BS_BillPay.Shop = Mng_Shop.SysID
Where BS_BillPay.RowStatus = 20 And (@IsAll = 'Y' Or GL_PayMode.PayModeType <> 30) And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By GL_PayMode.PayModeName ,IsNull(Mng_App.AppName ,N'其它')
Order By 1 ,2;
