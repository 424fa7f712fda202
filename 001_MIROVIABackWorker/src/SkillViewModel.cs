namespace MIROVIA.BackWorker
{
    /// <summary>
    /// 技能: the view model the skill window binds to.
    /// </summary>
    public class SkillViewModel : ViewModel
    {
        protected override void Clear()
        {
        }

        protected override void InitCommand()
        {
        }

        protected override void RegMessenger()
        {
        }
    }
}
