CREATE PROCEDURE up_HTSLGetPartGoods
    @PartSysID uniqueidentifier
AS
-- Two result sets for DALSLPartGoods.GetPartGoods: goods types, then goods of the part @PartSysID.
-- SL_PartGoods rows narrow the the part range (ScopeType 20 = a goods type, 30 = one goods), a part with
-- no rows there keeps all active goods. Stock is that of the part's storages (Inv_ShopStorage) in Inv_StorageGoods.
Select SL_GoodsType.* From SL_GoodsType
Where SL_GoodsType.RowStatus = 20
  And Exists (Select 1 From SL_Goods Where SL_Goods.GoodsType = SL_GoodsType.SysID And SL_Goods.RowStatus = 20
      And (Not Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20)
       Or Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20
      And ((SL_PartGoods.ScopeType = 30 And SL_PartGoods.ScopeValue = SL_Goods.SysID) Or (SL_PartGoods.ScopeType = 20 And SL_PartGoods.ScopeValue = SL_Goods.GoodsType)))))
Order By SL_GoodsType.ShowIndex;
Select SL_Goods.* ,SL_GoodsType.GoodsTypeName As GoodsTypeName ,GL_Unit.UnitName As UnitName ,GL_Unit.IsDecimal As UnitIsDecimal
 ,GL_Unit.DecimalNum As UnitDecimalNum ,GL_Unit.DefaultNum As UnitDefaultNum ,GL_Unit.MinNum As UnitMinNum
 ,GL_PricePlan.PricePlanName As LeasePricePlanName ,Convert(decimal(18,2) ,(Select IsNull(Sum(Inv_StorageGoods.CurrValue) ,0) From Inv_StorageGoods Inner Join Inv_ShopStorage On Inv_StorageGoods.Storage = Inv_ShopStorage.Storage Where Inv_ShopStorage.Part = @PartSysID And Inv_ShopStorage.RowStatus = 20 And Inv_StorageGoods.Goods = SL_Goods.SysID And Inv_StorageGoods.RowStatus = 20)) As StorageValue
 ,Convert(decimal(18,2) ,(Select Case When Sum(Inv_StorageGoods.CurrValue) > 0 Then Round(Sum(Inv_StorageGoods.CurrMoney) / Sum(Inv_StorageGoods.CurrValue) ,2) Else IsNull(Max(Inv_StorageGoods.CurrPrice) ,0) End From Inv_StorageGoods Inner Join Inv_ShopStorage On Inv_StorageGoods.Storage = Inv_ShopStorage.Storage Where Inv_ShopStorage.Part = @PartSysID And Inv_ShopStorage.RowStatus = 20 And Inv_StorageGoods.Goods = SL_Goods.SysID And Inv_StorageGoods.RowStatus = 20)) As StoragePrice
From SL_Goods
Inner Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID
Inner Join GL_Unit On SL_Goods.GoodsUnit = GL_Unit.SysID
Left Join GL_PricePlan On SL_Goods.LeasePricePlan = GL_PricePlan.SysID
Where SL_Goods.RowStatus = 20
  And (Not Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20)
       Or Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20
      And ((SL_PartGoods.ScopeType = 30 And SL_PartGoods.ScopeValue = SL_Goods.SysID) Or (SL_PartGoods.ScopeType = 20 And SL_PartGoods.ScopeValue = SL_Goods.GoodsType))))
Order By SL_GoodsType.ShowIndex ,SL_Goods.ShowIndex;
