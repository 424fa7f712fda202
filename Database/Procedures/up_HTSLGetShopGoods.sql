CREATE PROCEDURE up_HTSLGetShopGoods
    @ShopSysID uniqueidentifier,
    @GetType int = 20
AS
-- "All goods" (HTFrmSLShopGoods: class 单店, item the shop's id, key 是否授权全部商品) is on unless stored as 'N';
-- then every active goods is the shop's. Stock is the shop's storages' (Inv_ShopStorage) Inv_StorageGoods.
Declare @IsAllGoods char(1);
Set @IsAllGoods = 'Y';
If Exists (Select 1 From Mng_Param Where ParamClass = N'单店' And ParamItem = Convert(nvarchar(50) ,@ShopSysID) And ParamKey = N'是否授权全部商品'
    And RowStatus = 20 And ParamValue = 'N')
    Set @IsAllGoods = 'N';
-- Two result sets for DALSLShopGoods.GetShopGoods: goods types, then active goods that shop @ShopSysID
-- carries (SL_ShopGoods: ScopeType 20 = a goods type, 30 = one goods) and that can be stored (@GetType 10),
-- sold (20) or leased (30).
Select SL_GoodsType.* From SL_GoodsType
Where SL_GoodsType.RowStatus = 20
  And Exists (Select 1 From SL_Goods Where SL_Goods.GoodsType = SL_GoodsType.SysID And SL_Goods.RowStatus = 20 And SL_Goods.IsActive = 'Y'
      And ((@GetType = 10 And SL_Goods.CanStore = 'Y') Or (@GetType = 20 And SL_Goods.CanSell = 'Y') Or (@GetType = 30 And SL_Goods.CanLease = 'Y'))
      And (@IsAllGoods = 'Y' Or Exists (Select 1 From SL_ShopGoods Where SL_ShopGoods.Shop = @ShopSysID And SL_ShopGoods.RowStatus = 20
      And ((SL_ShopGoods.ScopeType = 30 And SL_ShopGoods.ScopeValue = SL_Goods.SysID) Or (SL_ShopGoods.ScopeType = 20 And SL_ShopGoods.ScopeValue = SL_Goods.GoodsType)))))
Order By SL_GoodsType.ShowIndex;
Select SL_Goods.* ,SL_GoodsType.GoodsTypeName As GoodsTypeName ,GL_Unit.UnitName As UnitName ,GL_Unit.IsDecimal As UnitIsDecimal
 ,GL_Unit.DecimalNum As UnitDecimalNum ,GL_Unit.DefaultNum As UnitDefaultNum ,GL_Unit.MinNum As UnitMinNum
 ,GL_PricePlan.PricePlanName As LeasePricePlanName ,Convert(decimal(18,2) ,(Select IsNull(Sum(Inv_StorageGoods.CurrValue) ,0) From Inv_StorageGoods Inner Join Inv_ShopStorage On Inv_StorageGoods.Storage = Inv_ShopStorage.Storage Where Inv_ShopStorage.Shop = @ShopSysID And Inv_ShopStorage.RowStatus = 20 And Inv_StorageGoods.Goods = SL_Goods.SysID And Inv_StorageGoods.RowStatus = 20)) As StorageValue
 ,Convert(decimal(18,2) ,(Select Case When Sum(Inv_StorageGoods.CurrValue) > 0 Then Round(Sum(Inv_StorageGoods.CurrMoney) / Sum(Inv_StorageGoods.CurrValue) ,2) Else IsNull(Max(Inv_StorageGoods.CurrPrice) ,0) End From Inv_StorageGoods Inner Join Inv_ShopStorage On Inv_StorageGoods.Storage = Inv_ShopStorage.Storage Where Inv_ShopStorage.Shop = @ShopSysID And Inv_ShopStorage.RowStatus = 20 And Inv_StorageGoods.Goods = SL_Goods.SysID And Inv_StorageGoods.RowStatus = 20)) As StoragePrice
From SL_Goods
Inner Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID
Inner Join GL_Unit On SL_Goods.GoodsUnit = GL_Unit.SysID
Left Join GL_PricePlan On SL_Goods.LeasePricePlan = GL_PricePlan.SysID
Where SL_Goods.RowStatus = 20 And SL_Goods.IsActive = 'Y'
  And ((@GetType = 10 And SL_Goods.CanStore = 'Y') Or (@GetType = 20 And SL_Goods.CanSell = 'Y') Or (@GetType = 30 And SL_Goods.CanLease = 'Y'))
  And (@IsAllGoods = 'Y' Or Exists (Select 1 From SL_ShopGoods Where SL_ShopGoods.Shop = @ShopSysID And SL_ShopGoods.RowStatus = 20
      And ((SL_ShopGoods.ScopeType = 30 And SL_ShopGoods.ScopeValue = SL_Goods.SysID) Or (SL_ShopGoods.ScopeType = 20 And SL_ShopGoods.ScopeValue = SL_Goods.GoodsType))))
Order By SL_GoodsType.ShowIndex ,SL_Goods.ShowIndex;
