CREATE PROCEDURE up_HTNavGetLocalNavigate
    @Navigate uniqueidentifier,
    @Oprt uniqueidentifier,
    @RegType int = 0
AS
-- Six result sets, in the order DALNavNavigate.InitLocalNavigateCache reads them: pages, page-modules,
-- modules, module-windows, windows, functions of the navigation @Navigate that operator @Oprt may open.
-- A window is open to a super operator (or one with a super role) and to an operator whose role holds one
-- of its functions, @RegType 10/20/31/32 keeps only windows enabled for that edition (VerNNActive).

Select Nav_Page.SysID ,Nav_Page.RowStatus ,Nav_Page.RowUDTime ,Nav_Page.PageName ,Nav_Page.IsActive ,Nav_Page.ButtonWidth ,Nav_Page.ButtonHeight
 ,Nav_Page.ShowIndex ,Nav_Page.CreateBy ,Nav_Page.CreateDay ,Nav_Page.ModifyBy ,Nav_Page.ModifyDay ,Nav_Page.Remark
From Nav_Page
Where Nav_Page.RowStatus = 20 And Nav_Page.IsActive = 'Y'
  And Exists (Select 1 From Nav_NavigatePage As NP Where NP.Page = Nav_Page.SysID And NP.Navigate = @Navigate And NP.RowStatus = 20)
  And Exists (Select 1 From Nav_PageMoudle As PM ,Nav_Moudle As M Where PM.Page = Nav_Page.SysID And PM.Moudle = M.SysID And PM.RowStatus = 20
      And M.RowStatus = 20 And M.IsActive = 'Y'
  And Exists (Select 1 From Nav_MoudleWin As MW ,Nav_Win As W Where MW.Moudle = M.SysID And MW.Win = W.SysID And MW.RowStatus = 20
      And W.RowStatus = 20 And W.IsActive = 'Y'
      And (@RegType Not In (10 ,20 ,31 ,32) Or (@RegType = 10 And W.Ver10Active = 'Y') Or (@RegType = 20 And W.Ver20Active = 'Y')
           Or (@RegType = 31 And W.Ver31Active = 'Y') Or (@RegType = 32 And W.Ver32Active = 'Y'))
      And (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @Oprt And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
           Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @Oprt And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y')
           Or Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt Where Nav_Fun.Win = W.SysID And Mng_RoleFun.Fun = Nav_Fun.SysID
                      And Mng_RoleOprt.Role = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @Oprt
                      And Nav_Fun.RowStatus = 20 And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20))))
Order By Nav_Page.ShowIndex;
Select Nav_PageMoudle.SysID ,Nav_PageMoudle.RowStatus ,Nav_PageMoudle.RowUDTime ,Nav_PageMoudle.Page ,Nav_PageMoudle.Moudle ,Nav_PageMoudle.RowIndex
 ,Nav_PageMoudle.ShowIndex ,Nav_PageMoudle.CreateBy ,Nav_PageMoudle.CreateDay ,Nav_PageMoudle.ModifyBy ,Nav_PageMoudle.ModifyDay ,Nav_PageMoudle.Remark
 ,Nav_Page.PageName ,Nav_Moudle.MoudleName
