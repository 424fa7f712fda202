namespace MIROVIA.BackWorker.Common
{
    /// <summary>
    /// Messenger tokens of the relation page, cast to int when sent; each equals the
    /// MessengerToken value of the same message.
    /// </summary>
    public enum Token
    {
        Loading = MessengerToken.BackWorker_Loading,
        SelectedItem = MessengerToken.BackWorker_SelectedRoleChanged,
        RelationIsRoot = MessengerToken.BackWorker_SelectedRootRole,
        UpdateDataGridInfo = MessengerToken.BackWorker_SaveRole
    }
}
