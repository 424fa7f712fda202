CREATE PROCEDURE up_HTGLGetRecordNo
    @RecordType int,
    @ShopSysID uniqueidentifier
AS
-- Next bill number of record type @RecordType for shop @ShopSysID. The counter is kept in GL_RecordType
-- (CurrNum, CurrDate), a type with no row yet gets one with the defaults below.
-- Number = PreFix + the part RecordPrefix (IsAddPartNo) + the shop RecordPreFix (IsAddShopNo)
--          + yyyyMMdd (IsAddDate) + CurrNum padded with zeros to NoLen + SufFix.
-- IsDayReset = Y starts the count again at 1 on a new day.
Insert Into GL_RecordType (SysID ,RecordTypeID ,RecordTypeName ,PreFix ,SufFix ,IsAddPartNo ,IsAddShopNo ,IsAddDate ,IsDayReset
    ,NoLen ,CurrDate ,CurrNum ,Part ,ShowIndex ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark ,RowStatus ,RowUDTime)
Select NewID() ,@RecordType ,N'单据' + Cast(@RecordType As nvarchar(10)) ,'' ,'' ,'N' ,'Y' ,'Y' ,'Y'
    ,4 ,GetDate() ,0 ,(Select Mng_Shop.Part From Mng_Shop Where Mng_Shop.SysID = @ShopSysID) ,@RecordType
    ,'System' ,GetDate() ,'System' ,GetDate() ,'' ,20 ,GetDate()
Where Not Exists (Select 1 From GL_RecordType Where RecordTypeID = @RecordType And RowStatus = 20);
Update GL_RecordType Set
    CurrNum = Case When IsDayReset = 'Y' And (CurrDate Is Null Or Convert(date ,CurrDate) <> Convert(date ,GetDate())) Then 1 Else IsNull(CurrNum ,0) + 1 End
    ,CurrDate = GetDate()
    ,RowUDTime = GetDate()
Where RecordTypeID = @RecordType And RowStatus = 20
  And Exists (Select 1 From Mng_Shop Where Mng_Shop.SysID = @ShopSysID);
Select IsNull(GL_RecordType.PreFix ,'')
    + Case When GL_RecordType.IsAddPartNo = 'Y' Then IsNull((Select Mng_Part.RecordPrefix From Mng_Part ,Mng_Shop Where Mng_Part.SysID = Mng_Shop.Part And Mng_Shop.SysID = @ShopSysID) ,'') Else '' End
    + Case When GL_RecordType.IsAddShopNo = 'Y' Then IsNull((Select Mng_Shop.RecordPreFix From Mng_Shop Where Mng_Shop.SysID = @ShopSysID) ,'') Else '' End
    + Case When GL_RecordType.IsAddDate = 'Y' Then Convert(varchar(8) ,GL_RecordType.CurrDate ,112) Else '' End
    + Right(Replicate('0' ,18) + Cast(GL_RecordType.CurrNum As varchar(18)) ,Case When IsNull(GL_RecordType.NoLen ,0) > 0 And GL_RecordType.NoLen > Len(GL_RecordType.CurrNum) Then GL_RecordType.NoLen Else Len(GL_RecordType.CurrNum) End)
    + IsNull(GL_RecordType.SufFix ,'') As RecordNo
From GL_RecordType
Where RecordTypeID = @RecordType And RowStatus = 20
  And Exists (Select 1 From Mng_Shop Where Mng_Shop.SysID = @ShopSysID);