From Nav_PageMoudle ,Nav_Page ,Nav_Moudle
Where Nav_PageMoudle.Page = Nav_Page.SysID And Nav_PageMoudle.Moudle = Nav_Moudle.SysID And Nav_PageMoudle.RowStatus = 20
  And Nav_Page.RowStatus = 20 And Nav_Page.IsActive = 'Y'
  And Exists (Select 1 From Nav_NavigatePage As NP Where NP.Page = Nav_Page.SysID And NP.Navigate = @Navigate And NP.RowStatus = 20)
  And Exists (Select 1 From Nav_PageMoudle As PM ,Nav_Moudle As M Where PM.Page = Nav_Page.SysID And PM.Moudle = M.SysID And PM.RowStatus = 20
      And M.RowStatus = 20 And M.IsActive = 'Y'
  And Exists (Select 1 From Nav_MoudleWin As MW ,Nav_Win As W Where MW.Moudle = M.SysID And MW.Win = W.SysID And MW.RowStatus = 20
      And W.RowStatus = 20 And W.IsActive = 'Y'
      And (@RegType Not In (10 ,20 ,31 ,32) Or (@RegType = 10 And W.Ver10Active = 'Y') Or (@RegType = 20 And W.Ver20Active = 'Y')
           Or (@RegType = 31 And W.Ver31Active = 'Y') Or (@RegType = 32 And W.Ver32Active = 'Y'))
      And (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @Oprt And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
           Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @Oprt And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y')
           Or Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt Where Nav_Fun.Win = W.SysID And Mng_RoleFun.Fun = Nav_Fun.SysID
                      And Mng_RoleOprt.Role = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @Oprt
                      And Nav_Fun.RowStatus = 20 And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20))))
  And Nav_Moudle.RowStatus = 20 And Nav_Moudle.IsActive = 'Y'
  And Exists (Select 1 From Nav_MoudleWin As MW ,Nav_Win As W Where MW.Moudle = Nav_Moudle.SysID And MW.Win = W.SysID And MW.RowStatus = 20
      And W.RowStatus = 20 And W.IsActive = 'Y'
      And (@RegType Not In (10 ,20 ,31 ,32) Or (@RegType = 10 And W.Ver10Active = 'Y') Or (@RegType = 20 And W.Ver20Active = 'Y')
           Or (@RegType = 31 And W.Ver31Active = 'Y') Or (@RegType = 32 And W.Ver32Active = 'Y'))
      And (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @Oprt And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
           Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @Oprt And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y')
           Or Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt Where Nav_Fun.Win = W.SysID And Mng_RoleFun.Fun = Nav_Fun.SysID
                      And Mng_RoleOprt.Role = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @Oprt
                      And Nav_Fun.RowStatus = 20 And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20)))
Order By Nav_Page.ShowIndex ,Nav_PageMoudle.RowIndex ,Nav_PageMoudle.ShowIndex;
Select Nav_Moudle.SysID ,Nav_Moudle.RowStatus ,Nav_Moudle.RowUDTime ,Nav_Moudle.MoudleName ,Nav_Moudle.IsActive ,Nav_Moudle.ShowIndex
 ,Nav_Moudle.CreateBy ,Nav_Moudle.CreateDay ,Nav_Moudle.ModifyBy ,Nav_Moudle.ModifyDay ,Nav_Moudle.Remark
From Nav_Moudle
Where Nav_Moudle.RowStatus = 20 And Nav_Moudle.IsActive = 'Y'
  And Exists (Select 1 From Nav_MoudleWin As MW ,Nav_Win As W Where MW.Moudle = Nav_Moudle.SysID And MW.Win = W.SysID And MW.RowStatus = 20
      And W.RowStatus = 20 And W.IsActive = 'Y'
      And (@RegType Not In (10 ,20 ,31 ,32) Or (@RegType = 10 And W.Ver10Active = 'Y') Or (@RegType = 20 And W.Ver20Active = 'Y')
           Or (@RegType = 31 And W.Ver31Active = 'Y') Or (@RegType = 32 And W.Ver32Active = 'Y'))
      And (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @Oprt And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
           Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @Oprt And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y')
           Or Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt Where Nav_Fun.Win = W.SysID And Mng_RoleFun.Fun = Nav_Fun.SysID
                      And Mng_RoleOprt.Role = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @Oprt
                      And Nav_Fun.RowStatus = 20 And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20)))
Order By Nav_Moudle.ShowIndex;
Select Nav_MoudleWin.SysID ,Nav_MoudleWin.RowStatus ,Nav_MoudleWin.RowUDTime ,Nav_MoudleWin.Moudle ,Nav_MoudleWin.Win ,Nav_MoudleWin.IsDefault
 ,Nav_MoudleWin.ShowIndex ,Nav_MoudleWin.CreateBy ,Nav_MoudleWin.CreateDay ,Nav_MoudleWin.ModifyBy ,Nav_MoudleWin.ModifyDay ,Nav_MoudleWin.Remark
 ,Nav_Moudle.MoudleName ,Nav_Win.WinNo ,Nav_Win.WinName
