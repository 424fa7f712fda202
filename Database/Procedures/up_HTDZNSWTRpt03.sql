CREATE PROCEDURE up_HTDZNSWTRpt03
    @StartDay datetime,
    @EndDay datetime
AS
-- Daily report for HTFrmDZNSWTRpt03.
-- Nine result sets, each a row a day (RQ, yyyy-MM-dd) with the columns the window adds up, in its order, from the
-- payments (BS_BillPay, what was kept: CashMoney, else tendered less change) of the days, each under its bill's first detail (BS_BillDetail).
-- The schema holds no column for the site's own card and ticket kinds, so these are taken from the detail's item
-- name (BillInfo) as the column names spell them: member top-ups (30-32) by card (学生15次, 15次, 30次, 66次, 半年,
-- 全年/年卡, 周中半年, 周中全年), ticket sales (100) by ticket (单次 is any other ticket, 学生, 中心, 企业, 亲子/亲子2,
-- 成人团体, 学生团体, 游乐, 培训 the PXB of set 2); by bill type: deposits (40) YJ, leases (60) and hand cards (70) ZL,
-- card fees (33) GBF, training sign-ups (80) and refunds (81) PXB of sets 6 and 7; the rest is other income QTJE.
-- SL counts the payments, JE adds them; the last set counts the card payments by kind (管理 GLK, 年 NK, 次 CK, 单次
-- DCK, 运动 YDK, 培训 PXK, other PTK) and the group tickets TTP.
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'ZXXS15' Then 1 Else 0 End) As ZXXS15SL ,Sum(Case When Cat = 'ZXXS15' Then Value Else 0 End) As ZXXS15JE ,Sum(Case When Cat = 'ZX15' Then 1 Else 0 End) As ZX15SL ,Sum(Case When Cat = 'ZX15' Then Value Else 0 End) As ZX15JE ,Sum(Case When Cat = 'ZX30' Then 1 Else 0 End) As ZX30SL ,Sum(Case When Cat = 'ZX30' Then Value Else 0 End) As ZX30JE ,Sum(Case When Cat = 'ZX66' Then 1 Else 0 End) As ZX66SL ,Sum(Case When Cat = 'ZX66' Then Value Else 0 End) As ZX66JE ,Sum(Case When Cat = 'ZXBN' Then 1 Else 0 End) As ZXBNSL ,Sum(Case When Cat = 'ZXBN' Then Value Else 0 End) As ZXBNJE ,Sum(Case When Cat = 'ZXQN' Then 1 Else 0 End) As ZXQNSL ,Sum(Case When Cat = 'ZXQN' Then Value Else 0 End) As ZXQNJE ,Sum(Case When Cat = 'ZXZZBN' Then 1 Else 0 End) As ZXZZBNSL ,Sum(Case When Cat = 'ZXZZBN' Then Value Else 0 End) As ZXZZBNJE ,Sum(Case When Cat = 'ZXZZQN' Then 1 Else 0 End) As ZXZZQNSL ,Sum(Case When Cat = 'ZXZZQN' Then Value Else 0 End) As ZXZZQNJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'DCP' Then 1 Else 0 End) As DCPSL ,Sum(Case When Cat = 'DCP' Then Value Else 0 End) As DCPJE ,Sum(Case When Cat = 'XSP' Then 1 Else 0 End) As XSPSL ,Sum(Case When Cat = 'XSP' Then Value Else 0 End) As XSPJE ,Sum(Case When Cat = 'ZXP' Then 1 Else 0 End) As ZXPSL ,Sum(Case When Cat = 'ZXP' Then Value Else 0 End) As ZXPJE ,Sum(Case When Cat = 'QYP' Then 1 Else 0 End) As QYPSL ,Sum(Case When Cat = 'QYP' Then Value Else 0 End) As QYPJE ,Sum(Case When Cat = 'QZP1' Then 1 Else 0 End) As QZP1SL ,Sum(Case When Cat = 'QZP1' Then Value Else 0 End) As QZP1JE ,Sum(Case When Cat = 'QZP2' Then 1 Else 0 End) As QZP2SL ,Sum(Case When Cat = 'QZP2' Then Value Else 0 End) As QZP2JE ,Sum(Case When Cat = 'CRTTP' Then 1 Else 0 End) As CRTTPSL ,Sum(Case When Cat = 'CRTTP' Then Value Else 0 End) As CRTTPJE ,Sum(Case When Cat = 'XSTTP' Then 1 Else 0 End) As XSTTPSL ,Sum(Case When Cat = 'XSTTP' Then Value Else 0 End) As XSTTPJE ,Sum(Case When Cat = 'YJ' Then 1 Else 0 End) As YJSL ,Sum(Case When Cat = 'YJ' Then Value Else 0 End) As YJJE ,Sum(Case When Cat = 'YL' Then 1 Else 0 End) As YLSL ,Sum(Case When Cat = 'YL' Then Value Else 0 End) As YLJE ,Sum(Case When Cat = 'PXB1' Then 1 Else 0 End) As PXBSL ,Sum(Case When Cat = 'PXB1' Then Value Else 0 End) As PXBJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'ZL' Then 1 Else 0 End) As ZLSL ,Sum(Case When Cat = 'ZL' Then Value Else 0 End) As ZLJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'SP' Then 1 Else 0 End) As ZLSL ,Sum(Case When Cat = 'SP' Then Value Else 0 End) As ZLJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'GBF' Then Value Else 0 End) As GBFJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'PX' Then 1 Else 0 End) As PXBSL ,Sum(Case When Cat = 'PX' Then Value Else 0 End) As PXBJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'PXT' Then 1 Else 0 End) As PXBSL ,Sum(Case When Cat = 'PXT' Then Value Else 0 End) As PXBJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType In (30 ,31 ,32) And Name Like N'%学生%' And Name Like N'%15%' Then 'ZXXS15'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And Name Like N'%半年%' Then 'ZXZZBN'
 When BillType In (30 ,31 ,32) And Name Like N'%周中%' And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXZZQN'
 When BillType In (30 ,31 ,32) And Name Like N'%15次%' Then 'ZX15' When BillType In (30 ,31 ,32) And Name Like N'%30次%' Then 'ZX30'
 When BillType In (30 ,31 ,32) And Name Like N'%66次%' Then 'ZX66' When BillType In (30 ,31 ,32) And Name Like N'%半年%' Then 'ZXBN'
 When BillType In (30 ,31 ,32) And (Name Like N'%全年%' Or Name Like N'%年卡%') Then 'ZXQN'
 When BillType = 100 And Name Like N'%成人团体%' Then 'CRTTP' When BillType = 100 And Name Like N'%学生团体%' Then 'XSTTP'
 When BillType = 100 And Name Like N'%亲子%2%' Then 'QZP2' When BillType = 100 And Name Like N'%亲子%' Then 'QZP1'
 When BillType = 100 And Name Like N'%学生%' Then 'XSP' When BillType = 100 And Name Like N'%企业%' Then 'QYP'
 When BillType = 100 And Name Like N'%中心%' Then 'ZXP' When BillType = 100 And Name Like N'%培训%' Then 'PXB1'
 When BillType = 100 And Name Like N'%游乐%' Then 'YL' When BillType = 100 Then 'DCP'
 When BillType = 40 Then 'YJ' When BillType = 60 Then 'ZL' When BillType = 70 Then 'SP' When BillType = 33 Then 'GBF'
 When BillType = 80 Then 'PX' When BillType = 81 Then 'PXT' Else '' End As Cat From P)
