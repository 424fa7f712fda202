/*
 * Holds one sect building's save-data node with its name parts, map point, numeric values, Data
 * choices, twelve base-style flags, and its living and dead member lists. Only RoleList and
 * DieList raise change notifications, through ObservableObject.Set; every other property is a
 * plain auto property, so a bound view sees a new value only when it reads it again.
 */
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;

namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// A sect building of the save data (allBuild): its JToken, its name parts, its values and its
    /// member lists.
    /// </summary>
    public class School : BaseData
    {
        /// <summary>
        /// Starts null, so code that reads RoleList before it is assigned must allow for null, as
        /// Clear does.
        /// </summary>
        private ObservableCollection<Role> _RoleList;
        private ObservableCollection<Role> _DieList;

        /// <summary>
        /// Nothing in this class reads or writes this node; the values below are kept separately
        /// from it.
        /// </summary>
        public JToken JToken { get; set; }

        #region 名称
        public string FixName { get; set; }
        public string FixAreaName { get; set; }
        public int Name1ID { get; set; }
        public int Name2ID { get; set; }
        public int Name3ID { get; set; }
        public string CurHoldSchoolName { get; set; }
        /// <summary>
        /// The first map point of the building, as "x,y".
        /// </summary>
        public string Point { get; set; }
        public int Area { get; set; }
        public bool IsMain { get; set; }
        #endregion

        #region 属性
        public int Money { get; set; }
        public int Reputation { get; set; }
        public int Prosperous { get; set; }
        public int Loyal { get; set; }
        public int Stable { get; set; }
        public int TotalMember { get; set; }
        public int Medicina { get; set; }
        public int Mine { get; set; }
        public Data Stand { get; set; }
        public Data Fate { get; set; }
        public Data SloganItem1Type1 { get; set; }
        public Data SloganItem1Type2 { get; set; }
        public Data SloganItem2Type1 { get; set; }
        public Data SloganItem2Type2 { get; set; }
        /// <summary>
        /// Each flag starts false until it is set.
        /// </summary>
        public bool IsBasBlade { get; set; }
        public bool IsBasSpear { get; set; }
        public bool IsBasSword { get; set; }
        public bool IsBasFist { get; set; }
        public bool IsBasPalm { get; set; }
        public bool IsBasFinger { get; set; }
        public bool IsBasFire { get; set; }
        public bool IsBasWind { get; set; }
        public bool IsBasThunder { get; set; }
        public bool IsBasEarth { get; set; }
        public bool IsBasWood { get; set; }
        public bool IsBasFroze { get; set; }
        #endregion

        /// <summary>
        /// 门派成员
        /// </summary>
        public ObservableCollection<Role> RoleList { get { return _RoleList; } set { Set(ref _RoleList, value); } }

        /// <summary>
        /// 已故成员
        /// </summary>
        public ObservableCollection<Role> DieList { get { return _DieList; } set { Set(ref _DieList, value); } }

        /// <summary>
        /// Leaves UUID, Name and both member lists null.
        /// </summary>
        public School()
        {
        }

        public School(string name)
        {
            Name = name;
        }

        public School(string uuid, string name)
        {
            UUID = uuid;
            Name = name;
        }

        /// <summary>
        /// Empties the member lists; the school's save data (JToken) is left as it is.
        /// </summary>
        public void Clear()
        {
            // The null-conditional calls let Clear run on a school whose lists were never
            // assigned, and emptying the lists in place keeps any bindings on the same
            // collections.
            RoleList?.Clear();
            DieList?.Clear();
        }
    }
}
