CREATE PROCEDURE up_HTDZXMHCWRpt01
    @StartDay datetime,
    @EndDay datetime
AS
-- Finance report for HTFrmDZRptCW01: payments (BS_BillPay) from @StartDay to the end of @EndDay, one row per
-- template row of the window (Class, Type, Item as its InitData texts), one column per pay mode.
-- The row comes from the bill's first detail (BS_BillDetail.BillType): venue bills (10, 20) by venue type
-- (basketball, football, else other venue rent); member top-ups (30-32) and card refunds (34) by the topped-up
-- application (HR_EmpInOut.SysApp: basketball / football count apps, else stored value), personal or company
-- (HR_CompanyEmp); card fee (33); training (80, 81); other spending (91, as a positive amount, the window
-- subtracts it); everything else as other income. Columns: a pay mode named 挂账 or 对公/转账 by its name, else
-- cash 10, bank card 20, WeChat 65, Alipay 66, member card 30 (卡值抵扣, BillMoney). Amounts are what was kept (CashMoney,
-- else tendered less change). The schema holds no bank fee rate: the bank card column is what was charged to the card (PayValue),
-- BankReal what was credited (CashMoney, the pay mode's rate applied) and BankFee the difference.
Select R.Class As Class ,R.Type As Type ,R.Item As Item
 ,Sum(Case When R.PayCol = 'Money' Then R.CashMoney Else 0 End) As PayModeMoney
 ,Sum(Case When R.PayCol = 'Bank' Then R.PayValue Else 0 End) As PayModeBank
 ,Sum(Case When R.PayCol = 'Bank' Then R.PayValue - R.CashMoney Else 0 End) As BankFee
 ,Sum(Case When R.PayCol = 'Bank' Then R.CashMoney Else 0 End) As BankReal
 ,Sum(Case When R.PayCol = 'Gong' Then R.CashMoney Else 0 End) As PayModeGong
 ,Sum(Case When R.PayCol = 'GZ' Then R.CashMoney Else 0 End) As PayModeGZ
 ,Sum(Case When R.PayCol = 'WX' Then R.CashMoney Else 0 End) As PayModeWX
 ,Sum(Case When R.PayCol = 'ZFB' Then R.CashMoney Else 0 End) As PayModeZFB
 ,Sum(Case When R.PayCol = 'Card' Then R.CashMoney Else 0 End) As BillMoney
From (
Select Case When Y.Type = N'' Then N'其它业务收支' Else N'主营业务收支' End As Class ,Y.Type As Type ,Y.Item As Item ,Y.PayCol As PayCol
 ,Case When Y.Item = N'其它支出' Then Abs(Y.PayValue) Else Y.PayValue End As PayValue
 ,Case When Y.Item = N'其它支出' Then Abs(Y.CashMoney) Else Y.CashMoney End As CashMoney
From (
Select IsNull(X.PayValue ,0) As PayValue ,IsNull(X.CashMoney ,0) As CashMoney
 ,Case When X.BillType In (10 ,20) And (X.VenueTypeName Like N'%篮球%' Or X.VenueTypeName Like N'%足球%') Then N'非会员'
  When X.BillType In (30 ,31 ,32) Then N'购卡'
  When X.BillType = 34 Then N'退卡'
  Else N'' End As Type
 ,Case When X.BillType In (10 ,20) And X.VenueTypeName Like N'%篮球%' Then N'篮球非会员收入(散客、包场)'
  When X.BillType In (10 ,20) And X.VenueTypeName Like N'%足球%' Then N'足球非会员收入(散客、包场)'
  When X.BillType In (10 ,20) Then N'其它活动场租收入'
  When X.BillType In (30 ,31 ,32 ,34) And X.AppType = 20 And X.AppName Like N'%篮球%' Then Case When X.IsCompany = 'Y' Then N'协议篮球次卡' Else N'会员篮球次卡' End
  When X.BillType In (30 ,31 ,32 ,34) And X.AppType = 20 And X.AppName Like N'%足球%' Then Case When X.IsCompany = 'Y' Then N'协议足球次卡' Else N'会员足球次卡' End
  When X.BillType In (30 ,31 ,32 ,34) Then Case When X.IsCompany = 'Y' Then N'公司储值' Else N'个人储值' End
  When X.BillType = 33 Then N'补卡工本费收入'
  When X.BillType In (80 ,81) Then N'青训收入'
  When X.BillType = 91 Then N'其它支出'
  Else N'其它收入' End As Item
 ,Case When X.PayModeName Like N'%挂账%' Then 'GZ'
  When X.PayModeName Like N'%对公%' Or X.PayModeName Like N'%转账%' Then 'Gong'
  When X.PayModeType = 10 Then 'Money'
  When X.PayModeType = 20 Then 'Bank'
  When X.PayModeType = 30 Then 'Card'
  When X.PayModeType = 65 Then 'WX'
  When X.PayModeType = 66 Then 'ZFB'
  Else '' End As PayCol
From (
Select BS_BillPay.PayValue As PayValue ,IsNull(BS_BillPay.CashMoney ,IsNull(BS_BillPay.PayValue ,0) - IsNull(BS_BillPay.ChargeValue ,0)) As CashMoney ,GL_PayMode.PayModeType As PayModeType ,GL_PayMode.PayModeName As PayModeName ,BS_BillDetail.BillType As BillType
 ,Mng_App.AppName As AppName ,Mng_App.AppType As AppType ,Spt_VenueType.VenueTypeName As VenueTypeName
 ,Case When Exists (Select 1 From HR_CompanyEmp Where HR_CompanyEmp.Emp = HR_EmpInOut.Emp And HR_CompanyEmp.RowStatus = 20) Then 'Y' Else 'N' End As IsCompany
From BS_BillPay
Inner Join GL_PayMode On BS_BillPay.PayMode = GL_PayMode.SysID
Left Join BS_BillDetail On BS_BillDetail.SysID = (Select Top 1 D.SysID From BS_BillDetail D Where D.Bill = BS_BillPay.Bill And D.RowStatus = 20 Order By D.BillTime)
Left Join HR_EmpInOut On BS_BillDetail.BillValue = HR_EmpInOut.SysID
Left Join Mng_App On HR_EmpInOut.SysApp = Mng_App.SysID
Left Join Spt_VenueBill On BS_BillDetail.BillValue = Spt_VenueBill.SysID
Left Join Spt_VenueInOut On BS_BillDetail.BillValue = Spt_VenueInOut.SysID
Left Join Spt_Venue On IsNull(Spt_VenueBill.Venue ,Spt_VenueInOut.Venue) = Spt_Venue.SysID
Left Join Spt_VenueType On Spt_Venue.VenueType = Spt_VenueType.SysID
Where BS_BillPay.RowStatus = 20 And BS_BillPay.PayTime >= @StartDay And BS_BillPay.PayTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
) As X
) As Y
) As R
Group By R.Class ,R.Type ,R.Item
Order By 1 ,2 ,3;
