/*
 * Holds one unit of the save data: the JToken it came from, the plain values and Data choices an
 * editor shows, and twelve relation lists. Only the constructor taking a token sets JToken, and
 * the prop and skill view models do nothing for a role whose JToken is null. Under every
 * constructor the relation lists and the Data lists start null. ClearRelation gives the relation
 * lists new empty collections, and Clear empties the Data lists in place before calling it. IsDie,
 * Post, Field1 to Field9 and the relation lists assign through Set; every other property is a
 * plain auto-property that never calls Set.
 */
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;

namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// A unit of the save data (allUnit): its JToken, the values the editor shows and edits, and
    /// its relation lists.
    /// </summary>
    public class Role : BaseData
    {
        /// <summary>
        /// Backing fields for the properties whose setters go through Set; no other property of the
        /// class has a backing field.
        /// </summary>
        private bool _IsDie;
        private Data _Post;
        /// <summary>
        /// Twelve relation lists, one per property in the 关系 region. All are null until
        /// ClearRelation or a setter assigns them, so adding to one straight after construction
        /// would throw.
        /// </summary>
        private ObservableCollection<Relation> _Parent, _Children, _ChildrenPrivate, _Brother, _ParentBack,
            _ChildrenBack, _BrotherBack, _Married, _Lover, _Master, _Student, _Relation;
        private Data _Field1, _Field2, _Field3, _Field4, _Field5, _Field6, _Field7, _Field8, _Field9;

        /// <summary>
        /// The save-data node of this unit. The prop and skill view models pass it to their helpers
        /// and read props and skills back from it after each edit, so those edits go through the
        /// token and not through the properties below.
        /// </summary>
        public JToken JToken { get; set; }

        #region 基础信息
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool IsPlayer { get; set; }
        /// <summary>
        /// Every role that is not the player's is an NPC.
        /// </summary>
        public bool IsNpc { get { return !IsPlayer; } }
        public bool IsTalent { get; set; }
        /// <summary>
        /// Assigned through Set, unlike the plain auto-properties around it such as IsTalent and
        /// Grade.
        /// </summary>
        public bool IsDie { get { return _IsDie; } set { Set(ref _IsDie, value); } }
        /// <summary>
        /// SkillViewModel.PushSkill needs this set, since it builds the pushed grade from Grade.ID
        /// and Grade.Name.
        /// </summary>
        public Data Grade { get; set; }
        public School School { get; set; }
        public Data Post { get { return _Post; } set { Set(ref _Post, value); } }
        #endregion

        #region 属性
        public int Age { get; set; }
        public int AgeMax { get; set; }
        public int Mood { get; set; }
        public int MoodMax { get; set; }
        public int Health { get; set; }
        public int HealthMax { get; set; }
        public int Energy { get; set; }
        public int EnergyMax { get; set; }
        public int HP { get; set; }
        public int HPMax { get; set; }
        public int MP { get; set; }
        public int MPMax { get; set; }
        public int SP { get; set; }
        public int SPMax { get; set; }
        public int DP { get; set; }
        public int DPMax { get; set; }
        public int Luck { get; set; }
        public int Talent { get; set; }
        public int Beauty { get; set; }
        public int Reputation { get; set; }
        public int Attack { get; set; }
        public int Defense { get; set; }
        public int FootSpeed { get; set; }
        public int PyhcicalFree { get; set; }
        public int MagicFree { get; set; }
        public int Crit { get; set; }
        public int Guard { get; set; }
        public int MoveSpeed { get; set; }
        public int CritValue { get; set; }
        public int GuardValue { get; set; }
        public int AbilityPoint { get; set; }
        public int BasBlade { get; set; }
        public int BasSpear { get; set; }
        public int BasSword { get; set; }
        public int BasFist { get; set; }
        public int BasPalm { get; set; }
        public int BasFinger { get; set; }
        public int BasFire { get; set; }
        public int BasWind { get; set; }
        public int BasThunder { get; set; }
        public int BasEarth { get; set; }
        public int BasWood { get; set; }
        public int BasFroze { get; set; }
        public int RefineElixir { get; set; }
        public int RefineWeapon { get; set; }
        public int Geomancy { get; set; }
        public int Symbol { get; set; }
        public int Herbal { get; set; }
        public int Mine { get; set; }
        public int StandUP { get; set; }
        public int StandDown { get; set; }
        public int Money { get; set; }
        /// <summary>
        /// A double, like Relation.Intim, while the other values in this region are int or Data.
        /// </summary>
        public double IntimToPlayer { get; set; }
        public int ResurgeCount { get; set; }
        public int PlayerView { get; set; }
        public Data PropertySex { get; set; }
        public int PointX { get; set; }
        public int PointY { get; set; }
        #endregion

        #region 基本属性, 外貌及性格, 境界及功法
        public Data TaoistSeedLevel { get; set; }
        public Data TaoistSeed { get; set; }
        public Data Elder { get; set; }
        public Data SkillGroup { get; set; }
        public Data Appellation { get; set; }
        public Data InTrait { get; set; }
        public Data OutTrait1 { get; set; }
        public Data OutTrait2 { get; set; }
        public Data Hobby1 { get; set; }
        public Data Hobby2 { get; set; }
        public Data Hobby3 { get; set; }
        /// <summary>
        /// No constructor creates these four lists or Dress; Clear reaches them through ?., so a
        /// role whose lists were never filled can still be cleared.
        /// </summary>
        public ObservableCollection<Data> BornLuckList { get; set; }
        public ObservableCollection<Data> FateList { get; set; }
        public ObservableCollection<Data> TaoistHeartList { get; set; }
        public ObservableCollection<Data> AppellationList { get; set; }
        #endregion

        #region 外貌
        /// <summary>
        /// 性别 of the look (q.e.q and q.w.q).
        /// </summary>
        public Data Sex { get; set; }
        /// <summary>
        /// 外貌: one item per look part, UUID the part's path, Name the part, ID its value.
        /// </summary>
        public ObservableCollection<Data> Dress { get; set; }
        #endregion

        #region 子生字段
        /// <summary>
        /// Field1 to Field9 each assign through Set, as IsDie and Post do.
        /// </summary>
        public Data Field1 { get { return _Field1; } set { Set(ref _Field1, value); } }
        public Data Field2 { get { return _Field2; } set { Set(ref _Field2, value); } }
        public Data Field3 { get { return _Field3; } set { Set(ref _Field3, value); } }
        public Data Field4 { get { return _Field4; } set { Set(ref _Field4, value); } }
        public Data Field5 { get { return _Field5; } set { Set(ref _Field5, value); } }
        public Data Field6 { get { return _Field6; } set { Set(ref _Field6, value); } }
        public Data Field7 { get { return _Field7; } set { Set(ref _Field7, value); } }
        public Data Field8 { get { return _Field8; } set { Set(ref _Field8, value); } }
        public Data Field9 { get { return _Field9; } set { Set(ref _Field9, value); } }
        #endregion

        #region 关系
        public ObservableCollection<Relation> Parent { get { return _Parent; } set { Set(ref _Parent, value); } }
        public ObservableCollection<Relation> Children { get { return _Children; } set { Set(ref _Children, value); } }
        public ObservableCollection<Relation> ChildrenPrivate { get { return _ChildrenPrivate; } set { Set(ref _ChildrenPrivate, value); } }
        public ObservableCollection<Relation> Brother { get { return _Brother; } set { Set(ref _Brother, value); } }
        public ObservableCollection<Relation> ParentBack { get { return _ParentBack; } set { Set(ref _ParentBack, value); } }
        public ObservableCollection<Relation> ChildrenBack { get { return _ChildrenBack; } set { Set(ref _ChildrenBack, value); } }
        public ObservableCollection<Relation> BrotherBack { get { return _BrotherBack; } set { Set(ref _BrotherBack, value); } }
        public ObservableCollection<Relation> Married { get { return _Married; } set { Set(ref _Married, value); } }
        public ObservableCollection<Relation> Lover { get { return _Lover; } set { Set(ref _Lover, value); } }
        public ObservableCollection<Relation> Master { get { return _Master; } set { Set(ref _Master, value); } }
        public ObservableCollection<Relation> Student { get { return _Student; } set { Set(ref _Student, value); } }
        /// <summary>
        /// Shares its name with its element type. In type positions such as
        /// ObservableCollection&lt;Relation&gt;, C# looks the name up among types only, so the
        /// property does not hide the Relation class.
        /// </summary>
        public ObservableCollection<Relation> Relation { get { return _Relation; } set { Set(ref _Relation, value); } }
        #endregion

        /// <summary>
        /// Leaves every reference property null, JToken and all lists included.
        /// </summary>
        public Role()
        {
        }

        /// <summary>
        /// Sets no JToken, so PropViewModel and SkillViewModel do nothing for a role built this
        /// way.
        /// </summary>
        public Role(string uuid, string name, Data grade, School school)
        {
            UUID = uuid;
            Name = name;
            Grade = grade;
            School = school;
        }

        /// <summary>
        /// The only constructor that sets JToken; Grade and School stay null.
        /// </summary>
        public Role(string uuid, string name, JToken token)
        {
            UUID = uuid;
            Name = name;
            JToken = token;
        }

        /// <summary>
        /// Sets every relation list to a new empty list, so lists that are appended to (Married)
        /// start empty.
        /// </summary>
        public void ClearRelation()
        {
            // Each assignment goes through the property and so through Set. The old collections
            // are replaced, not emptied, so any holder of a previous list keeps it with its items.
            Parent = new ObservableCollection<Relation>();
            Children = new ObservableCollection<Relation>();
            ChildrenPrivate = new ObservableCollection<Relation>();
            Brother = new ObservableCollection<Relation>();
            ParentBack = new ObservableCollection<Relation>();
            ChildrenBack = new ObservableCollection<Relation>();
            BrotherBack = new ObservableCollection<Relation>();
            Married = new ObservableCollection<Relation>();
            Lover = new ObservableCollection<Relation>();
            Master = new ObservableCollection<Relation>();
            Student = new ObservableCollection<Relation>();
            Relation = new ObservableCollection<Relation>();
        }

        /// <summary>
        /// Empties the lists the role holds; the role's save data (JToken) is left as it is.
        /// </summary>
        public void Clear()
        {
            // These five collections are emptied in place, so any other holder of the same
            // collection sees it empty too, while ClearRelation below swaps in new relation lists
            // instead.
            BornLuckList?.Clear();
            FateList?.Clear();
            TaoistHeartList?.Clear();
            AppellationList?.Clear();
            Dress?.Clear();
            ClearRelation();
        }
    }
}
