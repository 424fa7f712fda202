namespace MIROVIA.Win
{
    /// <summary>
    /// TR_TrainerFee 的字段名（网格列名、查询和排序字段的键，同 TRTrainerFeeInfo 的属性名）
    /// </summary>
    public static class TRTrainerFeeField
    {
        public const string SysID = "SysID";
        public const string TrainerNo = "TrainerNo";
        public const string TrainerName = "TrainerName";
        public const string TrainerNoName = "TrainerNoName";
        public const string CourseName = "CourseName";
        public const string IsSign = "IsSign";
        public const string IsFee = "IsFee";
        public const string FeeValue = "FeeValue";
        public const string Computer = "Computer";
        public const string ComputerIP = "ComputerIP";
        public const string CreateBy = "CreateBy";
        public const string CreateDay = "CreateDay";
        public const string ModifyBy = "ModifyBy";
        public const string ModifyDay = "ModifyDay";
        public const string Remark = "Remark";
    }
}
