using MIROVIA.BackWorker.Model;
using System.Collections.ObjectModel;

namespace MIROVIA.BackWorker.Args
{
    /// <summary>
    /// Carries the role and school lists together with an optional extra value. Argument stays null
    /// when the two-argument constructor is used.
    /// </summary>
    public class LoadingArgs
    {
        public ObservableCollection<Role> Roles { get; set; }
        public ObservableCollection<School> Schools { get; set; }
        public object Argument { get; set; }

        public LoadingArgs(ObservableCollection<Role> roles, ObservableCollection<School> schools)
        {
            Roles = roles;
            Schools = schools;
        }

        public LoadingArgs(ObservableCollection<Role> roles, ObservableCollection<School> schools, object argument)
        {
            Roles = roles;
            Schools = schools;
            Argument = argument;
        }
    }

    public class SchoolUnitArgs
    {
        public CommandParameter Parameter { get; set; }
        public Role Role { get; set; }

        /// <summary>
        /// 流派人员数据参数
        /// </summary>
        /// <param name="role">后台角色数据</param>
        /// <param name="parameter">命令参数</param>
        public SchoolUnitArgs(Role role, CommandParameter parameter)
        {
            Role = role;
            Parameter = parameter;
        }
    }

    /// <summary>
    /// Nomal = 0 is what an unset field of this type holds.
    /// </summary>
    public enum DepartmentType
    {
        Nomal = 0,
        Personnel = 1,
        Security = 2,
        Diplomacy = 3,
        Constructor = 4,
        Train = 5
    }

    /// <summary>
    /// Values are explicit, so members can be reordered without changing their numbers.
    /// </summary>
    public enum PostType
    {
        Nomal = 0,//普通
        npcSchoolMain = 1,//掌门
        npcBigElders = 2,//大长老
        npcElders = 3,//长老
        npcInherit = 4,//传人
        npcIn = 5,//内门
        npcOut = 6,//外门
    }

    /// <summary>
    /// Values are explicit, so each number stays fixed when members move.
    /// </summary>
    public enum PropType
    {
        Nomal = 0,
        丹药 = 1,
        其它 = 2,
        装备 = 3,
        材料 = 4,
        兴趣 = 5,
        法宝 = 6,
        器灵 = 7,
        功法 = 8,
        技艺书 = 9,
        丹方 = 10,
        MOD = 11
    }

    /// <summary>
    /// Nomal = 0 is the default for an unset ModType.
    /// </summary>
    public enum ModType
    {
        Nomal = 0,
        BornLuck = 1,
        Fate = 2,
        Trait = 3,
        Hobby = 4,
        Prop = 5
    }

    /// <summary>
    /// 按钮命令参数类
    /// </summary>
    public enum CommandParameter
    {
        /// <summary>
        /// Values are implicit, numbered from 0 in declaration order. Inserting or removing a
        /// member shifts the number of every later one.
        /// </summary>
        Nomal,
        AddBornLuck,
        ChangedBornLuck,
        DelBornLuck,
        AddFate,
        ChangedFate,
        DelFate,
        AddTaoistHeart,
        ChangedTaoistHeart,
        DelTaoistHeart,
        AddAppellation,
        ChangedAppellation,
        DelAppellation,
        ChangedParent,
        DelParent,
        ChangedMarried,
        DelMarried,
        AddChildren,
        DelChildren,
        AddChildrenPrivate,
        DelChildrenPrivate,
        AddBrother,
        DelBrother,
        AddParentBack,
        DelParentBack,
        AddChildrenBack,
        DelChildrenBack,
        AddBrotherBack,
        DelBrotherBack,
        AddLover,
        DelLover,
        AllLoverToBrother,
        AddMaster,
        DelMaster,
        AddStudent,
        DelStudent,
        AddRelation,
        DelRelation,
        SaveRelation,
        AddProp,
        AddZhuJiProp,
        AddJieJingProp,
        AddJinDanProp,
        AddJuLingProp,
        AddYuanYingProp,
        AddHuaShenProp,
        AddWuDaoProp,
        AddAllGradeProp,
        AddFaBao,
        AddDaoHun,
        AddHuaShenZhiQi,
        SaveSchoolProperty,
        ReviveSelectedRole,
        ReviveAllRole,
        AddSchoolMain,
        AddSchoolLeftBigElder,
        AddSchoolRightBigElder,
        AddSchoolPersonnelElder,
        AddSchoolSecurityElder,
        AddSchoolConstructorElder,
        AddSchoolTrainElder,
        AddSchoolDiplomacyElder,
        AddSchoolPersonnelInherit,
        AddSchoolSecurityInherit,
        AddSchoolConstructorInherit,
        AddSchoolTrainInherit,
        AddSchoolDiplomacyInherit,
        AddSchoolPersonnelIn,
        AddSchoolSecurityIn,
        AddSchoolConstructorIn,
        AddSchoolTrainIn,
        AddSchoolDiplomacyIn,
        AddSchoolPersonnelOut,
        AddSchoolSecurityOut,
        AddSchoolConstructorOut,
        AddSchoolTrainOut,
        AddSchoolDiplomacyOut,
        DelSchoolRole
    }
}