From Nav_MoudleWin ,Nav_Moudle ,Nav_Win
Where Nav_MoudleWin.Moudle = Nav_Moudle.SysID And Nav_MoudleWin.Win = Nav_Win.SysID And Nav_MoudleWin.RowStatus = 20
  And Nav_Moudle.RowStatus = 20 And Nav_Moudle.IsActive = 'Y'
  And Nav_Win.RowStatus = 20 And Nav_Win.IsActive = 'Y'
      And (@RegType Not In (10 ,20 ,31 ,32) Or (@RegType = 10 And Nav_Win.Ver10Active = 'Y') Or (@RegType = 20 And Nav_Win.Ver20Active = 'Y')
           Or (@RegType = 31 And Nav_Win.Ver31Active = 'Y') Or (@RegType = 32 And Nav_Win.Ver32Active = 'Y'))
      And (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @Oprt And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
           Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @Oprt And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y')
           Or Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt Where Nav_Fun.Win = Nav_Win.SysID And Mng_RoleFun.Fun = Nav_Fun.SysID
                      And Mng_RoleOprt.Role = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @Oprt
                      And Nav_Fun.RowStatus = 20 And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20))
Order By Nav_Moudle.ShowIndex ,Nav_MoudleWin.ShowIndex;
Select Nav_Win.SysID ,Nav_Win.RowStatus ,Nav_Win.RowUDTime ,Nav_Win.WinNo ,Nav_Win.WinName ,Nav_Win.IsActive
 ,Nav_Win.Ver10Active ,Nav_Win.Ver20Active ,Nav_Win.Ver31Active ,Nav_Win.Ver32Active ,Nav_Win.WinDLL ,Nav_Win.WinClass ,Nav_Win.WinParam
 ,Nav_Win.ShowIndex ,Nav_Win.CreateBy ,Nav_Win.CreateDay ,Nav_Win.ModifyBy ,Nav_Win.ModifyDay ,Nav_Win.Remark
From Nav_Win
Where Nav_Win.RowStatus = 20 And Nav_Win.IsActive = 'Y'
      And (@RegType Not In (10 ,20 ,31 ,32) Or (@RegType = 10 And Nav_Win.Ver10Active = 'Y') Or (@RegType = 20 And Nav_Win.Ver20Active = 'Y')
           Or (@RegType = 31 And Nav_Win.Ver31Active = 'Y') Or (@RegType = 32 And Nav_Win.Ver32Active = 'Y'))
      And (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @Oprt And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
           Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @Oprt And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y')
           Or Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt Where Nav_Fun.Win = Nav_Win.SysID And Mng_RoleFun.Fun = Nav_Fun.SysID
                      And Mng_RoleOprt.Role = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @Oprt
                      And Nav_Fun.RowStatus = 20 And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20))
Order By Nav_Win.ShowIndex;
Select Nav_Fun.SysID ,Nav_Fun.RowStatus ,Nav_Fun.RowUDTime ,Nav_Fun.Win ,Nav_Fun.FunNo ,Nav_Fun.FunName ,Nav_Fun.IsActive ,Nav_Fun.ShowIndex
 ,Nav_Fun.CreateBy ,Nav_Fun.CreateDay ,Nav_Fun.ModifyBy ,Nav_Fun.ModifyDay ,Nav_Fun.Remark ,Nav_Win.WinNo ,Nav_Win.WinName
From Nav_Fun ,Nav_Win
Where Nav_Fun.Win = Nav_Win.SysID And Nav_Fun.RowStatus = 20
  And Nav_Win.RowStatus = 20 And Nav_Win.IsActive = 'Y'
      And (@RegType Not In (10 ,20 ,31 ,32) Or (@RegType = 10 And Nav_Win.Ver10Active = 'Y') Or (@RegType = 20 And Nav_Win.Ver20Active = 'Y')
           Or (@RegType = 31 And Nav_Win.Ver31Active = 'Y') Or (@RegType = 32 And Nav_Win.Ver32Active = 'Y'))
      And (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @Oprt And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
           Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @Oprt And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y')
           Or Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt Where Nav_Fun.Win = Nav_Win.SysID And Mng_RoleFun.Fun = Nav_Fun.SysID
                      And Mng_RoleOprt.Role = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @Oprt
                      And Nav_Fun.RowStatus = 20 And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20))
Order By Nav_Win.ShowIndex ,Nav_Fun.ShowIndex;
