CREATE PROCEDURE up_HTTRTrainFee
    @StartDay datetime,
    @EndDay datetime,
    @TrainerType nvarchar(50) = '%',
    @Trainer nvarchar(50) = '%',
    @Course nvarchar(50) = '%'
AS
-- Trainer fees for HTFrmTRTrainerFee, from @StartDay to the end of @EndDay, @TrainerType, @Trainer and @Course
-- are "like" patterns the caller wraps in %. Two result sets, keyed by the trainer (SysID):
-- 1. per trainer and course with a fee set in TR_TrainerFee: TotalMoney is the takings of the classes attended
--    (TR_TrainReg.CashMoney) for a fee by proportion (IsFee = Y), else the number attended (RegNum),
--    FeeMoney = TotalMoney * FeeValue.
-- 2. per trainer, the money paid in and out to the trainer (TR_TrainerInOut.InOutValue) as InOutMoney.
Select HR_Emp.SysID As SysID ,HR_Emp.EmpName As EmpName ,TR_Course.CourseName As CourseName
 ,IsNull((Select Sum(Case When TR_TrainerFee.IsFee = 'Y' Then IsNull(TR_TrainReg.CashMoney ,0) Else IsNull(TR_TrainReg.RegNum ,0) End)
     From TR_TrainReg Where TR_TrainReg.Trainer = TR_TrainerFee.Trainer And TR_TrainReg.Course = TR_TrainerFee.Course And TR_TrainReg.RowStatus = 20
       And TR_TrainReg.RegTime >= @StartDay And TR_TrainReg.RegTime < DateAdd(day ,1 ,Convert(date ,@EndDay))) ,0) As TotalMoney
 ,IsNull(TR_TrainerFee.FeeValue ,0) As FeeValue
 ,IsNull((Select Sum(Case When TR_TrainerFee.IsFee = 'Y' Then IsNull(TR_TrainReg.CashMoney ,0) Else IsNull(TR_TrainReg.RegNum ,0) End)
     From TR_TrainReg Where TR_TrainReg.Trainer = TR_TrainerFee.Trainer And TR_TrainReg.Course = TR_TrainerFee.Course And TR_TrainReg.RowStatus = 20
       And TR_TrainReg.RegTime >= @StartDay And TR_TrainReg.RegTime < DateAdd(day ,1 ,Convert(date ,@EndDay))) ,0) * IsNull(TR_TrainerFee.FeeValue ,0) As FeeMoney
From TR_TrainerFee
Inner Join HR_Emp On TR_TrainerFee.Trainer = HR_Emp.SysID
Inner Join TR_Course On TR_TrainerFee.Course = TR_Course.SysID
Left Join HR_EmpType On HR_Emp.EmpType = HR_EmpType.SysID
Where TR_TrainerFee.RowStatus = 20
  And IsNull(HR_EmpType.EmpTypeName ,'') Like @TrainerType And (HR_Emp.EmpName Like @Trainer Or HR_Emp.EmpNo Like @Trainer)
  And TR_Course.CourseName Like @Course
Order By HR_Emp.EmpName ,TR_Course.CourseName;
Select TR_TrainerInOut.Trainer As SysID ,Sum(IsNull(TR_TrainerInOut.InOutValue ,0)) As InOutMoney
From TR_TrainerInOut
Where TR_TrainerInOut.RowStatus = 20
  And TR_TrainerInOut.InOutTime >= @StartDay And TR_TrainerInOut.InOutTime < DateAdd(day ,1 ,Convert(date ,@EndDay))
Group By TR_TrainerInOut.Trainer;
