CREATE PROCEDURE up_HTSLGetPartGoods
    @PartSysID uniqueidentifier
AS
-- Two result sets for DALSLPartGoods.GetPartGoods: goods types, then goods of the part @PartSysID.
-- SL_PartGoods rows narrow the the part range (ScopeType 20 = a goods type, 30 = one goods), a part with
-- no rows there keeps all active goods.
Select SL_GoodsType.* From SL_GoodsType
Where SL_GoodsType.RowStatus = 20
  And Exists (Select 1 From SL_Goods Where SL_Goods.GoodsType = SL_GoodsType.SysID And SL_Goods.RowStatus = 20
      And (Not Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20)
       Or Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20
      And ((SL_PartGoods.ScopeType = 30 And SL_PartGoods.ScopeValue = SL_Goods.SysID) Or (SL_PartGoods.ScopeType = 20 And SL_PartGoods.ScopeValue = SL_Goods.GoodsType)))))
Order By SL_GoodsType.ShowIndex;
Select SL_Goods.* ,SL_GoodsType.GoodsTypeName As GoodsTypeName ,GL_Unit.UnitName As UnitName ,GL_Unit.IsDecimal As UnitIsDecimal
 ,GL_Unit.DecimalNum As UnitDecimalNum ,GL_Unit.DefaultNum As UnitDefaultNum ,GL_Unit.MinNum As UnitMinNum
 ,GL_PricePlan.PricePlanName As LeasePricePlanName ,0.00 As StorageValue ,0.00 As StoragePrice
From SL_Goods
Inner Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID
Inner Join GL_Unit On SL_Goods.GoodsUnit = GL_Unit.SysID
Left Join GL_PricePlan On SL_Goods.LeasePricePlan = GL_PricePlan.SysID
Where SL_Goods.RowStatus = 20
  And (Not Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20)
       Or Exists (Select 1 From SL_PartGoods Where SL_PartGoods.Part = @PartSysID And SL_PartGoods.RowStatus = 20
      And ((SL_PartGoods.ScopeType = 30 And SL_PartGoods.ScopeValue = SL_Goods.SysID) Or (SL_PartGoods.ScopeType = 20 And SL_PartGoods.ScopeValue = SL_Goods.GoodsType))))
Order By SL_GoodsType.ShowIndex ,SL_Goods.ShowIndex;
