CREATE PROCEDURE up_HTSptGetShopVenue
    @ShopSysID uniqueidentifier
AS
-- "All venues" (HTFrmSptShopVenue: class SptShop, item the shop's id, key SptShopIsAllVenue) is on unless stored as 'N';
-- then every active venue is the shop's.
Declare @IsAllVenue char(1);
Set @IsAllVenue = 'Y';
If Exists (Select 1 From Mng_Param Where ParamClass = N'SptShop' And ParamItem = Convert(nvarchar(50) ,@ShopSysID) And ParamKey = N'SptShopIsAllVenue'
    And RowStatus = 20 And ParamValue = 'N')
    Set @IsAllVenue = 'N';
-- Two result sets for DALSptShopVenue.GetShopVenue: venue types, then active venues of shop @ShopSysID
-- (Spt_ShopVenue: ScopeType 20 = a venue type, 30 = one venue).
Select Spt_VenueType.SysID ,Spt_VenueType.RowStatus ,Spt_VenueType.RowUDTime ,Spt_VenueType.VenueTypeName ,Spt_VenueType.Project
 ,Spt_VenueType.Part ,Spt_VenueType.ShowIndex ,Spt_VenueType.CreateBy ,Spt_VenueType.CreateDay ,Spt_VenueType.ModifyBy ,Spt_VenueType.ModifyDay ,Spt_VenueType.Remark
From Spt_VenueType
Where Spt_VenueType.RowStatus = 20
  And Exists (Select 1 From Spt_Venue Where Spt_Venue.VenueType = Spt_VenueType.SysID And Spt_Venue.RowStatus = 20
      And (@IsAllVenue = 'Y' Or Exists (Select 1 From Spt_ShopVenue Where Spt_ShopVenue.Shop = @ShopSysID And Spt_ShopVenue.RowStatus = 20
      And ((Spt_ShopVenue.ScopeType = 30 And Spt_ShopVenue.ScopeValue = Spt_Venue.SysID) Or (Spt_ShopVenue.ScopeType = 20 And Spt_ShopVenue.ScopeValue = Spt_Venue.VenueType)))))
Order By Spt_VenueType.ShowIndex;
Select Spt_Venue.SysID ,Spt_Venue.RowStatus ,Spt_Venue.RowUDTime ,Spt_Venue.VenueType ,Spt_Venue.VenueName ,Spt_Venue.IsActive
 ,Spt_Venue.Project ,Spt_Venue.Part ,Spt_Venue.ShowIndex ,Spt_Venue.CreateBy ,Spt_Venue.CreateDay ,Spt_Venue.ModifyBy ,Spt_Venue.ModifyDay
 ,Spt_Venue.Remark ,Spt_VenueType.VenueTypeName
From Spt_Venue ,Spt_VenueType
Where Spt_Venue.VenueType = Spt_VenueType.SysID And Spt_Venue.RowStatus = 20
  And (@IsAllVenue = 'Y' Or Exists (Select 1 From Spt_ShopVenue Where Spt_ShopVenue.Shop = @ShopSysID And Spt_ShopVenue.RowStatus = 20
      And ((Spt_ShopVenue.ScopeType = 30 And Spt_ShopVenue.ScopeValue = Spt_Venue.SysID) Or (Spt_ShopVenue.ScopeType = 20 And Spt_ShopVenue.ScopeValue = Spt_Venue.VenueType))))
Order By Spt_VenueType.ShowIndex ,Spt_Venue.ShowIndex;
