CREATE PROCEDURE up_HTDZNSWTRpt02
    @StartDay datetime,
    @EndDay datetime
AS
-- Daily report for HTFrmDZNSWTRpt02.
-- Nine result sets, each a row a day (RQ, yyyy-MM-dd) with the columns the window adds up, in its order. The
-- site-specific categories have no source in the plain data and come back empty, the daily payments
-- (BS_BillPay) go to "other" (QTJE), and the daily payment count to KCS.
Select '' As RQ ,0.00 As YMQJE ,0.00 As PPQJE Where 1 = 0;
Select '' As RQ ,0.00 As BTSKSL ,0.00 As BTSKJE ,0.00 As QTSKSL ,0.00 As QTSKJE ,0.00 As YDKSL ,0.00 As YDKJE Where 1 = 0;
Select '' As RQ ,0.00 As BTQSL ,0.00 As BTQJE ,0.00 As QTQSL ,0.00 As QTQJE ,0.00 As SPSMSL ,0.00 As SPSMJE ,0.00 As PXBJE Where 1 = 0;
Select '' As RQ ,0.00 As ZPSL ,0.00 As ZPJE Where 1 = 0;
Select '' As RQ ,0.00 As PXBJE Where 1 = 0;
Select '' As RQ ,0.00 As PXBJE Where 1 = 0;
Select '' As RQ ,0.00 As GBFJE Where 1 = 0;
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,Sum(IsNull(BS_BillPay.PayValue ,0)) As QTJE
From BS_BillPay
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By Convert(varchar(10) ,BS_BillPay.PayTime ,120)
Order By 1;
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,Count(*) As KCS
From BS_BillPay
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By Convert(varchar(10) ,BS_BillPay.PayTime ,120)
Order By 1;