Select RQ ,Sum(Case When Cat = '' Then Value Else 0 End) As QTJE From C Group By RQ Order By RQ;
With P As (
Select Convert(varchar(10) ,BS_BillPay.PayTime ,120) As RQ ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As Value ,IsNull(D.BillType ,0) As BillType ,IsNull(D.BillInfo ,N'') As Name
From BS_BillPay
Left Join BS_BillDetail D On D.SysID = (Select Top 1 X.SysID From BS_BillDetail X Where X.Bill = BS_BillPay.Bill And X.RowStatus = 20 Order By X.BillTime)
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
), C As (Select RQ ,Value ,Case When BillType = 100 And Name Like N'%团体%' Then 'TTP' When BillType Not In (30 ,31 ,32) Then ''
 When Name Like N'%管理%' Then 'GLK' When Name Like N'%年%' Then 'NK' When Name Like N'%单次%' Then 'DCK' When Name Like N'%次%' Then 'CK'
 When Name Like N'%运动%' Then 'YDK' When Name Like N'%培训%' Then 'PXK' Else 'PTK' End As Cat From P)
Select RQ ,Sum(Case When Cat = 'GLK' Then 1 Else 0 End) As GLK ,Sum(Case When Cat = 'NK' Then 1 Else 0 End) As NK ,Sum(Case When Cat = 'CK' Then 1 Else 0 End) As CK ,Sum(Case When Cat = 'DCK' Then 1 Else 0 End) As DCK ,Sum(Case When Cat = 'YDK' Then 1 Else 0 End) As YDK ,Sum(Case When Cat = 'PXK' Then 1 Else 0 End) As PXK ,Sum(Case When Cat = 'PTK' Then 1 Else 0 End) As PTK ,Sum(Case When Cat = 'TTP' Then 1 Else 0 End) As TTP From C Group By RQ Order By RQ;
