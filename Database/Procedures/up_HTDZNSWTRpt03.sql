CREATE PROCEDURE up_HTDZNSWTRpt03
    @StartDay datetime,
    @EndDay datetime
AS
-- Daily report for HTFrmDZNSWTRpt03.
-- Nine result sets, each a row a day (RQ, yyyy-MM-dd) with the columns the window adds up, in its order. The
-- site-specific categories have no source in the plain data and come back empty, the daily payments
-- (BS_BillPay) go to "other" (QTJE).
Select '' As RQ ,0.00 As ZXXS15SL ,0.00 As ZXXS15JE ,0.00 As ZX15SL ,0.00 As ZX15JE ,0.00 As ZX30SL ,0.00 As ZX30JE ,0.00 As ZX66SL ,0.00 As ZX66JE ,0.00 As ZXBNSL ,0.00 As ZXBNJE ,0.00 As ZXQNSL ,0.00 As ZXQNJE ,0.00 As ZXZZBNSL ,0.00 As ZXZZBNJE ,0.00 As ZXZZQNSL ,0.00 As ZXZZQNJE Where 1 = 0;
Select '' As RQ ,0.00 As DCPSL ,0.00 As DCPJE ,0.00 As XSPSL ,0.00 As XSPJE ,0.00 As ZXPSL ,0.00 As ZXPJE ,0.00 As QYPSL ,0.00 As QYPJE ,0.00 As QZP1SL ,0.00 As QZP1JE ,0.00 As QZP2SL ,0.00 As QZP2JE ,0.00 As CRTTPSL ,0.00 As CRTTPJE ,0.00 As XSTTPSL ,0.00 As XSTTPJE ,0.00 As YJSL ,0.00 As YJJE ,0.00 As YLSL ,0.00 As YLJE ,0.00 As PXBSL ,0.00 As PXBJE Where 1 = 0;
Select '' As RQ ,0.00 As ZLSL ,0.00 As ZLJE Where 1 = 0;
Select '' As RQ ,0.00 As ZLSL ,0.00 As ZLJE Where 1 = 0;
Select '' As RQ ,0.00 As GBFJE Where 1 = 0;
Select '' As RQ ,0.00 As PXBSL ,0.00 As PXBJE Where 1 = 0;
Select '' As RQ ,0.00 As PXBSL ,0.00 As PXBJE Where 1 = 0;
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,Sum(IsNull(BS_BillPay.PayValue ,0)) As QTJE
From BS_BillPay
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By Convert(varchar(10) ,BS_BillPay.PayTime ,120)
Order By 1;
Select '' As RQ ,0.00 As GLK ,0.00 As NK ,0.00 As CK ,0.00 As DCK ,0.00 As YDK ,0.00 As PXK ,0.00 As PTK ,0.00 As TTP Where 1 = 0;
