namespace MIROVIA.BackWorker
{
    /// <summary>
    /// Messenger tokens of the sect page, under the names it uses; each is the MessengerToken
    /// value of the same message.
    /// </summary>
    public static class CommandType
    {
        public const int Loading = MessengerToken.BackWorker_Loading;
        public const int ChangeSchoolSelection = MessengerToken.BackWorker_SelectedSchoolChanged;
        public const int JumpToRole = MessengerToken.BackWorker_SelectedRootRole;
        public const int AddSchoolUnit = MessengerToken.BackWorker_AddSchoolUnit;
        public const int EditSchoolProperty = MessengerToken.BackWorker_SaveSchool;
        public const int AddMartialOrDie = MessengerToken.BackWorker_SaveRole;
        public const int RefreshMartial = MessengerToken.BackWorker_SaveRole;
    }
}
