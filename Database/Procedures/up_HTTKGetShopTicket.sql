CREATE PROCEDURE up_HTTKGetShopTicket
    @ShopSysID uniqueidentifier
AS
-- "All tickets" (HTFrmTKShopTicket: class ShopTicket, item the shop's id, key AllTicket) is on unless stored as 'N';
-- then every active ticket is the shop's.
Declare @IsAllTicket char(1);
Set @IsAllTicket = 'Y';
If Exists (Select 1 From Mng_Param Where ParamClass = N'ShopTicket' And ParamItem = Convert(nvarchar(50) ,@ShopSysID) And ParamKey = N'AllTicket'
    And RowStatus = 20 And ParamValue = 'N')
    Set @IsAllTicket = 'N';
-- Two result sets for DALTKShopTicket.GetShopTicket: ticket types, then active tickets that shop @ShopSysID
-- sells (TK_ShopTicket: ScopeType 20 = a ticket type, 30 = one ticket).
Select TK_TicketType.SysID ,TK_TicketType.RowStatus ,TK_TicketType.RowUDTime ,TK_TicketType.TicketTypeName ,TK_TicketType.Venue
 ,TK_TicketType.Project ,TK_TicketType.Part ,TK_TicketType.ShowIndex ,TK_TicketType.CreateBy ,TK_TicketType.CreateDay
 ,TK_TicketType.ModifyBy ,TK_TicketType.ModifyDay ,TK_TicketType.Remark ,Spt_VenueType.VenueTypeName ,Spt_Venue.VenueType ,Spt_Venue.VenueName
From TK_TicketType
Left Join Spt_Venue On TK_TicketType.Venue = Spt_Venue.SysID
Left Join Spt_VenueType On Spt_Venue.VenueType = Spt_VenueType.SysID
Where TK_TicketType.RowStatus = 20
  And Exists (Select 1 From TK_Ticket Where TK_Ticket.TicketType = TK_TicketType.SysID And TK_Ticket.RowStatus = 20
      And (@IsAllTicket = 'Y' Or Exists (Select 1 From TK_ShopTicket Where TK_ShopTicket.Shop = @ShopSysID And TK_ShopTicket.RowStatus = 20
      And ((TK_ShopTicket.ScopeType = 30 And TK_ShopTicket.ScopeValue = TK_Ticket.SysID) Or (TK_ShopTicket.ScopeType = 20 And TK_ShopTicket.ScopeValue = TK_Ticket.TicketType)))))
Order By TK_TicketType.ShowIndex;
Select TK_Ticket.* ,TK_TicketType.TicketTypeName As TicketTypeName ,GL_PricePlan.PricePlanName As PricePlanName
From TK_Ticket
Inner Join TK_TicketType On TK_Ticket.TicketType = TK_TicketType.SysID
Left Join GL_PricePlan On TK_Ticket.PricePlan = GL_PricePlan.SysID
Where TK_Ticket.RowStatus = 20
  And (@IsAllTicket = 'Y' Or Exists (Select 1 From TK_ShopTicket Where TK_ShopTicket.Shop = @ShopSysID And TK_ShopTicket.RowStatus = 20
      And ((TK_ShopTicket.ScopeType = 30 And TK_ShopTicket.ScopeValue = TK_Ticket.SysID) Or (TK_ShopTicket.ScopeType = 20 And TK_ShopTicket.ScopeValue = TK_Ticket.TicketType))))
Order By TK_TicketType.ShowIndex ,TK_Ticket.ShowIndex;
