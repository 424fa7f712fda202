CREATE PROCEDURE up_HTInvStorageGoodsInOutSum
    @StartDay datetime,
    @EndDay datetime = NULL,
    @StorageInfo nvarchar(50) = '',
    @GoodsTypeName nvarchar(50) = '',
    @GoodsInfo nvarchar(50) = ''
AS
-- Stock in/out summary for HTFrmInvStorageGoodsSum: per storage and goods, quantity (Num*) and amount (Value*)
-- before @StartDay (Start), in and out from @StartDay to the end of @EndDay, at the end, and now (Curr).
-- HTFrmInvStorageGoodsSum passes (@StartDay ,@EndDay ,@StorageInfo ,@GoodsTypeName ,@GoodsInfo), a NULL @EndDay
-- ends the period with @StartDay. Filters match by "like".
Select Inv_Storage.StorageName As StorageName ,SL_GoodsType.GoodsTypeName As GoodsTypeName
 ,SL_Goods.GoodsName + '[' + IsNull(SL_Goods.GoodsNo ,'') + ']' As GoodsNoName
 ,IsNull((Select Sum(IsNull(IO.InValue ,0) - IsNull(IO.OutValue ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime < @StartDay) ,0) As NumStart
 ,IsNull((Select Sum(IsNull(IO.InMoney ,0) - IsNull(IO.OutMoney ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime < @StartDay) ,0) As ValueStart
 ,IsNull((Select Sum(IsNull(IO.InValue ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,IsNull(@EndDay ,@StartDay)))) ,0) As NumIn
 ,IsNull((Select Sum(IsNull(IO.InMoney ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,IsNull(@EndDay ,@StartDay)))) ,0) As ValueIn
 ,IsNull((Select Sum(IsNull(IO.OutValue ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,IsNull(@EndDay ,@StartDay)))) ,0) As NumOut
 ,IsNull((Select Sum(IsNull(IO.OutMoney ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime >= @StartDay And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,IsNull(@EndDay ,@StartDay)))) ,0) As ValueOut
 ,IsNull((Select Sum(IsNull(IO.InValue ,0) - IsNull(IO.OutValue ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,IsNull(@EndDay ,@StartDay)))) ,0) As NumEnd
 ,IsNull((Select Sum(IsNull(IO.InMoney ,0) - IsNull(IO.OutMoney ,0)) From Inv_StorageInOut As IO Where IO.Goods = Inv_StorageGoods.Goods And IO.Storage = Inv_StorageGoods.Storage And IO.RowStatus = 20 And IO.InOutTime < DateAdd(day ,1 ,Convert(date ,IsNull(@EndDay ,@StartDay)))) ,0) As ValueEnd
 ,IsNull(Inv_StorageGoods.CurrValue ,0) As NumCurr ,IsNull(Inv_StorageGoods.CurrMoney ,0) As ValueCurr
From Inv_StorageGoods
Inner Join Inv_Storage On Inv_StorageGoods.Storage = Inv_Storage.SysID
Inner Join SL_Goods On Inv_StorageGoods.Goods = SL_Goods.SysID
Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID
Where Inv_StorageGoods.RowStatus = 20
  And Inv_Storage.StorageName Like '%' + @StorageInfo + '%'
  And IsNull(SL_GoodsType.GoodsTypeName ,'') Like '%' + @GoodsTypeName + '%'
  And (SL_Goods.GoodsName Like '%' + @GoodsInfo + '%' Or IsNull(SL_Goods.GoodsNo ,'') Like '%' + @GoodsInfo + '%')
Order By Inv_Storage.ShowIndex ,SL_GoodsType.ShowIndex ,SL_Goods.ShowIndex;
