CREATE PROCEDURE up_HTDZXMHCWRpt01
    @StartDay datetime,
    @EndDay datetime
AS
-- Finance report for HTFrmDZRptCW01: payments by application (Type/Class/Item) with one column per pay mode
-- (cash 10, bank card 20, WeChat 65, Alipay 66, member card 30, voucher 40), BankFee is 0, BankReal the bank part.
Select IsNull(Mng_App.AppName ,N'其它') As Type ,IsNull(Mng_App.AppName ,N'其它') As Class ,IsNull(Mng_App.AppName ,N'其它') As Item ,Sum(IsNull(BS_BillPay.PayValue ,0)) As BillMoney ,Sum(Case When GL_PayMode.PayModeType = 10 Then IsNull(BS_BillPay.PayValue ,0) Else 0 End) As PayModeMoney ,Sum(Case When GL_PayMode.PayModeType = 20 Then IsNull(BS_BillPay.PayValue ,0) Else 0 End) As PayModeBank ,Sum(Case When GL_PayMode.PayModeType = 65 Then IsNull(BS_BillPay.PayValue ,0) Else 0 End) As PayModeWX ,Sum(Case When GL_PayMode.PayModeType = 66 Then IsNull(BS_BillPay.PayValue ,0) Else 0 End) As PayModeZFB ,Sum(Case When GL_PayMode.PayModeType = 30 Then IsNull(BS_BillPay.PayValue ,0) Else 0 End) As PayModeGZ ,Sum(Case When GL_PayMode.PayModeType = 40 Then IsNull(BS_BillPay.PayValue ,0) Else 0 End) As PayModeGong
 ,0.00 As BankFee ,Sum(Case When GL_PayMode.PayModeType = 20 Then IsNull(BS_BillPay.PayValue ,0) Else 0 End) As BankReal
From BS_BillPay
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Left Join Mng_App On BS_BillPay.SysApp = Mng_App.SysID
Left Join Mng_Shop On BS_BillPay.Shop = Mng_Shop.SysID
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By IsNull(Mng_App.AppName ,N'其它')
Order By 1;
