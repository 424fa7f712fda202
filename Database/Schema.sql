-- Database/: the suite database in its plainest working form, shipped with the main code.
-- Schema.sql creates one table per table the code names: the [DBInfo] tables of the DAL and
-- model classes, and the tables in the SQL text of the BLL, windows and services, with the
-- columns their inserts, updates and reads use, typed as their SqlParameters and model [Field]
-- attributes give them. Seed.sql holds the first rows the client needs to start (operator Admin,
-- default partner, shop, storage, pay modes, navigation), and Procedures/ one file per stored
-- procedure the code runs with Exec. The SQL Server stand-in (stubs/SqlServerStandIn) builds a
-- new database from Schema.sql, then Seed.sql, and runs Procedures/<name>.sql when the code calls
-- the procedure. Statements are separated by GO lines. Types are SQL Server types, which SQLite
-- keeps as declared (the stand-in makes text and uniqueidentifier columns compare without case,
-- as SQL Server does). Rows are live with RowStatus 20 (HTRowStatus.Normal), deleted with 10.

CREATE TABLE BS_BillDeposit (
    SysID uniqueidentifier not null primary key,
    [InOutTime] datetime null,
    [BillRecordNo] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    [Bill] uniqueidentifier null,
    [InMoney] decimal(18,2) null,
    [OutMoney] decimal(18,2) null,
    [PayRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BillDetail (
    SysID uniqueidentifier not null primary key,
    [BillValue] uniqueidentifier null,
    [Bill] uniqueidentifier null,
    [BillTime] datetime null,
    [BillType] int null,
    [BillInfo] nvarchar(100) null,
    [CostValue] decimal(18,2) null,
    [DiscountValue] decimal(18,2) null,
    [PresentValue] decimal(18,2) null,
    [RealValue] decimal(18,2) null,
    [SysApp] uniqueidentifier null,
    [LinkDetail] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [HandOver] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BillInvoice (
    SysID uniqueidentifier not null primary key,
    [BillRecordNo] nvarchar(50) null,
    [SendTime] datetime null,
    [Computer] nvarchar(50) null,
    [BillValue] decimal(18,2) null,
    [InvoiceValue] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BillLog (
    SysID uniqueidentifier not null primary key,
    [Bill] uniqueidentifier null,
    [LogTime] datetime null,
    [LogType] int null,
    [LogText] nvarchar(200) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(30) null,
    [ComputerIP] nvarchar(30) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BillMaster (
    SysID uniqueidentifier not null primary key,
    [BillDay] datetime null,
    [RecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [BillStatus] int null,
    [PayDay] datetime null,
    [Computer] nvarchar(50) null,
    [PayBy] nvarchar(50) null,
    [BillBy] nvarchar(50) null,
    [RecordSign] nvarchar(200) null,
    [BillClass] int null,
    [RealValue] decimal(18,2) null,
    [CostValue] decimal(18,2) null,
    [DiscountValue] decimal(18,2) null,
    [PresentValue] decimal(18,2) null,
    [ServiceValue] decimal(18,2) null,
    [LowPosValue] decimal(18,2) null,
    [ZeroValue] decimal(18,2) null,
    [PayValue] decimal(18,2) null,
    [RunValue] decimal(18,2) null,
    [InvoiceValue] decimal(18,2) null,
    [PointValue] decimal(18,2) null,
    [PointEmp] uniqueidentifier null,
    [DepositValue] decimal(18,2) null,
    [CanVoucherValue] decimal(18,2) null,
    [VoucherValue] decimal(18,2) null,
    [RecordPrintNo] nvarchar(50) null,
    [RecordPrintNum] int null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BillPay (
    SysID uniqueidentifier not null primary key,
    [RealValue] decimal(18,2) null,
    [PayValue] decimal(18,2) null,
    [ChargeValue] decimal(18,2) null,
    [CostValue] decimal(18,2) null,
    [CashMoney] decimal(18,2) null,
    [PayMode] uniqueidentifier null,
    [PayTime] datetime null,
    [Shop] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [Bill] uniqueidentifier null,
    [HandOver] uniqueidentifier null,
    [RecordNo] nvarchar(50) null,
    [PayVoucherNo] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    [PayRate] decimal(18,4) null,
    [PayVoucher] uniqueidentifier null,
    [PayVoucherNum] int null,
    [Emp] uniqueidentifier null,
    [Card] uniqueidentifier null,
    [EmpInOut] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BillSpecialEvt (
    SysID uniqueidentifier not null primary key,
    [Bill] uniqueidentifier null,
    [BillDetail] uniqueidentifier null,
    [EvtType] int null,
    [EvtTime] datetime null,
    [EvtInfo] nvarchar(200) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BookDetail (
    SysID uniqueidentifier not null primary key,
    [BookValue] uniqueidentifier null,
    [BookMaster] uniqueidentifier null,
    [BookTime] datetime null,
    [BookType] int null,
    [BookInfo] nvarchar(100) null,
    [CancelBy] nvarchar(50) null,
    [CancelDay] datetime null,
    [ArriveBy] nvarchar(50) null,
    [ArriveDay] datetime null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_BookMaster (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    [MemberNum] int null,
    [Linker] nvarchar(50) null,
    [LinkInfo] nvarchar(100) null,
    [LinkAddress] nvarchar(100) null,
    [BookPWD] nvarchar(100) null,
    [BookDeposit] decimal(18,2) null,
    [InDepositBillRecordNo] nvarchar(50) null,
    [OutDepositBillRecordNo] nvarchar(50) null,
    [BillRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_HandOver (
    SysID uniqueidentifier not null primary key,
    [EndTime] datetime null,
    [RecordNo] nvarchar(50) null,
    [Oprt] uniqueidentifier null,
    [StartTime] datetime null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_NetPay (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [PayTime] datetime null,
    [PayModeType] int null,
    [TransType] int null,
    [PayValue] decimal(18,2) null,
    [RefundValue] decimal(18,2) null,
    [PayStatus] int null,
    [IsUse] char(1) null,
    [BillRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [LinkRecordNo] nvarchar(50) null,
    [StoreID] nvarchar(50) null,
    [RegisterID] nvarchar(50) null,
    [CasherNo] nvarchar(50) null,
    [ResponseCode] nvarchar(50) null,
    [ResponseMsg] nvarchar(500) null,
    [Channel] int null,
    [Account] nvarchar(150) null,
    [TransTime] datetime null,
    [OrderCode] nvarchar(100) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE BS_OtherInOut (
    SysID uniqueidentifier not null primary key,
    [InOutClass] nvarchar(50) null,
    [InOutType] int null,
    [InOutTime] datetime null,
    [BillRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [InValue] decimal(18,2) null,
    [OutValue] decimal(18,2) null,
    [PayRecordNo] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Com_Dev (
    SysID uniqueidentifier not null primary key,
    [DevID] nvarchar(50) null,
    [DevName] nvarchar(50) null,
    [DevIPAddr] nvarchar(50) null,
    [DevPort] int null,
    [DevGateIPAddr] nvarchar(50) null,
    [DevMaskCode] nvarchar(50) null,
    [DataServerIPAddr] nvarchar(50) null,
    [DataServerPort] int null,
    [EvtServerIPAddr] nvarchar(50) null,
    [EvtServerPort] int null,
    [DevVer] nvarchar(50) null,
    [ShowIndex] int null,
    [DevMACAddr] nvarchar(50) null,
    [DevType] int null,
    [IsActive] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Com_DevData (
    SysID uniqueidentifier not null primary key,
    [AnalyseResult] nvarchar(50) null,
    [DevID] nvarchar(50) null,
    [DevRecNo] int null,
    [RecordType] int null,
    [CardTime] datetime null,
    [CardSN] nvarchar(50) null,
    [InOutMoney] decimal(18,2) null,
    [CardMoney] decimal(18,2) null,
    [CardNum] int null,
    [DevIPAddr] nvarchar(50) null,
    [DevMACAddr] nvarchar(50) null,
    [DevData] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Com_DevLamp (
    SysID uniqueidentifier not null primary key,
    [Dev] uniqueidentifier null,
    [LampName] nvarchar(50) null,
    [LampID] nvarchar(50) null,
    [ShowIndex] int null,
    [IsActive] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_Holiday (
    SysID uniqueidentifier not null primary key,
    [Holiday] datetime null,
    [IsHoliday] char(1) null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_PayMode (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [PayModeType] int null,
    [IsFix] char(1) null,
    [IsActive] char(1) null,
    [PayModeName] nvarchar(50) null,
    [PayRate] decimal(18,4) null,
    [IsForeign] char(1) null,
    [IsVoucher] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_PayVoucher (
    SysID uniqueidentifier not null primary key,
    [PayVoucherName] nvarchar(50) null,
    [MoneyValue] decimal(18,2) null,
    [PayMode] uniqueidentifier null,
    [VerifyDay] datetime null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [IsVerify] char(1) null,
    [PreFix] nvarchar(50) null,
    [SufFix] nvarchar(50) null,
    [IsActive] char(1) null,
    [RandNum] int null,
    [StartNo] int null,
    [EndNo] int null,
    [NoLen] int null,
    [InvalidNo] nvarchar(50) null,
    [VerifyBy] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_PayVoucherDetail (
    SysID uniqueidentifier not null primary key,
    [PayVoucher] uniqueidentifier null,
    [IsUse] char(1) null,
    [PayVoucherNo] nvarchar(50) null,
    [IsActive] char(1) null,
    [PayRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_Price (
    SysID uniqueidentifier not null primary key,
    [PriceName] nvarchar(50) null,
    [FirstTime] int null,
    [FirstPrice] decimal(18,2) null,
    [FirstDiffTime] int null,
    [SecondDiffTime] int null,
    [IsSecond] char(1) null,
    [FirstCountTime] int null,
    [SecondTime] int null,
    [SecondPrice] decimal(18,2) null,
    [IsContinue] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_PricePlan (
    SysID uniqueidentifier not null primary key,
    [PricePlanName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_PricePlanDetail (
    SysID uniqueidentifier not null primary key,
    [PricePlan] uniqueidentifier null,
    [TimeSection] uniqueidentifier null,
    [Price] uniqueidentifier null,
    [Discount] int null,
    [ShowColor] int null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_RecordType (
    SysID uniqueidentifier not null primary key,
    [RecordTypeID] int null,
    [RecordTypeName] nvarchar(50) null,
    [PreFix] nvarchar(50) null,
    [SufFix] nvarchar(50) null,
    [IsAddPartNo] char(1) null,
    [IsAddShopNo] char(1) null,
    [IsAddDate] char(1) null,
    [IsDayReset] char(1) null,
    [NoLen] int null,
    [CurrDate] datetime null,
    [CurrNum] int null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_SMSData (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [RecordNo] nvarchar(50) null,
    [Phone] nvarchar(50) null,
    [CheckCode] nvarchar(50) null,
    [SendMsg] nvarchar(50) null,
    [MsgType] int null,
    [ItemType] int null,
    [SendTime] datetime null,
    [EndTime] datetime null,
    [IsActive] char(1) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [CheckTime] datetime null,
    [ItemValue] uniqueidentifier null,
    [Provider] uniqueidentifier null,
    [ReturnMsg] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_SMSDesign (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [ItemType] int null,
    [TimeOut] int null,
    [MsgDesign] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_SMSField (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [MsgType] int null,
    [FieldName] nvarchar(50) null,
    [FieldDesp] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_SMSProvider (
    SysID uniqueidentifier not null primary key,
    [ProviderName] nvarchar(50) null,
    [URL] nvarchar(200) null,
    [UserNo] nvarchar(50) null,
    [UserPWD] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_TimeSection (
    SysID uniqueidentifier not null primary key,
    [TimeSectionName] nvarchar(50) null,
    [ShowIndex] int null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [WeekValue] int null,
    [IsAllHoliday] char(1) null,
    [IsAllNotHoliday] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_TimeSectionDay (
    SysID uniqueidentifier not null primary key,
    [TimeSection] uniqueidentifier null,
    [SectionDay] datetime null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE GL_Unit (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [UnitName] nvarchar(50) null,
    [IsDecimal] char(1) null,
    [DecimalNum] int null,
    [DefaultNum] decimal(18,2) null,
    [MinNum] decimal(18,2) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_CardDeposit (
    SysID uniqueidentifier not null primary key,
    [Card] uniqueidentifier null,
    [InOutTime] datetime null,
    [InMoney] decimal(18,2) null,
    [OutMoney] decimal(18,2) null,
    [BillRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [CardEvt] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_CardEvt (
    SysID uniqueidentifier not null primary key,
    [EvtTime] datetime null,
    [EvtType] int null,
    [Card] uniqueidentifier null,
    [CardDeposit] uniqueidentifier null,
    [DevMacAddr] nvarchar(50) null,
    [DevRecNo] int null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_CardType (
    SysID uniqueidentifier not null primary key,
    [CardTypeName] nvarchar(50) null,
    [InDeposit] decimal(18,2) null,
    [OutDeposit] decimal(18,2) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_Company (
    SysID uniqueidentifier not null primary key,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [CompanyName] nvarchar(50) null,
    [Linker] nvarchar(50) null,
    [LinkInfo] nvarchar(50) null,
    [Address] nvarchar(100) null,
    [CompanyType] uniqueidentifier null,
    [PosPWD] nvarchar(50) null,
    [IsCheck] char(1) null,
    [TicketEndDayNum] int null,
    [IntervalLimit] int null,
    [DayLimit] int null,
    [WeekLimit] int null,
    [MonthLimit] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_CompanyEmp (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [EmpNo] nvarchar(50) null,
    [EmpName] nvarchar(50) null,
    [IsManager] char(1) null,
    [EmpStatus] int null,
    [Company] uniqueidentifier null,
    [EmpSex] char(1) null,
    [Department] nvarchar(50) null,
    [EmpIDNo] nvarchar(50) null,
    [LinkInfo] nvarchar(50) null,
    [RegTime] datetime null,
    [EmpType] int null,
    [Emp] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_CompanyType (
    SysID uniqueidentifier not null primary key,
    [CompanyTypeName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_Emp (
    SysID uniqueidentifier not null primary key,
    [EmpNo] nvarchar(50) null,
    [EmpName] nvarchar(50) null,
    [EmpPWDQuery] nvarchar(50) null,
    [EmpPWDPos] nvarchar(50) null,
    [EmpPhoto] image null,
    [EmpJX] nvarchar(50) null,
    [EmpIDNo] nvarchar(50) null,
    [LinkInfo] nvarchar(50) null,
    [Address] nvarchar(100) null,
    [EmpType] uniqueidentifier null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [BirthDay] datetime null,
    [EmpStatus] int null,
    [EmpSex] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpApp (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [CurrValue] decimal(18,2) null,
    [CashMoney] decimal(18,2) null,
    [EndDay] datetime null,
    [UseNum] int null,
    [TotalOutValue] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [Emp] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [TotalInValue] decimal(18,2) null,
    [TotalInDay] int null,
    [IsFollowEmpTypeLimit] char(1) null,
    [MaxValue] decimal(18,2) null,
    [DayLimitValue] decimal(18,2) null,
    [MonthLimitValue] decimal(18,2) null,
    [CreditValue] decimal(18,2) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpCard (
    SysID uniqueidentifier not null primary key,
    [CardNo] nvarchar(50) null,
    [CardShowNo] nvarchar(50) null,
    [CardSN] nvarchar(50) null,
    [CardType] uniqueidentifier null,
    [Emp] uniqueidentifier null,
    [CardStatus] int null,
    [CardStatusChgDay] datetime null,
    [IsActive] char(1) null,
    [IsFollowEmpDay] char(1) null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpEvt (
    SysID uniqueidentifier not null primary key,
    [Emp] uniqueidentifier null,
    [EvtType] int null,
    [EvtTime] datetime null,
    [DevMacAddr] nvarchar(50) null,
    [DevRecNo] int null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpExt (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [Emp] uniqueidentifier null,
    [FieldName] nvarchar(50) null,
    [FieldType] int null,
    [FieldValue] nvarchar(200) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpInOut (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [InOutType] int null,
    [InValue] decimal(18,2) null,
    [InDay] int null,
    [OutValue] decimal(18,2) null,
    [OutDay] int null,
    [Emp] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [InOutTime] datetime null,
    [ValueBefore] decimal(18,2) null,
    [EndDayBefore] datetime null,
    [UseNumBefore] int null,
    [ValueAfter] decimal(18,2) null,
    [EndDayAfter] datetime null,
    [UseNumAfter] int null,
    [BillRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [CashMoney] decimal(18,2) null,
    [Card] uniqueidentifier null,
    [CheckBy] nvarchar(50) null,
    [IsActive] char(1) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [InOutValue] decimal(18,2) null,
    [CounterData] uniqueidentifier null,
    [AppAct] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpLog (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [Emp] uniqueidentifier null,
    [LogTime] datetime null,
    [LogType] int null,
    [LogText] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpNoCreate (
    SysID uniqueidentifier not null primary key,
    [EmpType] uniqueidentifier null,
    [PreFix] nvarchar(50) null,
    [SufFix] nvarchar(50) null,
    [NumLen] int null,
    [CurrNum] int null,
    [FilterValue] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpType (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [EmpTypeName] nvarchar(50) null,
    [EmpEndDay] int null,
    [EmpIdentity] int null,
    [IsAutoEmpNo] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_EmpTypeLimit (
    SysID uniqueidentifier not null primary key,
    [EmpType] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [MaxValue] decimal(18,2) null,
    [CreditValue] decimal(18,2) null,
    [DayLimitValue] decimal(18,2) null,
    [MonthLimitValue] decimal(18,2) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_PhoneBlack (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [Phone] nvarchar(50) null,
    [LinkInfo] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [EmpIDNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE HR_PhoneCall (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [Phone] nvarchar(50) null,
    [LinkInfo] nvarchar(50) null,
    [CallTime] datetime null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_ShopStorage (
    SysID uniqueidentifier not null primary key,
    [Shop] uniqueidentifier null,
    [Storage] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_Storage (
    SysID uniqueidentifier not null primary key,
    [StorageName] nvarchar(50) null,
    [IsDefault] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageGoods (
    SysID uniqueidentifier not null primary key,
    [Storage] uniqueidentifier null,
    [Goods] uniqueidentifier null,
    [CurrValue] decimal(18,2) null,
    [InOutNum] int null,
    [CurrPrice] decimal(18,2) null,
    [CurrMoney] decimal(18,2) null,
    [TotalInValue] decimal(18,2) null,
    [TotalOutValue] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageIn (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [RecordStatus] int null,
    [CheckBy] nvarchar(50) null,
    [CheckDay] datetime null,
    [MakeBy] nvarchar(50) null,
    [MakeDay] datetime null,
    [InType] int null,
    [Storage] uniqueidentifier null,
    [Supplier] uniqueidentifier null,
    [ApplyRecordNo] nvarchar(50) null,
    [SumMoney] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageInDetail (
    SysID uniqueidentifier not null primary key,
    [StorageIn] uniqueidentifier null,
    [Goods] uniqueidentifier null,
    [GoodsUnitName] nvarchar(50) null,
    [InValue] decimal(18,2) null,
    [InPrice] decimal(18,2) null,
    [InMoney] decimal(18,2) null,
    [InOutDetail] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageInOut (
    SysID uniqueidentifier not null primary key,
    [OutValue] decimal(18,2) null,
    [OutMoney] decimal(18,2) null,
    [SellMoney] decimal(18,2) null,
    [Goods] uniqueidentifier null,
    [Storage] uniqueidentifier null,
    [InOutType] int null,
    [InOutTime] datetime null,
    [ValueBefore] decimal(18,2) null,
    [PriceBefore] decimal(18,2) null,
    [MoneyBefore] decimal(18,2) null,
    [InOutNumBefore] int null,
    [InValue] decimal(18,2) null,
    [InPrice] decimal(18,2) null,
    [InMoney] decimal(18,2) null,
    [CostPrice] decimal(18,2) null,
    [CostMoney] decimal(18,2) null,
    [OutPrice] decimal(18,2) null,
    [SellPrice] decimal(18,2) null,
    [ValueAfter] decimal(18,2) null,
    [PriceAfter] decimal(18,2) null,
    [MoneyAfter] decimal(18,2) null,
    [InOutNumAfter] int null,
    [RecordNo] nvarchar(50) null,
    [IsActive] char(1) null,
    [CounterData] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageInventory (
    SysID uniqueidentifier not null primary key,
    [MakeDay] datetime null,
    [RecordNo] nvarchar(50) null,
    [RecordStatus] int null,
    [CheckBy] nvarchar(50) null,
    [CheckDay] datetime null,
    [MakeBy] nvarchar(50) null,
    [Storage] uniqueidentifier null,
    [SumMoney] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageInventoryData (
    SysID uniqueidentifier not null primary key,
    [StorageInventory] uniqueidentifier null,
    [Goods] uniqueidentifier null,
    [GoodsUnitName] nvarchar(50) null,
    [SysValue] decimal(18,2) null,
    [SysPrice] decimal(18,2) null,
    [SysMoney] decimal(18,2) null,
    [CurrValue] decimal(18,2) null,
    [CurrPrice] decimal(18,2) null,
    [CurrMoney] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageInventoryDetail (
    SysID uniqueidentifier not null primary key,
    [StorageInventory] uniqueidentifier null,
    [Goods] uniqueidentifier null,
    [GoodsUnitName] nvarchar(50) null,
    [InOutType] int null,
    [InOutValue] decimal(18,2) null,
    [InOutPrice] decimal(18,2) null,
    [InOutMoney] decimal(18,2) null,
    [InOutDetail] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageLoss (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [RecordStatus] int null,
    [CheckBy] nvarchar(50) null,
    [CheckDay] datetime null,
    [MakeBy] nvarchar(50) null,
    [MakeDay] datetime null,
    [Storage] uniqueidentifier null,
    [SumMoney] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageLossDetail (
    SysID uniqueidentifier not null primary key,
    [StorageLoss] uniqueidentifier null,
    [Goods] uniqueidentifier null,
    [GoodsUnitName] nvarchar(50) null,
    [OutValue] decimal(18,2) null,
    [OutPrice] decimal(18,2) null,
    [OutMoney] decimal(18,2) null,
    [InOutDetail] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageOut (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [RecordStatus] int null,
    [CheckBy] nvarchar(50) null,
    [CheckDay] datetime null,
    [MakeBy] nvarchar(50) null,
    [MakeDay] datetime null,
    [Storage] uniqueidentifier null,
    [Supplier] uniqueidentifier null,
    [OutType] int null,
    [SumMoney] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageOutDetail (
    SysID uniqueidentifier not null primary key,
    [StorageOut] uniqueidentifier null,
    [Goods] uniqueidentifier null,
    [GoodsUnitName] nvarchar(50) null,
    [OutValue] decimal(18,2) null,
    [OutPrice] decimal(18,2) null,
    [OutMoney] decimal(18,2) null,
    [InOutDetail] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageTransfer (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [RecordStatus] int null,
    [CheckBy] nvarchar(50) null,
    [CheckDay] datetime null,
    [MakeBy] nvarchar(50) null,
    [MakeDay] datetime null,
    [StorageSrc] uniqueidentifier null,
    [StorageTar] uniqueidentifier null,
    [SumMoney] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_StorageTransferDetail (
    SysID uniqueidentifier not null primary key,
    [StorageTransfer] uniqueidentifier null,
    [Goods] uniqueidentifier null,
    [GoodsUnitName] nvarchar(50) null,
    [OutValue] decimal(18,2) null,
    [OutPrice] decimal(18,2) null,
    [OutMoney] decimal(18,2) null,
    [InOutDetailSrc] uniqueidentifier null,
    [InOutDetailTar] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_Supplier (
    SysID uniqueidentifier not null primary key,
    [SupplierName] nvarchar(50) null,
    [SupplierType] uniqueidentifier null,
    [SpellCode] nvarchar(50) null,
    [IsActive] char(1) null,
    [Linker] nvarchar(50) null,
    [LinkInfo] nvarchar(50) null,
    [Address] nvarchar(200) null,
    [AccountBank] nvarchar(50) null,
    [AccountNo] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Inv_SupplierType (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [SupplierTypeName] nvarchar(50) null,
    [SupplierIdentity] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_App (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [AppName] nvarchar(50) null,
    [AppType] int null,
    [IsFix] char(1) null,
    [CanTrans] char(1) null,
    [EndDayTransType] int null,
    [ValueTransType] int null,
    [IsWriteCard] char(1) null,
    [CardSector] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_AppAct (
    SysID uniqueidentifier not null primary key,
    [ActName] nvarchar(50) null,
    [ShowIndex] int null,
    [SysApp] uniqueidentifier null,
    [CanModify] char(1) null,
    [ActValue] decimal(18,2) null,
    [IsResetValue] char(1) null,
    [ActDay] int null,
    [IsResetDay] char(1) null,
    [IsResetDayTimeout] char(1) null,
    [ActMoney] decimal(18,2) null,
    [IsPrice] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Client (
    SysID uniqueidentifier not null primary key,
    [Client] nvarchar(50) null,
    [ClientCode] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [PrjApp] nvarchar(50) null,
    [AppVer] nvarchar(50) null,
    [UpdateTime] datetime null,
    [OprtNoName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Fun (
    SysID uniqueidentifier not null primary key,
    [FunNo] nvarchar(50) null,
    [FunName] nvarchar(50) null,
    [FunDLL] nvarchar(100) null,
    [FunClass] nvarchar(100) null,
    [FunParam] nvarchar(100) null,
    [FunType] int null,
    [ShowIndex] int null,
    [FunImage] image null,
    [RowParent] uniqueidentifier null,
    [IsActive] char(1) null,
    [Ver10Active] char(1) null,
    [Ver20Active] char(1) null,
    [Ver31Active] char(1) null,
    [Ver32Active] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Log (
    SysID uniqueidentifier not null primary key,
    [Type] uniqueidentifier null,
    [ShowIndex] int null,
    [Oprt] uniqueidentifier null,
    [LogTime] datetime null,
    [LogType] int null,
    [LogText] nvarchar(200) null,
    [Computer] nvarchar(30) null,
    [ComputerIP] nvarchar(30) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_LogOprt (
    SysID uniqueidentifier not null primary key,
    [Oprt] uniqueidentifier null,
    [LogOprt] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_MessageBoard (
    SysID uniqueidentifier not null primary key,
    [Shop] uniqueidentifier null,
    [Contents] image null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Navigate (
    SysID uniqueidentifier not null primary key,
    [NavigateImage] image null,
    [NavigateName] nvarchar(50) null,
    [IsActive] char(1) null,
    [IsDefault] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_NavigateFun (
    SysID uniqueidentifier not null primary key,
    [Type] uniqueidentifier null,
    [ShowIndex] int null,
    [NavigatePage] uniqueidentifier null,
    [Fun] uniqueidentifier null,
    [RowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_NavigatePage (
    SysID uniqueidentifier not null primary key,
    [PageImage] image null,
    [Type] uniqueidentifier null,
    [ShowIndex] int null,
    [PageName] nvarchar(50) null,
    [Navigate] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Notice (
    SysID uniqueidentifier not null primary key,
    [ReleaseTime] datetime null,
    [Title] nvarchar(100) null,
    [Contents] image null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Oprt (
    SysID uniqueidentifier not null primary key,
    [OprtNo] nvarchar(50) null,
    [LastLoginTime] datetime null,
    [LastLoginNum] int null,
    [LastLoginComputer] nvarchar(50) null,
    [LastLoginIP] nvarchar(50) null,
    [OprtPWD] nvarchar(50) null,
    [OprtName] nvarchar(50) null,
    [IsOwner] char(1) null default 'N',
    [IsSuper] char(1) null,
    [IsActive] char(1) null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [ShowIndex] int null,
    [LogOprtType] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_OprtAppAct (
    SysID uniqueidentifier not null primary key,
    [Oprt] uniqueidentifier null,
    [AppAct] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_OprtFun (
    SysID uniqueidentifier not null primary key,
    [Oprt] uniqueidentifier null,
    [Fun] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Page (
    SysID uniqueidentifier not null primary key,
    [OprtNo] nvarchar(50) null,
    [WinName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Param (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [ParamClass] nvarchar(50) null,
    [ParamItem] nvarchar(50) null,
    [ParamKey] nvarchar(50) null,
    [ParamValue] nvarchar(2000) null,
    [ScopeType] int null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Part (
    SysID uniqueidentifier not null primary key,
    [PartName] nvarchar(50) null,
    [IsReg] char(1) null,
    [IsDefault] char(1) null,
    [Address] nvarchar(100) null,
    [Linker] nvarchar(100) null,
    [LinkInfo] nvarchar(100) null,
    [RecordPrefix] nvarchar(50) null,
    [PrjNo] nvarchar(100) null,
    [RegKey] uniqueidentifier null,
    [RegCode] nvarchar(1000) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_PartOprt (
    SysID uniqueidentifier not null primary key,
    [Oprt] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Project (
    SysID uniqueidentifier not null primary key,
    [ProjectNo] nvarchar(50) null,
    [ProjectName] nvarchar(50) null,
    [IdentifyCode] nvarchar(200) null,
    [WebURL] nvarchar(200) null,
    [DataVer] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Role (
    SysID uniqueidentifier not null primary key,
    [IsSuper] char(1) null,
    [RoleName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_RoleFun (
    SysID uniqueidentifier not null primary key,
    [Fun] uniqueidentifier null,
    [Role] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_RoleOprt (
    SysID uniqueidentifier not null primary key,
    [Role] uniqueidentifier null,
    [Oprt] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Shop (
    SysID uniqueidentifier not null primary key,
    [ShopName] nvarchar(50) null,
    [ShowIndex] int null,
    [RecordPreFix] nvarchar(50) null,
    [IsDefault] char(1) null,
    [Address] nvarchar(100) null,
    [Linker] nvarchar(50) null,
    [LinkInfo] nvarchar(100) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_ShopApp (
    SysID uniqueidentifier not null primary key,
    [SysApp] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_ShopComputer (
    SysID uniqueidentifier not null primary key,
    [Computer] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_ShopOprt (
    SysID uniqueidentifier not null primary key,
    [Shop] uniqueidentifier null,
    [Oprt] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_ShopScope (
    SysID uniqueidentifier not null primary key,
    [Shop] uniqueidentifier null,
    [ScopeType] nvarchar(50) null,
    [ScopeValue] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_Ver (
    SysID uniqueidentifier not null primary key,
    [VerNo] nvarchar(50) null,
    [IsActive] char(1) null,
    [VerType] int null,
    [ReleaseTime] datetime null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_VerDetail (
    SysID uniqueidentifier not null primary key,
    [Ver] uniqueidentifier null,
    [FileName] nvarchar(100) null,
    [FileCode] nvarchar(100) null,
    [ShowIndex] int null,
    [FileData] image null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Mng_VerUpdate (
    SysID uniqueidentifier not null primary key,
    [UpdateTime] datetime null,
    [Ver] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_Fun (
    SysID uniqueidentifier not null primary key,
    [Win] uniqueidentifier null,
    [FunNo] nvarchar(50) null,
    [FunName] nvarchar(50) null,
    [IsActive] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_Moudle (
    SysID uniqueidentifier not null primary key,
    [MoudleName] nvarchar(50) null,
    [IsActive] char(1) null,
    [ShowIndex] int null,
    [ShowImage] image null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_MoudleWin (
    SysID uniqueidentifier not null primary key,
    [Moudle] uniqueidentifier null,
    [Win] uniqueidentifier null,
    [IsDefault] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_Navigate (
    SysID uniqueidentifier not null primary key,
    [NavigateName] nvarchar(50) null,
    [IsActive] char(1) null,
    [IsDefault] char(1) null,
    [ShowIndex] int null,
    [ShowImage] image null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_NavigatePage (
    SysID uniqueidentifier not null primary key,
    [Navigate] uniqueidentifier null,
    [Page] uniqueidentifier null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_Page (
    SysID uniqueidentifier not null primary key,
    [PageName] nvarchar(50) null,
    [IsActive] char(1) null,
    [ButtonWidth] int null,
    [ButtonHeight] int null,
    [ShowIndex] int null,
    [ShowImage] image null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_PageMoudle (
    SysID uniqueidentifier not null primary key,
    [Page] uniqueidentifier null,
    [Moudle] uniqueidentifier null,
    [RowIndex] int null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Nav_Win (
    SysID uniqueidentifier not null primary key,
    [WinNo] nvarchar(50) null,
    [WinName] nvarchar(50) null,
    [IsActive] char(1) null,
    [Ver10Active] char(1) null,
    [Ver20Active] char(1) null,
    [Ver31Active] char(1) null,
    [Ver32Active] char(1) null,
    [WinDLL] nvarchar(100) null,
    [WinClass] nvarchar(100) null,
    [WinParam] nvarchar(100) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_Design (
    SysID uniqueidentifier not null primary key,
    [DesignName] nvarchar(50) null,
    [Section] uniqueidentifier null,
    [IsActive] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_DesignControl (
    SysID uniqueidentifier not null primary key,
    [Design] uniqueidentifier null,
    [ControlType] int null,
    [RecordField] uniqueidentifier null,
    [IsShowNull] char(1) null,
    [ShowTitle] nvarchar(50) null,
    [ShowValue] nvarchar(50) null,
    [PreFix] nvarchar(50) null,
    [SubFix] nvarchar(50) null,
    [TextHeight] int null,
    [TextWidth] int null,
    [IsAutoSize] char(1) null,
    [ColInterval] int null,
    [IsNewLine] char(1) null,
    [RowInterval] int null,
    [ShowFormat] nvarchar(50) null,
    [Alignment] int null,
    [LineAlignment] int null,
    [TruncType] int null,
    [FontName] nvarchar(50) null,
    [FontSize] int null,
    [FontColor] int null,
    [FontIsItalic] char(1) null,
    [FontIsBold] char(1) null,
    [FontIsLine] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_Record (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [RecordName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_RecordPrintPlan (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [Computer] nvarchar(50) null,
    [RecordNo] nvarchar(50) null,
    [IsDefault] char(1) null,
    [IsPrint] char(1) null,
    [PrintTemplate] uniqueidentifier null,
    [PrinterName] nvarchar(50) null,
    [PrintNum] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_RecordSection (
    SysID uniqueidentifier not null primary key,
    [Record] uniqueidentifier null,
    [Section] uniqueidentifier null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_Section (
    SysID uniqueidentifier not null primary key,
    [SectionName] nvarchar(50) null,
    [SectionAlias] nvarchar(50) null,
    [SectionType] int null,
    [ShowIndex] int null,
    [Type] uniqueidentifier null,
    [ExecSQL] nvarchar(3000) null,
    [ExecSQLExt] nvarchar(3000) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_SectionField (
    SysID uniqueidentifier not null primary key,
    [Section] uniqueidentifier null,
    [FieldName] nvarchar(50) null,
    [FieldAlias] nvarchar(50) null,
    [FieldType] int null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_Template (
    SysID uniqueidentifier not null primary key,
    [Record] uniqueidentifier null,
    [IsDefault] char(1) null,
    [ShowIndex] int null,
    [TemplateName] nvarchar(50) null,
    [PrintLeft] int null,
    [PrintWidth] int null,
    [PrintTail] int null,
    [PrintNum] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE RP_TemplateDesign (
    SysID uniqueidentifier not null primary key,
    [Template] uniqueidentifier null,
    [Design] uniqueidentifier null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_Goods (
    SysID uniqueidentifier not null primary key,
    [GoodsNo] nvarchar(50) null,
    [GoodsName] nvarchar(50) null,
    [SpellCode] nvarchar(50) null,
    [GoodsType] uniqueidentifier null,
    [GoodsUnit] uniqueidentifier null,
    [ScanCode] nvarchar(50) null,
    [IsActive] char(1) null,
    [CanStore] char(1) null,
    [CanDiscount] char(1) null,
    [CanPresent] char(1) null,
    [CanSell] char(1) null,
    [IsCurrPrice] char(1) null,
    [SellPrice1] decimal(18,2) null,
    [SellPrice2] decimal(18,2) null,
    [SellPrice3] decimal(18,2) null,
    [SellEmpPrice1] decimal(18,2) null,
    [SellEmpPrice2] decimal(18,2) null,
    [SellEmpPrice3] decimal(18,2) null,
    [CanLease] char(1) null,
    [IsBackGoods] char(1) null,
    [IsVoucher] char(1) null,
    [LeasePrice] decimal(18,2) null,
    [IsPricePlan] char(1) null,
    [LeasePricePlan] uniqueidentifier null,
    [LeaseDeposit] decimal(18,2) null,
    [ShowIndex] int null,
    [Image] image null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_GoodsExt (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [FieldName] nvarchar(50) null,
    [FieldValue] nvarchar(200) null,
    [FieldType] int null,
    [Goods] uniqueidentifier null,
    [GoodsType] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_GoodsType (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [GoodsTypeName] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_GoodsVoucher (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [ScanCode] nvarchar(50) null,
    [VoucherName] nvarchar(50) null,
    [Goods] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_LeaseGoods (
    SysID uniqueidentifier not null primary key,
    [Goods] uniqueidentifier null,
    [GoodsVoucherNo] nvarchar(50) null,
    [GoodsUnitName] nvarchar(50) null,
    [LeaseNum] decimal(18,2) null,
    [BillStatus] int null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [BillValue] decimal(18,2) null,
    [Emp] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [CashMoney] decimal(18,2) null,
    [BillRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [StorageOut] uniqueidentifier null,
    [StorageIn] uniqueidentifier null,
    [HandCard] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [BackBy] nvarchar(50) null,
    [BackDay] datetime null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_PartGoods (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [PartName] nvarchar(50) null,
    [GoodsTypeName] nvarchar(50) null,
    [GoodsNoName] nvarchar(50) null,
    [GoodsName] nvarchar(50) null,
    [GoodsNo] nvarchar(50) null,
    [ScopeType] int null,
    [ScopeValue] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_SellGoods (
    SysID uniqueidentifier not null primary key,
    [Goods] uniqueidentifier null,
    [GoodsUnitName] nvarchar(50) null,
    [SellTime] datetime null,
    [SellNum] decimal(18,2) null,
    [SellPrice] decimal(18,2) null,
    [AddPrice] decimal(18,2) null,
    [CostValue] decimal(18,2) null,
    [DiscountValue] decimal(18,2) null,
    [PresentValue] decimal(18,2) null,
    [RealValue] decimal(18,2) null,
    [HandCard] uniqueidentifier null,
    [BillRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [StorageInOut] uniqueidentifier null,
    [LinkData] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE SL_ShopGoods (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [ShopName] nvarchar(50) null,
    [GoodsTypeName] nvarchar(50) null,
    [GoodsNoName] nvarchar(50) null,
    [ScopeValue] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [ScopeType] int null,
    [GoodsName] nvarchar(50) null,
    [GoodsNo] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_HandCard (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [CardNo] nvarchar(50) null,
    [CardShowNo] nvarchar(50) null,
    [CardSN] nvarchar(50) null,
    [CardStatus] int null,
    [CardStatusChgDay] datetime null,
    [IsUse] char(1) null,
    [CardType] uniqueidentifier null,
    [Locker] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_HandCardBill (
    SysID uniqueidentifier not null primary key,
    [BillRecordNo] nvarchar(50) null,
    [BillStatus] int null,
    [HandCard] uniqueidentifier null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [BillValue] decimal(18,2) null,
    [Emp] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [CashMoney] decimal(18,2) null,
    [PayRecordNo] nvarchar(50) null,
    [TicketBill] uniqueidentifier null,
    [Venue] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_HandCardEvt (
    SysID uniqueidentifier not null primary key,
    [EvtTime] datetime null,
    [EvtType] int null,
    [HandCard] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [DevMacAddr] nvarchar(50) null,
    [DevRecNo] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_HandCardGrant (
    SysID uniqueidentifier not null primary key,
    [Venue] uniqueidentifier null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [IsActive] char(1) null,
    [GrantTime] datetime null,
    [GrantType] int null,
    [HandCard] uniqueidentifier null,
    [AllowInNum] int null,
    [VenueInType] int null,
    [UseInNum] int null,
    [AllowOutNum] int null,
    [VenueOutType] int null,
    [UseOutNum] int null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [DevMacAddr] nvarchar(50) null,
    [DevRecNo] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_HandCardType (
    SysID uniqueidentifier not null primary key,
    [CardTypeName] nvarchar(50) null,
    [LeaseDeposit] decimal(18,2) null,
    [MinDeposit] decimal(18,2) null,
    [LeasePrice] decimal(18,2) null,
    [IsPricePlan] char(1) null,
    [LeasePricePlan] uniqueidentifier null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_ShopVenue (
    SysID uniqueidentifier not null primary key,
    [ScopeType] int null,
    [Shop] uniqueidentifier null,
    [ScopeValue] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_TicketType (
    SysID uniqueidentifier not null primary key,
    [TicketTypeName] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_Venue (
    SysID uniqueidentifier not null primary key,
    [VenueName] nvarchar(50) null,
    [VenueType] uniqueidentifier null,
    [ShowIndex] int null,
    [IsActive] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueBill (
    SysID uniqueidentifier not null primary key,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [CashMoney] decimal(18,2) null,
    [Venue] uniqueidentifier null,
    [BillRecordNo] nvarchar(50) null,
    [Linker] nvarchar(50) null,
    [LinkInfo] nvarchar(100) null,
    [IsPay] char(1) null,
    [BillValue] decimal(18,2) null,
    [Emp] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [BookIsDiscount] char(1) null,
    [BookDiscount] int null,
    [BookMoney] decimal(18,2) null,
    [BookRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueBook (
    SysID uniqueidentifier not null primary key,
    [Venue] uniqueidentifier null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [BookRecordNo] nvarchar(50) null,
    [Linker] nvarchar(50) null,
    [LinkInfo] nvarchar(100) null,
    [BookType] int null,
    [MemberNum] int null,
    [LinkAddress] nvarchar(100) null,
    [BookPWD] nvarchar(100) null,
    [BookIsDiscount] char(1) null,
    [BookDiscount] int null,
    [BookMoney] decimal(18,2) null,
    [BillRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [ComputerIP] nvarchar(50) null,
    [Computer] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueEntry (
    SysID uniqueidentifier not null primary key,
    [EntryName] nvarchar(50) null,
    [ShowIndex] int null,
    [Venue] uniqueidentifier null,
    [DevIPAddr] nvarchar(50) null,
    [DevPort] int null,
    [InOutType] int null,
    [DevMacAddr] nvarchar(50) null,
    [UseType] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueEvt (
    SysID uniqueidentifier not null primary key,
    [Venue] uniqueidentifier null,
    [EvtType] int null,
    [EvtTime] datetime null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [DevMacAddr] nvarchar(50) null,
    [DevRecNo] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueGrant (
    SysID uniqueidentifier not null primary key,
    [Venue] uniqueidentifier null,
    [ItemNo] nvarchar(50) null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [IsActive] char(1) null,
    [GrantTime] datetime null,
    [AllowInNum] int null,
    [VenueInType] int null,
    [UseInNum] int null,
    [AllowOutNum] int null,
    [VenueOutType] int null,
    [UseOutNum] int null,
    [ItemType] int null,
    [ItemValue] uniqueidentifier null,
    [ItemDesp1] nvarchar(50) null,
    [ItemDesp2] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [DevMacAddr] nvarchar(50) null,
    [DevRecNo] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueInOut (
    SysID uniqueidentifier not null primary key,
    [ItemType] int null,
    [ItemDesp2] nvarchar(50) null,
    [Entry] uniqueidentifier null,
    [Venue] uniqueidentifier null,
    [InOutTime] datetime null,
    [Type] uniqueidentifier null,
    [InOutType] int null,
    [ItemValue] uniqueidentifier null,
    [ItemDesp1] nvarchar(50) null,
    [ItemNum] decimal(18,2) null,
    [BillRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueMainTain (
    SysID uniqueidentifier not null primary key,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [Venue] uniqueidentifier null,
    [ShowTitle] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenuePos (
    SysID uniqueidentifier not null primary key,
    [VenueType] uniqueidentifier null,
    [InOutType] int null,
    [PosValue] decimal(18,2) null,
    [PosLimit] int null,
    [ItemType] int null,
    [ItemValue] uniqueidentifier null,
    [UseType] int null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenuePrice (
    SysID uniqueidentifier not null primary key,
    [VenueType] uniqueidentifier null,
    [PriceType] int null,
    [EmpType] uniqueidentifier null,
    [PricePlan] uniqueidentifier null,
    [Discount] int null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE Spt_VenueType (
    SysID uniqueidentifier not null primary key,
    [VenueTypeName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_ShopTicket (
    SysID uniqueidentifier not null primary key,
    [ScopeType] int null,
    [Shop] uniqueidentifier null,
    [ScopeValue] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_Ticket (
    SysID uniqueidentifier not null primary key,
    [TicketType] uniqueidentifier null,
    [TicketName] nvarchar(50) null,
    [PresentTime] int null,
    [IsActive] char(1) null,
    [IsEndDay] char(1) null,
    [EndDayNum] int null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [IsAutoNo] char(1) null,
    [IsPricePlan] char(1) null,
    [SellPrice] decimal(18,2) null,
    [PricePlan] uniqueidentifier null,
    [Deposit] decimal(18,2) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketAutoNo (
    SysID uniqueidentifier not null primary key,
    [Ticket] uniqueidentifier null,
    [PreFix] nvarchar(50) null,
    [SufFix] nvarchar(50) null,
    [NumLen] int null,
    [CurrNum] int null,
    [FilterValue] nvarchar(50) null,
    [RandNumLen] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketBill (
    SysID uniqueidentifier not null primary key,
    [Ticket] uniqueidentifier null,
    [TicketNo] nvarchar(50) null,
    [SourceType] int null,
    [BillValue] decimal(18,2) null,
    [SellTime] datetime null,
    [TicketStatus] int null,
    [EndDay] datetime null,
    [UseTime] datetime null,
    [UseValue] uniqueidentifier null,
    [FinTime] datetime null,
    [HandCard] uniqueidentifier null,
    [TicketPackage] uniqueidentifier null,
    [Company] uniqueidentifier null,
    [OwnerType] int null,
    [OwnerValue] uniqueidentifier null,
    [BillRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketPackage (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [Ticket] uniqueidentifier null,
    [CurrNum] decimal(18,2) null,
    [EndDay] datetime null,
    [UseNum] int null,
    [SourceType] int null,
    [TicketShare] uniqueidentifier null,
    [OwnerEmpType] int null,
    [OwnerEmp] uniqueidentifier null,
    [ReceiveTime] datetime null,
    [ReceiveNum] decimal(18,2) null,
    [PosNum] decimal(18,2) null,
    [ReShareNum] decimal(18,2) null,
    [BillValue] decimal(18,2) null,
    [BillRecordNo] nvarchar(50) null,
    [PayRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketPackageInOut (
    SysID uniqueidentifier not null primary key,
    [TicketPackage] uniqueidentifier null,
    [InOutType] int null,
    [InOutTime] datetime null,
    [ValueBefore] decimal(18,2) null,
    [UseNumBefore] int null,
    [InValue] decimal(18,2) null,
    [OutValue] decimal(18,2) null,
    [ValueAfter] decimal(18,2) null,
    [UseNumAfter] int null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketShare (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [Ticket] uniqueidentifier null,
    [SourceType] int null,
    [ShareQuantity] decimal(18,2) null,
    [ShareNum] int null,
    [EndDay] datetime null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [ShareEmpType] int null,
    [ShareEmp] uniqueidentifier null,
    [ShareTime] datetime null,
    [IsActive] char(1) null,
    [ReceiveNum] int null,
    [BackNum] int null,
    [BackTime] datetime null,
    [ShareOutValue] uniqueidentifier null,
    [ShareInValue] uniqueidentifier null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketType (
    SysID uniqueidentifier not null primary key,
    [TicketTypeName] nvarchar(50) null,
    [ShowIndex] int null,
    [Venue] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketVoucher (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [RandNum] int null,
    [SufFix] nvarchar(50) null,
    [VoucherName] nvarchar(50) null,
    [Ticket] uniqueidentifier null,
    [TicketType] uniqueidentifier null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [IsVerify] char(1) null,
    [VerifyBy] nvarchar(50) null,
    [VerifyDay] datetime null,
    [IsActive] char(1) null,
    [StartNo] int null,
    [EndNo] int null,
    [PreFix] nvarchar(50) null,
    [NoLen] int null,
    [InvalidNo] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TK_TicketVoucherDetail (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [IsUse] char(1) null,
    [UseTime] datetime null,
    [Ticket] uniqueidentifier null,
    [TicketType] uniqueidentifier null,
    [TicketVoucher] uniqueidentifier null,
    [TicketNo] nvarchar(50) null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [IsActive] char(1) null,
    [Shop] uniqueidentifier null,
    [BillValue] uniqueidentifier null,
    [PayVoucher] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_Course (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [CourseName] nvarchar(50) null,
    [DefaultRegNum] decimal(18,2) null,
    [InBefore] int null,
    [OutAfter] int null,
    [CanModify] char(1) null,
    [CourseType] uniqueidentifier null,
    [EmpLimit] int null,
    [TrainerType] uniqueidentifier null,
    [TrainNum] decimal(18,2) null,
    [TrainPrice] decimal(18,2) null,
    [TrainTime] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_CourseTimeSection (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [TimeSection] uniqueidentifier null,
    [Course] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_CourseType (
    SysID uniqueidentifier not null primary key,
    [CourseTypeName] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_ShopCourse (
    SysID uniqueidentifier not null primary key,
    [Shop] uniqueidentifier null,
    [ScopeType] int null,
    [ScopeValue] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_TimeSection (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [TimeSectionName] nvarchar(50) null,
    [WeekDay] int null,
    [StartTime] datetime null,
    [EndTime] datetime null,
    [IsAllHoliday] char(1) null,
    [IsAllNotHoliday] char(1) null,
    [WeekDay1] int null,
    [StartTime1] datetime null,
    [EndTime1] datetime null,
    [IsAllHoliday1] char(1) null,
    [IsAllNotHoliday1] char(1) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_TrainerFee (
    SysID uniqueidentifier not null primary key,
    [Trainer] uniqueidentifier null,
    [Course] uniqueidentifier null,
    [IsSign] char(1) null,
    [IsFee] char(1) null,
    [FeeValue] decimal(18,4) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_TrainerInOut (
    SysID uniqueidentifier not null primary key,
    [InOutTime] datetime null,
    [Trainer] uniqueidentifier null,
    [InOutValue] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_TrainReg (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [RegNum] decimal(18,2) null,
    [TotalRegNum] decimal(18,2) null,
    [Emp] uniqueidentifier null,
    [RecordNo] nvarchar(50) null,
    [TrainSign] uniqueidentifier null,
    [RegType] int null,
    [CashMoney] decimal(18,2) null,
    [IsInVenue] char(1) null,
    [VenueIn] uniqueidentifier null,
    [Trainer] uniqueidentifier null,
    [RegTime] datetime null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    [Course] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_TrainSign (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [RegNum] decimal(18,2) null,
    [BackNum] decimal(18,2) null,
    [CashMoney] decimal(18,2) null,
    [BillRecordNo] nvarchar(50) null,
    [StartTime] datetime null,
    [InBefore] int null,
    [EndTime] datetime null,
    [OutAfter] int null,
    [WeekDay] int null,
    [IsAllNotHoliday] char(1) null,
    [IsAllHoliday] char(1) null,
    [StartTime1] datetime null,
    [EndTime1] datetime null,
    [WeekDay1] int null,
    [TrainNum] decimal(18,2) null,
    [Emp] uniqueidentifier null,
    [PatchRegNum] decimal(18,2) null,
    [Course] uniqueidentifier null,
    [SignTime] datetime null,
    [StartDay] datetime null,
    [EndDay] datetime null,
    [DefaultRegNum] decimal(18,2) null,
    [TrainTime] int null,
    [TrainPrice] decimal(18,2) null,
    [Trainer] uniqueidentifier null,
    [IsAllHoliday1] char(1) null,
    [IsAllNotHoliday1] char(1) null,
    [PayRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE TR_TrainSignBack (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [BackNum] decimal(18,2) null,
    [CashMoney] decimal(18,2) null,
    [Emp] uniqueidentifier null,
    [BillRecordNo] nvarchar(50) null,
    [TrainSign] uniqueidentifier null,
    [PayRecordNo] nvarchar(50) null,
    [Trainer] uniqueidentifier null,
    [BackTime] datetime null,
    [TrainNum] decimal(18,2) null,
    [RegNum] decimal(18,2) null,
    [BackedNum] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_BillDetail (
    SysID uniqueidentifier not null primary key,
    [Bill] uniqueidentifier null,
    [BillTime] datetime null,
    [BillType] int null,
    [BillValue] uniqueidentifier null,
    [BillInfo] nvarchar(100) null,
    [BillMoney] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_BillMaster (
    SysID uniqueidentifier not null primary key,
    [RecordNo] nvarchar(50) null,
    [WXEmp] uniqueidentifier null,
    [BillTime] datetime null,
    [BillStatus] int null,
    [BillMoney] decimal(18,2) null,
    [PointValue] decimal(18,2) null,
    [NetPayRecordNo] nvarchar(50) null,
    [BillRecordNo] nvarchar(50) null,
    [Shop] uniqueidentifier null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_Emp (
    SysID uniqueidentifier not null primary key,
    [ShowIndex] int null,
    [EmpAlias] nvarchar(50) null,
    [OpenID] nvarchar(50) null,
    [IsReg] char(1) null,
    [RegTime] datetime null,
    [Emp] uniqueidentifier null,
    [LinkInfo] nvarchar(50) null,
    [UnionID] nvarchar(50) null,
    [Language] nvarchar(50) null,
    [Country] nvarchar(50) null,
    [Province] nvarchar(50) null,
    [City] nvarchar(50) null,
    [EmpSex] char(1) null,
    [EmpStatus] int null,
    [FocusTime] datetime null,
    [SourceType] int null,
    [SourceValue] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_EmpInOut (
    SysID uniqueidentifier not null primary key,
    [WXBillRecordNo] nvarchar(50) null,
    [BillTime] datetime null,
    [WXEmp] uniqueidentifier null,
    [Emp] uniqueidentifier null,
    [SysApp] uniqueidentifier null,
    [InValue] decimal(18,2) null,
    [InDay] int null,
    [BillValue] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_Media (
    SysID uniqueidentifier not null primary key,
    [Service] uniqueidentifier null,
    [MediaID] nvarchar(50) null,
    [UpdateTime] datetime null,
    [MediaType] int null,
    [MediaTitle] nvarchar(50) null,
    [MediaURL] nvarchar(200) null,
    [ThumbURL] nvarchar(200) null,
    [Description] nvarchar(200) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_Menu (
    SysID uniqueidentifier not null primary key,
    [Service] uniqueidentifier null,
    [MenuIndex] int null,
    [MenuText] nvarchar(50) null,
    [MenuType] int null,
    [KeyValue] nvarchar(100) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_Response (
    SysID uniqueidentifier not null primary key,
    [Service] uniqueidentifier null,
    [RequestType] int null,
    [RequestText] nvarchar(50) null,
    [RequestTextType] int null,
    [ResponseType] int null,
    [ResponseText] nvarchar(500) null,
    [ResponseMediaID] nvarchar(50) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_Service (
    SysID uniqueidentifier not null primary key,
    [WXNo] nvarchar(50) null,
    [WXID] nvarchar(50) null,
    [WXName] nvarchar(50) null,
    [AppID] nvarchar(50) null,
    [AppSecret] nvarchar(50) null,
    [URL] nvarchar(200) null,
    [Token] nvarchar(50) null,
    [AESKey] nvarchar(50) null,
    [IsAES] char(1) null,
    [MerchantNo] nvarchar(50) null,
    [ApiKey] nvarchar(50) null,
    [IsActive] char(1) null,
    [ShowIndex] int null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO

CREATE TABLE WX_TicketBill (
    SysID uniqueidentifier not null primary key,
    [WXBillRecordNo] nvarchar(50) null,
    [BillTime] datetime null,
    [WXEmp] uniqueidentifier null,
    [Ticket] uniqueidentifier null,
    [SellNum] decimal(18,2) null,
    [BillValue] decimal(18,2) null,
    [Shop] uniqueidentifier null,
    [Computer] nvarchar(50) null,
    [ComputerIP] nvarchar(50) null,
    RowStatus int null default 20,
    RowUDTime datetime null default GetDate(),
    [Project] uniqueidentifier null,
    [Part] uniqueidentifier null,
    [CreateBy] nvarchar(50) null,
    [CreateDay] datetime null,
    [ModifyBy] nvarchar(50) null,
    [ModifyDay] datetime null,
    [Remark] nvarchar(200) null
)
GO
