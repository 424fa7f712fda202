CREATE PROCEDURE up_HTMngCheckOprtFun
    @OprtSysID uniqueidentifier,
    @FunNo nvarchar(50)
AS
-- 1 when the operator may use function @FunNo, else 0 (DALMngOprt.CheckOprtFun grants access only on 1). As in
-- PelraRiaData.CheckOprtFun: a super operator (or one with a super role) may use every function registered in
-- Nav_Fun, any other operator the functions a role of theirs holds (Mng_RoleFun).
Select Case When (Exists (Select 1 From Mng_Oprt Where Mng_Oprt.SysID = @OprtSysID And Mng_Oprt.RowStatus = 20 And Mng_Oprt.IsSuper = 'Y')
                  Or Exists (Select 1 From Mng_RoleOprt ,Mng_Role Where Mng_RoleOprt.Role = Mng_Role.SysID And Mng_RoleOprt.Oprt = @OprtSysID And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20 And Mng_Role.IsSuper = 'Y'))
                 And Exists (Select 1 From Nav_Fun Where Nav_Fun.FunNo = @FunNo And Nav_Fun.RowStatus = 20)
            Then 1
            When Exists (Select 1 From Nav_Fun ,Mng_RoleFun ,Mng_RoleOprt ,Mng_Role
                         Where Nav_Fun.FunNo = @FunNo And Mng_RoleFun.Fun = Nav_Fun.SysID And Mng_RoleOprt.Role = Mng_RoleFun.Role
                           And Mng_Role.SysID = Mng_RoleFun.Role And Mng_RoleOprt.Oprt = @OprtSysID And Nav_Fun.RowStatus = 20
                           And Mng_RoleFun.RowStatus = 20 And Mng_RoleOprt.RowStatus = 20 And Mng_Role.RowStatus = 20)
            Then 1 Else 0 End As Result;
