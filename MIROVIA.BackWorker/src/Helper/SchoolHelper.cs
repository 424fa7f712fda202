#pragma warning disable 4014
#pragma warning disable 4024
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.Helper
{
    /// <summary>
    /// 门派辅助类
    /// </summary>
    internal class SchoolHelper
    {
        #region 职务
        #region 添加职务
        /// <summary>
        /// 添加掌门
        /// </summary>
        internal static async Task AddMain(School rootSchool, Role selectedRole, ObservableCollection<School> rootSchoolList)
        {
            // All work runs inside Task.Run. Any null argument turns the call into a no-op instead
            // of an exception.
            await Task.Run(() =>
            {
                if (rootSchool != null && selectedRole != null && rootSchoolList != null)
                {
                    // A missing or empty npcSchoolMain means the sect has no head, so nobody is
                    // demoted. Otherwise the previous head is first appended to npcInherit and
                    // Personnel.manageInherit. Only after that is the head cleared from the head
                    // fields of the root and its branches. ClearMain matches single values by
                    // UUID, so the inherit entries just added stay in place.
                    if (rootSchool.JToken.SelectToken("npcSchoolMain") is JValue oldRole && !string.IsNullOrEmpty(oldRole.ToString()))
                    {
                        AddUnit(rootSchool.JToken, "npcInherit", "postData.postElders.Personnel.manageInherit", oldRole.ToString());
                        ClearMain(rootSchool, oldRole.ToString(), rootSchoolList);
                    }

                    // Posts are cleared in the sect the chosen role currently belongs to, looked
                    // up by its School UUID; this can be a different sect from rootSchool. This
                    // runs after the demotion above, so if the chosen role was the previous head,
                    // the inherit entries just added for it go through ClearInherit too. If the
                    // lookup yields null, ClearAll does nothing.
                    ClearAll(rootSchoolList.GetSelectedItem(selectedRole.School.UUID), selectedRole.UUID, rootSchoolList);

                    // Branches are the non-main sects sharing rootSchool's three name IDs, and
                    // each gets the same head. Example: a main sect with IDs 2, 5, 1 and two
                    // branches with 2, 5, 1 end up with one head UUID in all three, and every
                    // agentUnitID is emptied.
                    foreach (var item in GetSchoolBranch(rootSchoolList, rootSchool))
                    {
                        // Replace is called on whatever SelectToken returns, so each branch must
                        // already contain these three paths; an absent path gives null here.
                        item.JToken.SelectToken("npcSchoolMain").Replace(selectedRole.UUID);
                        item.JToken.SelectToken("postData.postMain.unitData.unitID").Replace(selectedRole.UUID);
                        item.JToken.SelectToken("postData.postMain.unitData.agentUnitID").Replace("");
                    }

                    // The root is written last, with the same three fields as its branches.
                    rootSchool.JToken.SelectToken("npcSchoolMain").Replace(selectedRole.UUID);
                    rootSchool.JToken.SelectToken("postData.postMain.unitData.unitID").Replace(selectedRole.UUID);
                    rootSchool.JToken.SelectToken("postData.postMain.unitData.agentUnitID").Replace("");

                    // The role's u field is pointed at rootSchool and post ID 1 is recorded. Post
                    // IDs 1 to 6 follow the order AddMain through AddOut, the same IDs GetRoles
                    // assigns.
                    SetRoleSchool(selectedRole, rootSchool, new Data(1, Tools.GetName("Post", 1)));
                }
            });
        }

        /// <summary>
        /// 添加大长老
        /// </summary>
        internal static async Task AddBigElder(School rootSchool, Role selectedRole, ObservableCollection<School> rootSchoolList, CommandParameter param)
        {
            await Task.Run(() =>
            {
                // Same null guard and Task.Run pattern as AddMain.
                if (rootSchool != null && selectedRole != null && rootSchoolList != null)
                {
                    // GetBigElder maps AddSchoolLeftBigElder to index 1 of postBigElders and
                    // AddSchoolRightBigElder to index 0, the mapping also used when writing below.
                    // An empty slot yields an empty string, which makes both AddUnit and
                    // ClearBigElder skip, so nobody is demoted.
                    var bigElder = GetBigElder(rootSchool, param);
                    AddUnit(rootSchool.JToken, "npcInherit", "postData.postElders.Personnel.manageInherit", bigElder);

                    ClearBigElder(rootSchool, bigElder);
                    ClearAll(rootSchoolList.GetSelectedItem(selectedRole.School.UUID), selectedRole.UUID, rootSchoolList);

                    // The role is appended to npcBigElders for any param; only a left or right
                    // param also fills a slot.
                    GlobalHelper.AddJArray(rootSchool.JToken, "npcBigElders", selectedRole.UUID);
                    var array = rootSchool.JToken.SelectToken("postData.postBigElders") as JArray;
                    if (array != null)
                    {
                        // Left writes index 1 and right writes index 0, matching GetBigElder, so
                        // the slot the old holder was read from is the one overwritten.
                        if (param == CommandParameter.AddSchoolLeftBigElder)
                        {
                            array[1]["unitData"]["unitID"] = selectedRole.UUID;
                        }
                        else if (param == CommandParameter.AddSchoolRightBigElder)
                        {
                            array[0]["unitData"]["unitID"] = selectedRole.UUID;
                        }
                    }

                    // Post ID 2 marks a big elder.
                    SetRoleSchool(selectedRole, rootSchool, new Data(2, Tools.GetName("Post", 2)));
                }
            });
        }

        /// <summary>
        /// 添加执事
        /// </summary>
        internal static async Task AddElder(School rootSchool, Role selectedRole, ObservableCollection<School> rootSchoolList, CommandParameter param)
        {
            await Task.Run(() =>
            {
                if (rootSchool != null && selectedRole != null && rootSchoolList != null)
                {
                    // GetElder reads unitID of the department the param names, for example
                    // Diplomacy for AddSchoolDiplomacyElder. The previous holder is added to
                    // npcInherit and Personnel.manageInherit. ClearElder then removes them from
                    // npcElders, from every department's unitID and agentUnitID, and from
                    // departmentDatas.
                    var oldRole = GetElder(rootSchool, param);
                    AddUnit(rootSchool.JToken, "npcInherit", "postData.postElders.Personnel.manageInherit", oldRole);

                    ClearElder(rootSchool, oldRole);
                    ClearAll(rootSchoolList.GetSelectedItem(selectedRole.School.UUID), selectedRole.UUID, rootSchoolList);

                    #region 更改执事相关数据
                    // Each department's elder is stored in two places that are written together:
                    // postElders.X.unitData.unitID in the sect token, and elderUnitID in the
                    // departmentDatas entry inside the allBuildSub.1003 JSON string. The
                    // DepartmentType overload of AddUnit writes the second.
                    GlobalHelper.AddJArray(rootSchool.JToken, "npcElders", selectedRole.UUID);

                    // The five checks are separate ifs, and param holds one value, so at most one
                    // matches. An unmatched param leaves the role in npcElders with no department.
                    if (param == CommandParameter.AddSchoolConstructorElder)
                    {
                        GlobalHelper.SetValue(rootSchool.JToken, "postData.postElders.Constructor.unitData.unitID", selectedRole.UUID, JTokenType.String);
                        AddUnit(rootSchool.JToken, DepartmentType.Constructor, selectedRole.UUID);
                    }

                    if (param == CommandParameter.AddSchoolDiplomacyElder)
                    {
                        GlobalHelper.SetValue(rootSchool.JToken, "postData.postElders.Diplomacy.unitData.unitID", selectedRole.UUID, JTokenType.String);
                        AddUnit(rootSchool.JToken, DepartmentType.Diplomacy, selectedRole.UUID);
                    }

                    if (param == CommandParameter.AddSchoolPersonnelElder)
                    {
                        GlobalHelper.SetValue(rootSchool.JToken, "postData.postElders.Personnel.unitData.unitID", selectedRole.UUID, JTokenType.String);
                        AddUnit(rootSchool.JToken, DepartmentType.Personnel, selectedRole.UUID);
                    }

                    if (param == CommandParameter.AddSchoolSecurityElder)
                    {
                        GlobalHelper.SetValue(rootSchool.JToken, "postData.postElders.Security.unitData.unitID", selectedRole.UUID, JTokenType.String);
                        AddUnit(rootSchool.JToken, DepartmentType.Security, selectedRole.UUID);
                    }

                    if (param == CommandParameter.AddSchoolTrainElder)
                    {
                        GlobalHelper.SetValue(rootSchool.JToken, "postData.postElders.Train.unitData.unitID", selectedRole.UUID, JTokenType.String);
                        AddUnit(rootSchool.JToken, DepartmentType.Train, selectedRole.UUID);
                    }
                    #endregion

                    // Post ID 3 marks an elder.
                    SetRoleSchool(selectedRole, rootSchool, new Data(3, Tools.GetName("Post", 3)));
                }
            });
        }

        /// <summary>
        /// 添加治事
        /// </summary>
        internal static async Task AddInherit(School rootSchool, Role selectedRole, ObservableCollection<School> rootSchoolList, CommandParameter param)
        {
            await Task.Run(() =>
            {
                // No previous holder is moved here, because the inherit lists are arrays and
                // nothing is displaced. The role is cleared of its old posts and then appended.
                if (rootSchool != null && selectedRole != null)
                {
                    ClearAll(rootSchoolList.GetSelectedItem(selectedRole.School.UUID), selectedRole.UUID, rootSchoolList);
                    // path stays empty if param names none of the five departments. AddUnit then
                    // returns without writing, while SetRoleSchool below still runs.
                    string path = string.Empty;
                    if (param == CommandParameter.AddSchoolConstructorInherit)
                    {
                        path = "postData.postElders.Constructor.manageInherit";
                    }
                    if (param == CommandParameter.AddSchoolDiplomacyInherit)
                    {
                        path = "postData.postElders.Diplomacy.manageInherit";
                    }
                    if (param == CommandParameter.AddSchoolPersonnelInherit)
                    {
                        path = "postData.postElders.Personnel.manageInherit";
                    }
                    if (param == CommandParameter.AddSchoolSecurityInherit)
                    {
                        path = "postData.postElders.Security.manageInherit";
                    }
                    if (param == CommandParameter.AddSchoolTrainInherit)
                    {
                        path = "postData.postElders.Train.manageInherit";
                    }
                    // The UUID goes into the sect-wide npcInherit array and into the chosen
                    // department's manageInherit array. GetRoles reads only npcInherit;
                    // ClearInherit clears both.
                    AddUnit(rootSchool.JToken, "npcInherit", path, selectedRole.UUID);

                    SetRoleSchool(selectedRole, rootSchool, new Data(4, Tools.GetName("Post", 4)));
                }
            });
        }

        /// <summary>
        /// 添加传功
        /// </summary>
        internal static async Task AddIn(School rootSchool, Role selectedRole, ObservableCollection<School> rootSchoolList, CommandParameter param)
        {
            await Task.Run(() =>
            {
                if (rootSchool != null && selectedRole != null)
                {
                    // Same pattern as AddInherit, but using npcIn and the departments' manageIn
                    // arrays, with post ID 5.
                    ClearAll(rootSchoolList.GetSelectedItem(selectedRole.School.UUID), selectedRole.UUID, rootSchoolList);
                    string path = string.Empty;
                    if (param == CommandParameter.AddSchoolConstructorIn)
                    {
                        path = "postData.postElders.Constructor.manageIn";
                    }
                    if (param == CommandParameter.AddSchoolDiplomacyIn)
                    {
                        path = "postData.postElders.Diplomacy.manageIn";
                    }
                    if (param == CommandParameter.AddSchoolPersonnelIn)
                    {
                        path = "postData.postElders.Personnel.manageIn";
                    }
                    if (param == CommandParameter.AddSchoolSecurityIn)
                    {
                        path = "postData.postElders.Security.manageIn";
                    }
                    if (param == CommandParameter.AddSchoolTrainIn)
                    {
                        path = "postData.postElders.Train.manageIn";
                    }
                    AddUnit(rootSchool.JToken, "npcIn", path, selectedRole.UUID);

                    SetRoleSchool(selectedRole, rootSchool, new Data(5, Tools.GetName("Post", 5)));
                }
            });
        }

        /// <summary>
        /// 添加外使
        /// </summary>
        internal static async Task AddOut(School rootSchool, Role selectedRole, ObservableCollection<School> rootSchoolList, CommandParameter param)
        {
            await Task.Run(() =>
            {
                if (rootSchool != null && selectedRole != null)
                {
                    // Same pattern as AddIn, but using npcOut and the departments' manageOut
                    // arrays, with post ID 6.
                    ClearAll(rootSchoolList.GetSelectedItem(selectedRole.School.UUID), selectedRole.UUID, rootSchoolList);
                    string path = string.Empty;
                    if (param == CommandParameter.AddSchoolConstructorOut)
                    {
                        path = "postData.postElders.Constructor.manageOut";
                    }
                    if (param == CommandParameter.AddSchoolDiplomacyOut)
                    {
                        path = "postData.postElders.Diplomacy.manageOut";
                    }
                    if (param == CommandParameter.AddSchoolPersonnelOut)
                    {
                        path = "postData.postElders.Personnel.manageOut";
                    }
                    if (param == CommandParameter.AddSchoolSecurityOut)
                    {
                        path = "postData.postElders.Security.manageOut";
                    }
                    if (param == CommandParameter.AddSchoolTrainOut)
                    {
                        path = "postData.postElders.Train.manageOut";
                    }
                    AddUnit(rootSchool.JToken, "npcOut", path, selectedRole.UUID);

                    SetRoleSchool(selectedRole, rootSchool, new Data(6, Tools.GetName("Post", 6)));
                }
            });
        }
        #endregion

        #region 删除职务
        /// <summary>
        /// 删除数据
        /// </summary>
        internal static async Task DelData(School rootSchool, ObservableCollection<School> rootSchoolList, ObservableCollection<Role> rootRoleList)
        {
            await Task.Run(() =>
            {
                // Only rows with IsSelected set are processed. Each is cleared of every post in
                // rootSchool. Its u field is then emptied, and School is replaced on two objects:
                // the row from rootSchool.RoleList and the entry with the same UUID in
                // rootRoleList. Both views then show the role under the School built from that
                // fixed name.
                foreach (var grid in rootSchool.RoleList)
                {
                    if (grid.IsSelected)
                    {
                        ClearAll(rootSchool, grid.UUID, rootSchoolList);
                        // jToken is a Role from the master list, and the empty u value is written
                        // through its JToken, not the row's.
                        var jToken = rootRoleList.GetSelectedItem(grid.UUID);

                        GlobalHelper.SetValue(jToken.JToken, "u", "", JTokenType.String);
                        grid.School = new School("散修");
                        jToken.School = new School("散修");
                    }
                }
            });
        }
        #endregion
        #endregion

        #region 获取信息
        /// <summary>
        /// 获取角色列表
        /// </summary>
        internal static async Task<ObservableCollection<Role>> GetRoles(JToken token, ObservableCollection<Role> list)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<Role> roles = new ObservableCollection<Role>();

                // Returns an empty collection when token or list is null.
                if (token != null && list != null)
                {
                    // One connection is opened for the whole scan and passed to each Tools.GetName
                    // call. The using block disposes it when the scan ends.
                    using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                    {
                        // A newly created SQLiteConnection starts closed, so this branch opens it.
                        if (conn.State != System.Data.ConnectionState.Open)
                        {
                            conn.Open();
                        }

                        #region 掌门
                        // Posts are read in a fixed order: 1 head, 2 npcBigElders, 3 npcElders, 4
                        // npcInherit, 5 npcIn, 6 npcOut. The result lists roles in that same
                        // order. A UUID whose lookup gives null is skipped.
                        if (token.SelectToken("npcSchoolMain") is JValue oldRole && !string.IsNullOrEmpty(oldRole.ToString()))
                        {
                            Role role = list.GetSelectedItem(oldRole.ToString());
                            if (role != null)
                            {
                                role.Post = new Data(1, Tools.GetName(conn, "Post", 1));
                                roles.Add(role);
                            }
                        }
                        #endregion

                        #region 大长老
                        if (token.SelectToken("npcBigElders") is JArray bigElders)
                        {
                            // The foreach casts each element to JValue, so every entry must be a
                            // plain value; a nested object or array would throw
                            // InvalidCastException. The same holds for the four loops below.
                            foreach (JValue item in bigElders)
                            {
                                Role role = list.GetSelectedItem(item.ToString());
                                if (role != null)
                                {
                                    role.Post = new Data(2, Tools.GetName(conn, "Post", 2));
                                    roles.Add(role);
                                }
                            }
                        }
                        #endregion

                        #region 执事
                        if (token.SelectToken("npcElders") is JArray elders)
                        {
                            foreach (JValue item in elders)
                            {
                                Role role = list.GetSelectedItem(item.ToString());
                                if (role != null)
                                {
                                    role.Post = new Data(3, Tools.GetName(conn, "Post", 3));
                                    roles.Add(role);
                                }
                            }
                        }
                        #endregion

                        #region 治事
                        if (token.SelectToken("npcInherit") is JArray inherits)
                        {
                            foreach (JValue item in inherits)
                            {
                                Role role = list.GetSelectedItem(item.ToString());
                                if (role != null)
                                {
                                    role.Post = new Data(4, Tools.GetName(conn, "Post", 4));
                                    roles.Add(role);
                                }
                            }
                        }
                        #endregion

                        #region 传功
                        if (token.SelectToken("npcIn") is JArray ins)
                        {
                            foreach (JValue item in ins)
                            {
                                Role role = list.GetSelectedItem(item.ToString());
                                if (role != null)
                                {
                                    role.Post = new Data(5, Tools.GetName(conn, "Post", 5));
                                    roles.Add(role);
                                }
                            }
                        }
                        #endregion

                        #region 外使
                        if (token.SelectToken("npcOut") is JArray outs)
                        {
                            foreach (JValue item in outs)
                            {
                                Role role = list.GetSelectedItem(item.ToString());
                                if (role != null)
                                {
                                    role.Post = new Data(6, Tools.GetName(conn, "Post", 6));
                                    roles.Add(role);
                                }
                            }
                        }
                        #endregion
                    }
                }

                return roles;
            });
        }

        /// <summary>
        /// 获取已死亡的角色
        /// </summary>
        internal static async Task<ObservableCollection<Role>> GetRoleDies(ObservableCollection<Role> list, ObservableCollection<Role> sourceList)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<Role> roles = new ObservableCollection<Role>();

                // For each role in list, sourceList is scanned for the same UUID with IsDie set,
                // and the sourceList object is what gets returned. The break stops at the first
                // match, so duplicates in sourceList still add only one entry per role. Example:
                // list holds A and B, and sourceList holds A dead and B alive, so the result holds
                // only sourceList's A. The cost is list size times sourceList size.
                if (list != null && sourceList != null)
                {
                    foreach (Role role in list)
                    {
                        foreach (Role item in sourceList)
                        {
                            if (role.UUID == item.UUID && item.IsDie)
                            {
                                roles.Add(item);
                                break;
                            }
                        }
                    }
                }

                return roles;
            });
        }

        /// <summary>
        /// 复活角色列表
        /// </summary>
        internal static async Task<bool> ReviceRole(ObservableCollection<Role> list, ObservableCollection<Role> rootList, bool isAll = false)
        {
            return await Task.Run(() =>
            {
                // isSucess only reports that at least one role was passed to
                // GlobalHelper.ReviceRole, not what that call did. An empty list, or no selected
                // role while isAll is false, returns false; isAll processes every role regardless
                // of IsSelected.
                bool isSucess = false;

                foreach (var role in list)
                {
                    if (role.IsSelected || isAll)
                    {
                        GlobalHelper.ReviceRole(role.JToken, role, rootList);
                        isSucess = true;
                    }
                }

                return isSucess;
            });
        }

        /// <summary>
        /// 获取门派设置
        /// </summary>
        internal static async Task<School> GetSchool(JToken token, School selectedSchool)
        {
            return await Task.Run(() =>
            {
                // A new School is built rather than changing selectedSchool. Identity fields
                // (IsMain, name IDs, Name, Area, UUID) are copied from selectedSchool, and each
                // editable field is read from token. The result is a separate object from any
                // entry in the sect list, which is why SetSchool finds list entries by UUID.
                School school = new School();
                school.JToken = token;
                school.IsMain = selectedSchool.IsMain;
                school.Name1ID = selectedSchool.Name1ID;
                school.Name2ID = selectedSchool.Name2ID;
                school.Name3ID = selectedSchool.Name3ID;
                school.Name = selectedSchool.Name;
                school.Area = selectedSchool.Area;
                school.UUID = selectedSchool.UUID;
                // Each numeric field is read through GlobalHelper.GetValue and cast to int.
                school.Money = (int)GlobalHelper.GetValue(token, "money");
                school.Reputation = (int)GlobalHelper.GetValue(token, "reputation");
                school.Prosperous = (int)GlobalHelper.GetValue(token, "propertyData.prosperous");
                school.Loyal = (int)GlobalHelper.GetValue(token, "propertyData.loyal");
                // Stand, Fate and the four slogan parts go through GetData, which prefers the
                // non-zero value at fixPath and otherwise uses the one in the values JSON string.
                school.Stand = GetData(token, "propertyData.fixStand", "stand", "SchoolStand");
                // fixName and fixAreaName become empty strings when their tokens are absent or not
                // plain values. GetSchoolName treats an empty string as no override.
                school.FixName = token.SelectToken("propertyData.fixName") is JValue fixName ? fixName.ToString() : string.Empty;
                school.Stable = (int)GlobalHelper.GetValue(token, "manorData.mainManor.stable");
                school.TotalMember = (int)GlobalHelper.GetValue(token, "totalMember");
                school.Medicina = (int)GlobalHelper.GetValue(token, "propertyData.medicina");
                school.Mine = (int)GlobalHelper.GetValue(token, "propertyData.mine");
                school.Fate = GetData(token, "propertyData.fixFateID", "fateID", "SchoolFate");
                school.FixAreaName = token.SelectToken("propertyData.fixAreaName") is JValue fixAreaName ? fixAreaName.ToString() : string.Empty;
                school.SloganItem1Type1 = GetData(token, "propertyData.fixSloganItem1Type1", "schoolSloganItem1Type1", "SchoolSlogan");
                school.SloganItem1Type2 = GetData(token, "propertyData.fixSloganItem1Type2", "schoolSloganItem1Type2", "SchoolSlogan");
                school.SloganItem2Type1 = GetData(token, "propertyData.fixSloganItem2Type1", "schoolSloganItem2Type1", "SchoolSlogan");
                school.SloganItem2Type2 = GetData(token, "propertyData.fixSloganItem2Type2", "schoolSloganItem2Type2", "SchoolSlogan");
                // The allBuildSub.1002 data is a JSON string, so it is parsed into its own
                // JObject. The recursive-descent ..data path has to match a single token, because
                // Json.NET's SelectToken throws when a path matches several.
                if (token.SelectToken("allBuildSub.1002.objData.allObject..data") is JValue basBuild)
                {
                    var buildToken = JObject.Parse(basBuild.ToString());
                    if (buildToken.SelectToken("weaponType") is JArray weaponTypes)
                    {
                        // Each known weapon string sets its flag, and unknown strings are ignored.
                        // Flags are only ever set to true here, never cleared.
                        foreach (var item in weaponTypes)
                        {
                            var type = (JValue)item;
                            if (type.ToString() == "basBlade")
                            {
                                school.IsBasBlade = true;
                            }

                            if (type.ToString() == "basSpear")
                            {
                                school.IsBasSpear = true;
                            }

                            if (type.ToString() == "basSword")
                            {
                                school.IsBasSword = true;
                            }

                            if (type.ToString() == "basFist")
                            {
                                school.IsBasFist = true;
                            }

                            if (type.ToString() == "basPalm")
                            {
                                school.IsBasPalm = true;
                            }

                            if (type.ToString() == "basFinger")
                            {
                                school.IsBasFinger = true;
                            }
                        }
                    }

                    // Magic types work the same way as the weapon types above.
                    if (buildToken.SelectToken("magicType") is JArray magicTypes)
                    {
                        foreach (var item in magicTypes)
                        {
                            var type = (JValue)item;

                            if (type.ToString() == "basFire")
                            {
                                school.IsBasFire = true;
                            }

                            if (type.ToString() == "basWind")
                            {
                                school.IsBasWind = true;
                            }

                            if (type.ToString() == "basThunder")
                            {
                                school.IsBasThunder = true;
                            }

                            if (type.ToString() == "basFroze")
                            {
                                school.IsBasFroze = true;
                            }

                            if (type.ToString() == "basWood")
                            {
                                school.IsBasWood = true;
                            }

                            if (type.ToString() == "basEarth")
                            {
                                school.IsBasEarth = true;
                            }
                        }
                    }
                }

                return school;
            });
        }

        /// <summary>
        /// 设置门派信息
        /// </summary>
        internal static async Task SetSchool(JToken token, ObservableCollection<School> list, School selectedSchool)
        {
            await Task.Run(() =>
            {
                // Does nothing when token or selectedSchool is null.
                if (token != null && selectedSchool != null)
                {
                    // Scalar fields are written straight into token with their JSON type.
                    GlobalHelper.SetValue(token, "money", selectedSchool.Money, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "reputation", selectedSchool.Reputation, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "propertyData.prosperous", selectedSchool.Prosperous, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "propertyData.loyal", selectedSchool.Loyal, JTokenType.Integer);
                    // JSON keys are case-sensitive, so loyal and Loyal are two properties and both
                    // get the value. The same applies to stable and Stable below.
                    GlobalHelper.SetValue(token, "propertyData.Loyal", selectedSchool.Loyal, JTokenType.Integer);
                    // SetData writes the ID both to fixPath and into the values JSON string. It
                    // skips IDs 0 and -1, so an unset selection leaves both as they were.
                    SetData(token, "propertyData.fixStand", "stand", selectedSchool.Stand);
                    GlobalHelper.SetValue(token, "propertyData.fixName", selectedSchool.FixName, JTokenType.String);
                    GlobalHelper.SetValue(token, "manorData.mainManor.stable", selectedSchool.Stable, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "manorData.mainManor.Stable", selectedSchool.Stable, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "totalMember", selectedSchool.TotalMember, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "propertyData.medicina", selectedSchool.Medicina, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "propertyData.mine", selectedSchool.Mine, JTokenType.Integer);
                    SetData(token, "propertyData.fixFateID", "fateID", selectedSchool.Fate);
                    GlobalHelper.SetValue(token, "propertyData.fixAreaName", selectedSchool.FixAreaName, JTokenType.String);
                    SetData(token, "propertyData.fixSloganItem1Type1", "schoolSloganItem1Type1", selectedSchool.SloganItem1Type1);
                    SetData(token, "propertyData.fixSloganItem1Type2", "schoolSloganItem1Type2", selectedSchool.SloganItem1Type2);
                    SetData(token, "propertyData.fixSloganItem2Type1", "schoolSloganItem2Type1", selectedSchool.SloganItem2Type1);
                    SetData(token, "propertyData.fixSloganItem2Type2", "schoolSloganItem2Type2", selectedSchool.SloganItem2Type2);

                    // One connection serves every name lookup below and is disposed at the end of
                    // the block.
                    using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                    {
                        if (conn.State != System.Data.ConnectionState.Open)
                        {
                            conn.Open();
                        }

                        // For a main sect, fixName is pushed to every branch and each branch's
                        // display name is rebuilt. Example: renaming a main sect to N gives each
                        // branch N, then its own area name, then the fixed suffix.
                        if (selectedSchool.IsMain)
                        {
                            var branch = GetSchoolBranch(list, selectedSchool);

                            for (int i = 0; i < branch.Count; i++)
                            {
                                // A non-empty name is written as a string. An empty name replaces
                                // the branch's fixName token with null, and SelectToken must find
                                // that token for Replace to be called.
                                if (!string.IsNullOrEmpty(selectedSchool.FixName))
                                {
                                    GlobalHelper.SetValue(branch[i].JToken, "propertyData.fixName", selectedSchool.FixName, JTokenType.String);
                                }
                                else
                                {
                                    branch[i].JToken.SelectToken("propertyData.fixName").Replace(null);
                                }

                                branch[i].FixName = selectedSchool.FixName;
                                // The branch's own FixAreaName, name IDs and Area are used, so
                                // only the sect-name part changes.
                                branch[i].Name = GetSchoolName(conn, branch[i].FixName, branch[i].FixAreaName, branch[i].Name1ID, branch[i].Name2ID, branch[i].Name3ID, branch[i].Area, branch[i].IsMain);
                            }

                            // Clear only empties the local collection returned by GetSchoolBranch;
                            // the sects in list are not touched.
                            branch.Clear();
                        }

                        // selectedSchool can be a separate object, such as the one GetSchool
                        // builds, so the entry in list is found by UUID. It is renamed using
                        // selectedSchool's fix names together with the entry's own name IDs, area
                        // and IsMain.
                        foreach (var item in list)
                        {
                            if (item.UUID == selectedSchool.UUID)
                            {
                                item.Name = GetSchoolName(conn, selectedSchool.FixName, selectedSchool.FixAreaName, item.Name1ID, item.Name2ID, item.Name3ID, item.Area, item.IsMain);
                                break;
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 设置气血属
        /// </summary>
        internal static async Task SetBasType(School school)
        {
            await Task.Run(() =>
            {
                // The type flags are stored twice, and both copies are rebuilt from scratch: the
                // weaponType and magicType arrays inside the allBuildSub.1002 JSON string, and
                // basTypes inside the first values JSON string. An array that is absent is not
                // created.
                if (school.JToken.SelectToken("allBuildSub.1002.objData.allObject..data") is JValue basBuild)
                {
                    var buildToken = JObject.Parse(basBuild.ToString());

                    if (buildToken.SelectToken("weaponType") is JArray weaponTypes)
                    {
                        // RemoveAll empties the array before refilling it, so a flag turned off in
                        // school drops its entry. Entries are added in a fixed order, not in their
                        // previous order.
                        weaponTypes.RemoveAll();

                        if (school.IsBasBlade)
                        {
                            weaponTypes.Add("basBlade");
                        }
                        if (school.IsBasSpear)
                        {
                            weaponTypes.Add("basSpear");
                        }
                        if (school.IsBasSword)
                        {
                            weaponTypes.Add("basSword");
                        }
                        if (school.IsBasFist)
                        {
                            weaponTypes.Add("basFist");
                        }
                        if (school.IsBasPalm)
                        {
                            weaponTypes.Add("basPalm");
                        }
                        if (school.IsBasFinger)
                        {
                            weaponTypes.Add("basFinger");
                        }
                    }

                    if (buildToken.SelectToken("magicType") is JArray magicTypes)
                    {
                        // The magic list is rebuilt the same way as the weapon list above.
                        magicTypes.RemoveAll();
                        if (school.IsBasFire)
                        {
                            magicTypes.Add("basFire");
                        }
                        if (school.IsBasWind)
                        {
                            magicTypes.Add("basWind");
                        }
                        if (school.IsBasThunder)
                        {
                            magicTypes.Add("basThunder");
                        }
                        if (school.IsBasFroze)
                        {
                            magicTypes.Add("basFroze");
                        }
                        if (school.IsBasWood)
                        {
                            magicTypes.Add("basWood");
                        }
                        if (school.IsBasEarth)
                        {
                            magicTypes.Add("basEarth");
                        }
                    }

                    // The edits exist only in buildToken until this line writes it back as a
                    // string value.
                    basBuild.Replace(JsonConvert.SerializeObject(buildToken));
                }

                if (school.JToken.SelectToken("values") is JArray array)
                {
                    // values[0] is itself a JSON string, so it is parsed separately and written
                    // back with Replace. values must have at least one element.
                    var values = JObject.Parse(array[0].ToString());
                    if (values.SelectToken("basTypes") is JArray basTypes)
                    {
                        basTypes.RemoveAll();
                        // basTypes holds the weapon types followed by the magic types, in the same
                        // order as above. Example: IsBasSword and IsBasFire set give weaponType
                        // [basSword], magicType [basFire] and basTypes [basSword, basFire].
                        if (school.IsBasBlade)
                        {
                            basTypes.Add("basBlade");
                        }
                        if (school.IsBasSpear)
                        {
                            basTypes.Add("basSpear");
                        }
                        if (school.IsBasSword)
                        {
                            basTypes.Add("basSword");
                        }
                        if (school.IsBasFist)
                        {
                            basTypes.Add("basFist");
                        }
                        if (school.IsBasPalm)
                        {
                            basTypes.Add("basPalm");
                        }
                        if (school.IsBasFinger)
                        {
                            basTypes.Add("basFinger");
                        }

                        if (school.IsBasFire)
                        {
                            basTypes.Add("basFire");
                        }
                        if (school.IsBasWind)
                        {
                            basTypes.Add("basWind");
                        }
                        if (school.IsBasThunder)
                        {
                            basTypes.Add("basThunder");
                        }
                        if (school.IsBasFroze)
                        {
                            basTypes.Add("basFroze");
                        }
                        if (school.IsBasWood)
                        {
                            basTypes.Add("basWood");
                        }
                        if (school.IsBasEarth)
                        {
                            basTypes.Add("basEarth");
                        }
                    }

                    array[0].Replace(JsonConvert.SerializeObject(values));
                }
            });
        }

        /// <summary>
        /// 设置道种
        /// </summary>
        internal static async Task SetTaoistseed(School school, Data taoistSeed)
        {
            await Task.Run(() =>
            {
                // The connection is shared by every SetTaoistHeartEffect call in the loop.
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    foreach (var role in school.RoleList)
                    {
                        // Only roles with IsNpc set are changed; all other roles keep their qe
                        // fields.
                        if (role.IsNpc)
                        {
                            // qe.u is changed with Replace, which needs the token to exist
                            // already; the other fields go through GlobalHelper.SetValue.
                            role.JToken.SelectToken("qe.u").Replace(2);
                            GlobalHelper.SetValue(role.JToken, "qe.y", taoistSeed.ID, JTokenType.Integer);
                            // Argument is turned into text and parsed, so it must hold an integer.
                            // Otherwise int.Parse throws FormatException and the loop stops, with
                            // earlier roles already changed.
                            GlobalHelper.SetValue(role.JToken, "qe.s", int.Parse(taoistSeed.Argument.ToString()), JTokenType.Integer);
                            GlobalHelper.SetValue(role.JToken, "qe.h", 3, JTokenType.Integer);
                            // Receives 3, the same number just written to qe.h, and the open
                            // connection.
                            PropertyHelper.SetTaoistHeartEffect(conn, role.JToken, 3);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 添加货币
        /// </summary>
        /// <param name="token"></param>
        /// <param name="value">数额（可以为负数）</param>
        /// <returns></returns>
        internal static async Task AddMoney(JToken token, int value)
        {
            await Task.Run(() =>
            {
                // Only the first entry in z.allProps whose w[1] equals 10001 is changed, by adding
                // value to its w[2]. With no match, or no allProps array, nothing happens.
                // Example: w[2] of 500 and value -200 give 300; nothing clamps the result at zero.
                if (token.SelectToken("z.allProps") is JArray array)
                {
                    foreach (var item in array)
                    {
                        // Each entry checked must be an object whose w array holds an integer at
                        // index 1; the matched entry also needs one at index 2.
                        JObject jo = (JObject)item;
                        if ((int)jo["w"][1] == 10001)
                        {
                            jo["w"][2] = (int)jo["w"][2] + value;
                            break;
                        }
                    }
                }
            });
        }
        #endregion

        #region 辅助门派操作
        #region public
        /// <summary>
        /// Sets IsMain and Area for each sect, with Area taken from the map list loaded from
        /// dagaGridJsonPath. A sect with CurHoldSchoolName set is always a branch. Any other sect
        /// is main when it has the highest Area among all sects sharing its three name IDs, itself
        /// included.
        /// </summary>
        internal static void SetMainSchool(ObservableCollection<School> list, string dagaGridJsonPath)
        {
            // subList is reused on every iteration and emptied at the start of each one.
            List<School> subList = new List<School>();
            var mapList = Global.GetDataGridList(dagaGridJsonPath);
            foreach (var item in list)
            {
                if (subList.Count > 0)
                {
                    subList.Clear();
                }

                if (!string.IsNullOrEmpty(item.CurHoldSchoolName))
                {
                    // CurHoldSchoolName needs at least two underscore-separated integer parts; for
                    // example 12_3 gives Name1ID 12 and Name2ID 3. Anything else makes the
                    // indexing or int.Parse throw.
                    string[] names = item.CurHoldSchoolName.Split('_');
                    item.IsMain = false;
                    item.Name1ID = int.Parse(names[0]);
                    item.Name2ID = int.Parse(names[1]);
                    // GetName3ID returns the Name3ID of the first sect in list with the same two
                    // IDs, which can be this sect itself, or 0 when none match.
                    item.Name3ID = GetName3ID(list, item.Name1ID, item.Name2ID);
                    item.Area = GetMapLevelID(mapList, item.Point);
                    continue;
                }

                // Area is computed for every sect in the family, item included, before the sects
                // are compared.
                foreach (var item2 in list)
                {
                    if (item2.Name1ID == item.Name1ID && item2.Name2ID == item.Name2ID && item2.Name3ID == item.Name3ID)
                    {
                        item2.Area = GetMapLevelID(mapList, item2.Point);
                        subList.Add(item2);
                    }
                }

                if (subList.Count == 0 && subList.Count == 1)
                {
                    item.IsMain = true;
                }
                else
                {
                    // OrderByDescending is a stable sort, so among sects tied on Area the one
                    // earliest in list comes first and becomes main. Example: areas 3, 7, 7 in
                    // list order make the second sect main.
                    subList = subList.OrderByDescending(x => x.Area).ToList();
                    if (subList[0].UUID == item.UUID)
                    {
                        item.IsMain = true;
                    }
                    else
                    {
                        item.IsMain = false;
                    }
                }
            }

            mapList.Clear();
        }

        /// <summary>
        /// 设置门派名称
        /// </summary>
        internal static void SetSchoolName(SQLiteConnection conn, ObservableCollection<School> list)
        {
            foreach (var item in list)
            {
                // A sect whose computed name is empty is shown by its UUID instead.
                item.Name = GetSchoolName(conn, item.FixName, item.FixAreaName, item.Name1ID, item.Name2ID, item.Name3ID, item.Area, item.IsMain);
                if (string.IsNullOrEmpty(item.Name)) { item.Name = item.UUID; }
            }
        }
        #endregion

        #region private
        /// <summary>
        /// 获取基础数据
        /// </summary>
        private static Data GetData(JToken token, string fixPath, string path, string tableName)
        {
            // A non-zero value at fixPath wins; zero means unset, and the value under path in the
            // first values JSON string is used. Example: 0 at fixPath and stand 4 in values give
            // 4. If the table has no name for 4, the Data shows the text 4.
            int fix = (int)GlobalHelper.GetValue(token, fixPath);
            // values is an array whose first element is a JSON string, so it is parsed before path
            // is read.
            var jo = JObject.Parse(token.SelectToken("values").First.ToString());
            int def = (int)jo.SelectToken(path);
            var value = fix == 0 ? def : fix;
            var name = Tools.GetName(tableName, value);
            if (string.IsNullOrEmpty(name))
            {
                return new Data(value, value.ToString());
            }
            else
            {
                return new Data(value, name);
            }
        }

        /// <summary>
        /// 设置基础数据
        /// </summary>
        private static void SetData(JToken token, string fixPath, string valuesPath, Data data)
        {
            // IDs 0 and -1 count as no selection and write nothing. Otherwise the ID goes into the
            // values JSON string and to fixPath, so a later GetData reads it through fixPath.
            if (data != null && data.ID != 0 && data.ID != -1)
            {
                var array = (JArray)token.SelectToken("values");
                var jo = JObject.Parse(array[0].ToString());
                jo.SelectToken(valuesPath).Replace(data.ID);
                // The parsed JObject is a separate copy, so the serialized string is assigned back
                // to array[0] to replace the element.
                array[0] = JsonConvert.SerializeObject(jo);

                GlobalHelper.SetValue(token, fixPath, data.ID, JTokenType.Integer);
            }
        }

        /// <summary>
        /// 获取门派名称
        /// </summary>
        private static string GetSchoolName(SQLiteConnection conn, string fixName, string fixAreaName, int name1ID, int name2ID, int name3ID, int areaID, bool isMain)
        {
            var name = string.Empty;

            // A non-empty fixName overrides the generated name. Otherwise the three name parts
            // looked up in SQLite are joined with nothing between them.
            if (!string.IsNullOrEmpty(fixName))
            {
                name = fixName;
            }
            else
            {
                var name1 = Tools.GetScoolName(conn, 1, name1ID);
                var name2 = Tools.GetScoolName(conn, 2, name2ID);
                var name3 = Tools.GetScoolName(conn, 3, name3ID);
                name = name1 + name2 + name3;
            }

            // Main sects keep the bare name. Branches append an area name (fixAreaName when set,
            // otherwise GetAreaName of areaID) and then the fixed suffix. Example: parts A, B and
            // C, areaID 4 and no fixAreaName give ABC, then GetAreaName(4)'s text, then the
            // suffix.
            if (isMain)
            {
                return name;
            }
            else
            {
                if (string.IsNullOrEmpty(fixAreaName))
                {
                    return name + GetAreaName(areaID) + "分舵";
                }
                else
                {
                    return name + fixAreaName + "分舵";
                }
            }
        }

        /// <summary>
        /// 获取地区ID
        /// </summary>
        private static int GetMapLevelID(ObservableCollection<Data> list, string points)
        {
            // points is x,y, and the key is y followed by x left-padded with zeros to four digits.
            // Example: 7,12 gives 120007, and 45,3 gives 30045. An x of four or more digits leaves
            // the key empty, and input without a comma throws on ps[1].
            string[] ps = points.Split(',');
            string uuid = string.Empty;
            if (ps[0].Length == 1)
            {
                uuid = ps[1] + "000" + ps[0];
            }
            if (ps[0].Length == 2)
            {
                uuid = ps[1] + "00" + ps[0];
            }
            if (ps[0].Length == 3)
            {
                uuid = ps[1] + "0" + ps[0];
            }
            // Returns the ID of the first map entry whose UUID equals the key, or -1, which
            // GetAreaName shows as its default text.
            foreach (var item in list)
            {
                if (uuid == item.UUID)
                {
                    return item.ID;
                }
            }
            return -1;
        }

        /// <summary>
        /// 获取门派大分类后缀
        /// </summary>
        private static int GetName3ID(ObservableCollection<School> list, int name1ID, int name2ID)
        {
            // Returns 0 when no sect shares both IDs.
            foreach (var item in list)
            {
                if (item.Name1ID == name1ID && item.Name2ID == name2ID)
                {
                    return item.Name3ID;
                }
            }
            return 0;
        }

        /// <summary>
        /// 获取地区文字
        /// </summary>
        private static string GetAreaName(int id)
        {
            // Area IDs 1 to 13 map to fixed names; any other value, including -1 from
            // GetMapLevelID, gives the default text.
            switch (id)
            {
                case 1:
                    return "白源区";
                case 2:
                    return "永宁州";
                case 3:
                    return "雷泽";
                case 4:
                    return "华封州";
                case 5:
                    return "十万大山";
                case 6:
                    return "云陌州";
                case 7:
                    return "永恒冰原";
                case 8:
                    return "暮仙州";
                case 9:
                    return "迷途荒漠";
                case 10:
                    return "赤幽州";
                case 11:
                    return "天元";
                case 12:
                    return "冥山";
                case 13:
                    return "太行山";
                default:
                    return "未知地区";
            }
        }

        /// <summary>
        /// 获取分舵列表
        /// </summary>
        private static ObservableCollection<School> GetSchoolBranch(ObservableCollection<School> list, School school)
        {
            ObservableCollection<School> result = new ObservableCollection<School>();

            // A branch shares all three name IDs with school, is not main and is not school
            // itself. A new collection is built on every call, so callers can clear it without
            // affecting list.
            foreach (var item in list)
            {
                if (item.UUID != school.UUID && !item.IsMain && item.Name1ID == school.Name1ID && item.Name2ID == school.Name2ID && item.Name3ID == school.Name3ID)
                {
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// 添加部门人员
        /// </summary>
        private static void AddUnit(JToken token, string path1, string path2, string uuid)
        {
            // Writes nothing if any argument is null or empty. An empty previous holder or an
            // unmatched department path therefore becomes a no-op here. Otherwise the UUID is
            // appended to both arrays through GlobalHelper.AddJArray.
            if (token != null && !string.IsNullOrEmpty(path1) && !string.IsNullOrEmpty(path2) && !string.IsNullOrEmpty(uuid))
            {
                GlobalHelper.AddJArray(token, path1, uuid);
                GlobalHelper.AddJArray(token, path2, uuid);
            }
        }

        /// <summary>
        /// 添加部门人员
        /// </summary>
        private static void AddUnit(JToken token, DepartmentType type, string uuid)
        {
            // departmentDatas lives inside the allBuildSub.1003 JSON string, so it is parsed,
            // changed and serialized back. The string is rewritten even when that array is absent.
            if (token.SelectToken("allBuildSub.1003.objData.allObject..data") is JValue oldRole)
            {
                var temp = JObject.Parse(oldRole.ToString());
                if (temp.SelectToken("departmentDatas") is JArray departmentDatas)
                {
                    // The enum value minus one is the zero-based index, so an enum value of 1
                    // addresses the first department entry.
                    departmentDatas[(int)type - 1]["elderUnitID"] = uuid;
                }

                oldRole.Replace(JsonConvert.SerializeObject(temp));
            }
        }

        /// <summary>
        /// 获取大长老UUID
        /// </summary>
        private static string GetBigElder(School school, CommandParameter param)
        {
            if (school != null)
            {
                if (school.JToken.SelectToken("postData.postBigElders") is JArray bigElderData)
                {
                    // Left reads index 1 and right reads index 0, so postBigElders needs at least
                    // two entries. Any other param, or an absent array, gives an empty string.
                    if (param == CommandParameter.AddSchoolLeftBigElder)
                    {
                        return bigElderData[1]["unitData"]["unitID"].ToString();
                    }
                    else if (param == CommandParameter.AddSchoolRightBigElder)
                    {
                        return bigElderData[0]["unitData"]["unitID"].ToString();
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取执事UUID
        /// </summary>
        private static string GetElder(School school, CommandParameter param)
        {
            if (school != null)
            {
                string t = string.Empty;

                // t starts empty and is set by at most one of the five checks, since param holds a
                // single value.
                if (param == CommandParameter.AddSchoolConstructorElder)
                {
                    t = "postData.postElders.Constructor.unitData.unitID";
                }
                if (param == CommandParameter.AddSchoolDiplomacyElder)
                {
                    t = "postData.postElders.Diplomacy.unitData.unitID";
                }
                if (param == CommandParameter.AddSchoolPersonnelElder)
                {
                    t = "postData.postElders.Personnel.unitData.unitID";
                }
                if (param == CommandParameter.AddSchoolSecurityElder)
                {
                    t = "postData.postElders.Security.unitData.unitID";
                }
                if (param == CommandParameter.AddSchoolTrainElder)
                {
                    t = "postData.postElders.Train.unitData.unitID";
                }

                // The department's current elder UUID is returned as text for AddElder to demote.
                return GlobalHelper.GetValue(school.JToken, t).ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// 清空掌门
        /// </summary>
        private static void ClearMain(School rootSchool, string roleUUID, ObservableCollection<School> rootSchoolList)
        {
            // Empties npcSchoolMain, unitID and agentUnitID in rootSchool and each of its
            // branches, but only where the field equals roleUUID, so a different head or agent
            // stays. Branches come from rootSchoolList, so the role is cleared as head across the
            // whole family.
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                var branch = GetSchoolBranch(rootSchoolList, rootSchool);
                foreach (var item in branch)
                {
                    if (item.JToken.SelectToken("npcSchoolMain") is JValue jValue && jValue.ToString() == roleUUID)
                    {
                        jValue.Replace("");
                    }

                    if (item.JToken.SelectToken("postData.postMain.unitData.agentUnitID") is JValue jValue2 && jValue2.ToString() == roleUUID)
                    {
                        jValue2.Replace("");
                    }

                    if (item.JToken.SelectToken("postData.postMain.unitData.unitID") is JValue jValue3 && jValue3.ToString() == roleUUID)
                    {
                        jValue3.Replace("");
                    }
                }

                if (rootSchool.JToken.SelectToken("npcSchoolMain") is JValue mainJValue && mainJValue.ToString() == roleUUID)
                {
                    mainJValue.Replace("");
                }

                if (rootSchool.JToken.SelectToken("postData.postMain.unitData.agentUnitID") is JValue mainJValue2 && mainJValue2.ToString() == roleUUID)
                {
                    mainJValue2.Replace("");
                }

                if (rootSchool.JToken.SelectToken("postData.postMain.unitData.unitID") is JValue mainJValue3 && mainJValue3.ToString() == roleUUID)
                {
                    mainJValue3.Replace("");
                }
            }
        }

        /// <summary>
        /// 清空大长老
        /// </summary>
        private static void ClearBigElder(School rootSchool, string roleUUID)
        {
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                // The UUID is passed to ClearJArray for npcBigElders, then cleared from both
                // unitID and agentUnitID of every postBigElders slot.
                GlobalHelper.ClearJArray(rootSchool.JToken, "npcBigElders", roleUUID, true);

                var array = rootSchool.JToken.SelectToken("postData.postBigElders") as JArray;
                if (array != null)
                {
                    // Every slot must have unitData with both unitID and agentUnitID; otherwise
                    // ToString is called on null and throws.
                    for (int i = 0; i < array.Count; i++)
                    {
                        if (array[i]["unitData"]["unitID"].ToString() == roleUUID)
                        {
                            array[i]["unitData"]["unitID"] = "";
                        }

                        if (array[i]["unitData"]["agentUnitID"].ToString() == roleUUID)
                        {
                            array[i]["unitData"]["agentUnitID"] = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空执事
        /// </summary>
        private static void ClearElder(School rootSchool, string roleUUID)
        {
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                // The role is cleared as elder in three places: npcElders, the unitID and
                // agentUnitID of all five departments whichever one it held, and the elderUnitID
                // entries in the allBuildSub.1003 string.
                GlobalHelper.ClearJArray(rootSchool.JToken, "npcElders", roleUUID, true);

                #region 人事
                ClearValue(rootSchool, roleUUID, "postData.postElders.Personnel.unitData.unitID");
                ClearValue(rootSchool, roleUUID, "postData.postElders.Personnel.unitData.agentUnitID");
                #endregion

                #region 执法
                ClearValue(rootSchool, roleUUID, "postData.postElders.Security.unitData.agentUnitID");
                ClearValue(rootSchool, roleUUID, "postData.postElders.Security.unitData.unitID");
                #endregion

                #region 外交
                ClearValue(rootSchool, roleUUID, "postData.postElders.Diplomacy.unitData.unitID");
                ClearValue(rootSchool, roleUUID, "postData.postElders.Diplomacy.unitData.agentUnitID");
                #endregion

                #region 营造
                ClearValue(rootSchool, roleUUID, "postData.postElders.Constructor.unitData.unitID");
                ClearValue(rootSchool, roleUUID, "postData.postElders.Constructor.unitData.agentUnitID");
                #endregion

                #region 教习
                ClearValue(rootSchool, roleUUID, "postData.postElders.Train.unitData.unitID");
                ClearValue(rootSchool, roleUUID, "postData.postElders.Train.unitData.agentUnitID");
                #endregion

                #region 部门
                // The nested departmentDatas is parsed and serialized back, the same way the
                // DepartmentType overload of AddUnit writes it.
                if (rootSchool.JToken.SelectToken("allBuildSub.1003.objData.allObject..data") is JValue oldRole)
                {
                    var temp = JObject.Parse(oldRole.ToString());
                    if (temp.SelectToken("departmentDatas") is JArray departmentDatas)
                    {
                        foreach (var item in departmentDatas)
                        {
                            // Every entry must have elderUnitID, or ToString is called on null and
                            // throws.
                            if (item["elderUnitID"].ToString() == roleUUID)
                            {
                                item["elderUnitID"] = "";
                            }
                        }
                    }

                    oldRole.Replace(JsonConvert.SerializeObject(temp));
                }
                #endregion
            }
        }

        /// <summary>
        /// 清空治事
        /// </summary>
        private static void ClearInherit(School rootSchool, string roleUUID)
        {
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                // All five departments' manageInherit arrays are cleared along with npcInherit,
                // because the caller does not say which department the role was in.
                GlobalHelper.ClearJArray(rootSchool.JToken, "npcInherit", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Personnel.manageInherit", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Security.manageInherit", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Diplomacy.manageInherit", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Constructor.manageInherit", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Train.manageInherit", roleUUID, true);
            }
        }

        /// <summary>
        /// 清空传功
        /// </summary>
        private static void ClearIn(School rootSchool, string roleUUID)
        {
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                // Same approach as ClearInherit, applied to npcIn and each department's manageIn
                // array.
                GlobalHelper.ClearJArray(rootSchool.JToken, "npcIn", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Personnel.manageIn", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Security.manageIn", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Diplomacy.manageIn", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Constructor.manageIn", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Train.manageIn", roleUUID, true);
            }
        }

        /// <summary>
        /// 清空外使
        /// </summary>
        private static void ClearOut(School rootSchool, string roleUUID)
        {
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                // Same approach as ClearInherit, applied to npcOut and each department's manageOut
                // array.
                GlobalHelper.ClearJArray(rootSchool.JToken, "npcOut", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Personnel.manageOut", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Security.manageOut", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Diplomacy.manageOut", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Constructor.manageOut", roleUUID, true);
                GlobalHelper.ClearJArray(rootSchool.JToken, "postData.postElders.Train.manageOut", roleUUID, true);
            }
        }

        /// <summary>
        /// 清空职务
        /// </summary>
        private static void ClearAll(School rootSchool, string roleUUID, ObservableCollection<School> rootSchoolList)
        {
            // A null sect or an empty UUID skips every clear.
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                // All six post kinds are cleared in this sect before a new post is assigned. Only
                // ClearMain also reaches the branches, which is why rootSchoolList is passed on.
                ClearMain(rootSchool, roleUUID, rootSchoolList);
                ClearBigElder(rootSchool, roleUUID);
                ClearElder(rootSchool, roleUUID);
                ClearInherit(rootSchool, roleUUID);
                ClearIn(rootSchool, roleUUID);
                ClearOut(rootSchool, roleUUID);
            }
        }

        /// <summary>
        /// 清空指定路径的数据
        /// </summary>
        private static void ClearValue(School rootSchool, string roleUUID, string path)
        {
            if (rootSchool != null && !string.IsNullOrEmpty(roleUUID))
            {
                // Empties the value only when it currently equals roleUUID; an absent path or a
                // token that is not a plain value is left alone.
                if (rootSchool.JToken.SelectToken(path) is JValue jValue && jValue.ToString() == roleUUID)
                {
                    jValue.Replace("");
                }
            }
        }

        /// <summary>
        /// 设置角色门派
        /// </summary>
        private static void SetRoleSchool(Role role, School school, Data post)
        {
            if (role != null && school != null)
            {
                // Replace is called on what SelectToken returns, so the role's token must already
                // have u.
                role.JToken.SelectToken("u").Replace(school.UUID);
                // School is rebuilt from the sect's UUID and Name, or set to null when the UUID is
                // empty, and Post is then set to the given post.
                role.School = string.IsNullOrEmpty(school.UUID) ? null : new School(school.UUID, school.Name);
                role.Post = post;
            }
        }
        #endregion
        #endregion
    }
}
