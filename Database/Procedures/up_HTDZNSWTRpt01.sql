CREATE PROCEDURE up_HTDZNSWTRpt01
    @StartDay datetime,
    @EndDay datetime,
    @IsAll char(1) = 'Y'
AS
-- Amounts are what was kept (CashMoney: the local value that counts against the bill, change excluded; tendered less
-- change where a payment has no CashMoney), as the cashier sums (HTFrmBSBillPaySum) show. @IsAll 'N' leaves out member-card payments (pay mode type 30, 运动卡),
-- whose money was taken when the card was topped up.
-- Payment lines for HTFrmDZNSWTRpt01/04, from @StartDay to @EndDay (times included as given).
Select Mng_Shop.ShopName As ShopName ,BS_BillMaster.RecordNo As BillRecordNo ,BS_BillPay.RecordNo As PayRecordNo
 ,IsNull(Mng_App.AppName ,N'其它') As Class ,IsNull(Mng_App.AppName ,N'其它') As Item ,GL_PayMode.PayModeName As PayModeName ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As PayValue
From BS_BillPay
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Left Join Mng_App On BS_BillPay.SysApp = Mng_App.SysID
Left Join Mng_Shop On BS_BillPay.Shop = Mng_Shop.SysID
Left Join BS_BillMaster On BS_BillPay.Bill = BS_BillMaster.SysID
Where BS_BillPay.RowStatus = 20 And (@IsAll = 'Y' Or GL_PayMode.PayModeType <> 30) And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime <= @EndDay
Order By BS_BillPay.PayTime;
