/*
 * Holds the integer ids that tag messenger messages. Window-related ids run from 0 to 15, data ids
 * from 500 to 502, and the busy-state id is 1000. Every value shown is distinct. A new id should
 * stay unique and sit within its group's range, and the gaps between groups leave room for that.
 */
namespace MIROVIA.BackWorker
{
    public class MessengerToken
    {
        #region Window相关消息

        public const int BackWorker_Exception = 0;
        public const int BackWorker_Loading = 1;

        public const int BackWorker_SelectedRoleChanged = 2;
        public const int BackWorker_SelectedSchoolChanged = 3;
        public const int BackWorker_SelectedRoleSkill = 4;

        public const int BackWorker_SelectedRootRole = 5;
        public const int BackWorker_ReviveSelectedRole = 6;

        public const int BackWorker_ReviveAllRole = 7;

        public const int BackWorker_AddSchoolUnit = 8;

        public const int BackWorker_SelectedSchoolUnit = 9;

        public const int BackWorker_SelectedBakChanged = 10;
        public const int BackWorker_LoadingBak = 11;

        public const int BackWorker_ReBak = 12;
        public const int BackWorker_ClearBak = 13;
        public const int BackWorker_AllArtistrySkill = 14;
        public const int BackWorker_ChangedPoint = 15;

        #endregion

        #region Data相关消息

        /// <summary>
        /// These ids start at 500, so data messages never share a number with the window ids below
        /// 16.
        /// </summary>
        public const int BackWorker_SaveRole = 500;
        public const int BackWorker_SaveSchool = 501;
        public const int BackWorker_SaveRoleLog = 502;

        #endregion

        /// <summary>
        /// This id stands apart at 1000, outside both regions.
        /// </summary>
        public const int BackWorker_BusyStateChanged = 1000;
    }
}
