CREATE PROCEDURE up_HTDZNSWTRpt02
    @StartDay datetime,
    @EndDay datetime
AS
-- Daily report for HTFrmDZNSWTRpt02.
-- Nine result sets, each a row a day (RQ, yyyy-MM-dd) with the columns the window adds up, in its order, from the
-- payments (BS_BillPay, what was kept: CashMoney, else tendered less change) of the days, each under its bill's first detail (BS_BillDetail).
-- The schema holds no column for the site's own item categories, so these are taken as the window's notes name
-- them, from the detail's item name (BillInfo): 药微汤 YMQ, 颗粒剂 PPQ, 本体水针 BTSK, other 水针 QTSK, 本体气项 BTQ,
-- other 气项 QTQ, 水瓶 SPSM, 普拉提 (PXBJE of set 3), 针疗 ZP. By bill type: member top-ups (30-32) are the new card
-- deals YDK, card fees (33) GBF, training sign-ups (80) and their refunds (81) PXBJE of sets 5 and 6; the rest is
-- other income QTJE. SL counts the payments, JE adds them; KCS counts every payment of the day.
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'YMQ' Then Value Else 0 End) As YMQJE ,Sum(Case When Cat = 'PPQ' Then Value Else 0 End) As PPQJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'BTSK' Then 1 Else 0 End) As BTSKSL ,Sum(Case When Cat = 'BTSK' Then Value Else 0 End) As BTSKJE ,Sum(Case When Cat = 'QTSK' Then 1 Else 0 End) As QTSKSL ,Sum(Case When Cat = 'QTSK' Then Value Else 0 End) As QTSKJE ,Sum(Case When Cat = 'YDK' Then 1 Else 0 End) As YDKSL ,Sum(Case When Cat = 'YDK' Then Value Else 0 End) As YDKJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'BTQ' Then 1 Else 0 End) As BTQSL ,Sum(Case When Cat = 'BTQ' Then Value Else 0 End) As BTQJE ,Sum(Case When Cat = 'QTQ' Then 1 Else 0 End) As QTQSL ,Sum(Case When Cat = 'QTQ' Then Value Else 0 End) As QTQJE ,Sum(Case When Cat = 'SPSM' Then 1 Else 0 End) As SPSMSL ,Sum(Case When Cat = 'SPSM' Then Value Else 0 End) As SPSMJE ,Sum(Case When Cat = 'PLT' Then Value Else 0 End) As PXBJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'ZP' Then 1 Else 0 End) As ZPSL ,Sum(Case When Cat = 'ZP' Then Value Else 0 End) As ZPJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'PX' Then Value Else 0 End) As PXBJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'PXT' Then Value Else 0 End) As PXBJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'GBF' Then Value Else 0 End) As GBFJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) Then 'YDK' When BillType = 33 Then 'GBF' When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT'
 When Name Like N'%药微汤%' Then 'YMQ' When Name Like N'%颗粒剂%' Then 'PPQ' When Name Like N'%本体水针%' Then 'BTSK' When Name Like N'%水针%' Then 'QTSK'
 When Name Like N'%本体气项%' Then 'BTQ' When Name Like N'%气项%' Then 'QTQ' When Name Like N'%水瓶%' Then 'SPSM' When Name Like N'%普拉提%' Then 'PLT'
 When Name Like N'%针疗%' Then 'ZP' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = '' Then Value Else 0 End) As QTJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,'' As Cat From P)
Select RQ ,Count(*) As KCS From C Group By RQ Order By RQ;
