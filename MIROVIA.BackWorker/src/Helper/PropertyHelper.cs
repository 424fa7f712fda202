/*
 * Loads one character's node from a JSON save tree into a Role model and writes the edited model
 * back into the same node. Ids read from the tree are turned into display names through SQLite
 * lookup tables, and edited lists are merged back into the tree's arrays. GetRole keeps the source
 * token on the Role, so SetRole, SetField and SetTaoistHeartEffect later change that token in
 * place rather than building a new tree. When the grade goes up, SetRole adds the grade bonuses
 * from the RoleGrade table before it writes any attribute, so the raised values are the ones
 * saved. Small helpers also edit observable Data lists for the UI and an ascension record kept
 * under playerLog.upGrade.
 */
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.Helper
{
    /// <summary>
    /// 属性页面参数帮助类
    /// </summary>
    public class PropertyHelper
    {
        /// <summary>
        /// Adds the result of data.Clone() rather than data itself, so later edits to the source
        /// object are not applied to the list entry; a null argument or an ID of 0 leaves the list
        /// unchanged.
        /// </summary>
        internal static void AddData(Data data, ObservableCollection<Data> list)
        {
            //为空跳出
            if (data == null || list == null) return;
            // An ID of 0 marks an empty selection, so it is never added.
            if (data.ID == 0) return;

            //添加到指定的列表
            list.Add(data.Clone());
        }

        /// <summary>
        /// Replaces the entry at selectedIndex with data.Clone(); the index comes from the caller's
        /// selection and is not checked against the list's Count.
        /// </summary>
        internal static void ChangedData(Data data, ObservableCollection<Data> list, int selectedIndex)
        {
            //为空跳出
            if (data == null || list == null) return;
            // -1 is the "nothing selected" index, so there is no slot to replace.
            if (selectedIndex == -1) return;
            // Like AddData, an ID of 0 is never stored.
            if (data.ID == 0) return;

            //替换到指定的位置
            list[selectedIndex] = data.Clone();
        }

        /// <summary>
        /// Removes the entry at selectedIndex; a null list or -1 (no selection) does nothing.
        /// </summary>
        internal static void DelData(ObservableCollection<Data> list, int selectedIndex)
        {
            //为空跳出
            if (list == null) return;
            if (selectedIndex == -1) return;

            list.RemoveAt(selectedIndex);
        }

        /// <summary>
        /// 获得角色数据
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="data"></param>
        /// <param name="token"></param>
        /// <param name="jobj"></param>
        /// <returns></returns>
        internal static async Task<Role> GetRole(SQLiteConnection conn, Role data, JToken token, JObject jobj)
        {
            // Runs the whole read on a thread-pool task and uses the caller's open connection for
            // every name lookup. Basic flags are copied from data, numeric attributes come from
            // paths under token, player-only counters come from the root jobj, and id fields are
            // resolved to named Data objects.
            return await Task.Run<Role>(() => 
            {
                var role = new Role();

                // Stores the source node so SetRole and SetField write into this same node later;
                // GetRole must run before either of them.
                role.JToken = token;

                #region 基础信息

                // Identity and state flags come from the passed-in Role, not from the token.
                role.UUID = data.UUID;
                role.Name = data.Name;
                role.FirstName = data.FirstName;
                role.LastName = data.LastName;
                // IsTalent is true only when qe.u exists as a plain value equal to 2; a missing
                // path or any other number gives false.
                role.IsTalent = (token.SelectToken("qe.u") as JValue) != null ? (int)token.SelectToken("qe.u") == 2 : false;
                role.IsPlayer = data.IsPlayer;
                role.IsDie = data.IsDie;

                #endregion

                #region 属性

                // The stored age values are 12 times the Age shown, and integer division drops the
                // remainder: a stored 250 reads as 20, and SetRole later writes back 20 * 12 =
                // 240.
                role.Age = (int)GlobalHelper.GetValue(token, "q.y") / 12;
                role.AgeMax = (int)GlobalHelper.GetValue(token, "q.u") / 12;
                // Each attribute below is the value at a short path under the role's node, cast
                // straight to int, and SetRole writes it back to the same path.
                role.Mood = (int)GlobalHelper.GetValue(token, "q.qx");
                role.MoodMax = (int)GlobalHelper.GetValue(token, "q.qc");
                role.Health = (int)GlobalHelper.GetValue(token, "q.l");
                role.HealthMax = (int)GlobalHelper.GetValue(token, "q.z");
                role.Energy = (int)GlobalHelper.GetValue(token, "q.5");
                role.EnergyMax = (int)GlobalHelper.GetValue(token, "q.6");
                role.HP = (int)GlobalHelper.GetValue(token, "q.x");
                role.HPMax = (int)GlobalHelper.GetValue(token, "q.c");
                role.MP = (int)GlobalHelper.GetValue(token, "q.v");
                role.MPMax = (int)GlobalHelper.GetValue(token, "q.b");
                role.SP = (int)GlobalHelper.GetValue(token, "q.n");
                role.SPMax = (int)GlobalHelper.GetValue(token, "q.m");
                role.DP = (int)GlobalHelper.GetValue(token, "n.r");
                role.DPMax = (int)GlobalHelper.GetValue(token, "n.t");
                role.Luck = (int)GlobalHelper.GetValue(token, "q.4");
                role.Talent = (int)GlobalHelper.GetValue(token, "q.k");
                role.Beauty = (int)GlobalHelper.GetValue(token, "q.i");
                role.Reputation = (int)GlobalHelper.GetValue(token, "q.a");
                role.Attack = (int)GlobalHelper.GetValue(token, "q.1");
                role.Defense = (int)GlobalHelper.GetValue(token, "q.2");
                role.FootSpeed = (int)GlobalHelper.GetValue(token, "q.3");
                role.PyhcicalFree = (int)GlobalHelper.GetValue(token, "q.qe");
                role.MagicFree = (int)GlobalHelper.GetValue(token, "q.qr");
                role.Crit = (int)GlobalHelper.GetValue(token, "q.7");
                role.Guard = (int)GlobalHelper.GetValue(token, "q.9");
                role.MoveSpeed = (int)GlobalHelper.GetValue(token, "q.qw");
                role.CritValue = (int)GlobalHelper.GetValue(token, "q.8");
                role.GuardValue = (int)GlobalHelper.GetValue(token, "q.qq");
                role.AbilityPoint = (int)GlobalHelper.GetValue(token, "q.j");
                role.BasBlade = (int)GlobalHelper.GetValue(token, "q.qd");
                role.BasSpear = (int)GlobalHelper.GetValue(token, "q.qs");
                role.BasSword = (int)GlobalHelper.GetValue(token, "q.qa");
                role.BasFist = (int)GlobalHelper.GetValue(token, "q.qf");
                role.BasPalm = (int)GlobalHelper.GetValue(token, "q.qg");
                role.BasFinger = (int)GlobalHelper.GetValue(token, "q.qh");
                role.BasFire = (int)GlobalHelper.GetValue(token, "q.qt");
                role.BasWind = (int)GlobalHelper.GetValue(token, "q.qy");
                role.BasThunder = (int)GlobalHelper.GetValue(token, "q.qu");
                role.BasEarth = (int)GlobalHelper.GetValue(token, "q.qo");
                role.BasWood = (int)GlobalHelper.GetValue(token, "q.qp");
                role.BasFroze = (int)GlobalHelper.GetValue(token, "q.qi");
                role.RefineElixir = (int)GlobalHelper.GetValue(token, "q.qj");
                role.RefineWeapon = (int)GlobalHelper.GetValue(token, "q.qk");
                role.Geomancy = (int)GlobalHelper.GetValue(token, "q.ql");
                role.Symbol = (int)GlobalHelper.GetValue(token, "q.qz");
                role.Herbal = (int)GlobalHelper.GetValue(token, "q.wq");
                role.Mine = (int)GlobalHelper.GetValue(token, "q.ww");
                role.StandUP = (int)GlobalHelper.GetValue(token, "q.o");
                role.StandDown = (int)GlobalHelper.GetValue(token, "q.p");
                // Money is not read from a fixed path; GetMoney searches the z.allProps array and
                // gives 0 when no matching entry exists.
                role.Money = (int)GetMoney(token, "z.allProps");
                // Read as double, and SetRole writes it back through Replace rather than through
                // GlobalHelper.SetValue.
                role.IntimToPlayer = (double)GlobalHelper.GetValue(token, "x.s");
                //为玩家时
                if (role.IsPlayer)
                {
                    // These two counters live on the root save object, not on the role's node, so
                    // they are read only for the player.
                    role.ResurgeCount = (int)GlobalHelper.GetValue(jobj, "resurgeCount");
                    role.PlayerView = (int)GlobalHelper.GetValue(jobj, "playerView");
                }
                //性别
                var obj = GlobalHelper.GetValue(token, "q.r");
                // Sex is set only when q.r is present; otherwise PropertySex keeps the default it
                // has in a new Role.
                if (obj != null)
                {
                    // 1 maps to "男" and every other value maps to "女", while the original number
                    // is kept as the ID.
                    role.PropertySex = (int)obj == 1 ? new Data((int)obj, "男") : new Data((int)obj, "女");
                }
                //座标
                role.PointX = (int)GlobalHelper.GetValue(token, "t");
                // Coordinates sit directly under the role's node at "t" and "y", not under "q".
                role.PointY = (int)GlobalHelper.GetValue(token, "y");

                #endregion

                #region 基本属性

                //练气等级
                role.TaoistSeedLevel = GetTaoistSeedLevel(conn, token);
                //练气
                role.TaoistSeed = GetTaoistSeed(conn, token);
                //财力
                role.Elder = GetElder(conn, token);
                //斗法模式
                role.SkillGroup = GetSkillGroup(conn, token);

                #endregion

                #region 外貌及性格

                // Each Get helper below pairs an id with a name from its table, and most of them
                // fall back to the id as text when the table has no entry.
                role.Appellation = GetAppellation(conn, token);
                // Inner and outer traits use different tables, so the same number can give
                // different names for q.f and for q.g/q.h.
                role.InTrait = GetTrait(conn, token, "q.f", "InTrait");
                role.OutTrait1 = GetTrait(conn, token, "q.g", "OutTrait");
                role.OutTrait2 = GetTrait(conn, token, "q.h", "OutTrait");
                // The three hobbies are the first three positions of the q.qv array.
                role.Hobby1 = GetHobby(conn, token, 0);
                role.Hobby2 = GetHobby(conn, token, 1);
                role.Hobby3 = GetHobby(conn, token, 2);

                #endregion

                #region 境界及功法

                //修仙境界
                role.Grade = GetGrade(conn, token);
                //功法列表
                role.BornLuckList = GetFateList(conn, token, role.Grade.ID, "q.qb", "BornLuck");
                // Grade must be read first because its ID goes into the tip text of each list.
                // Players get the Fate list from q.qn, and other roles get the heart list from the
                // qr object.
                if (role.IsPlayer)
                {
                    //天命列表
                    role.FateList = GetFateList(conn, token, role.Grade.ID, "q.qn", "Fate");
                }
                else
                {
                    //心法列表
                    role.TaoistHeartList = GetTaoistHeartList(conn, token, role.Grade.ID);
                }
                //称号列表
                role.AppellationList = GetAppellationList(conn, token);

                #endregion

                // Collections built here are new objects; changes to them reach the save only
                // through SetRole.
                return role;
            });
        }

        /// <summary>
        /// 保存角色数据
        /// </summary>
        /// <param name="role"></param>
        /// <param name="jobj"></param>
        /// <returns></returns>
        internal static async Task SetRole(Role role, JObject jobj)
        {
            // Opens its own connection from CacheData.SqliteConn and changes role.JToken, plus
            // jobj for player counters, in place. SetGrade runs before the attribute writes
            // because it can raise AgeMax and the combat stats that are saved right after it.
            await Task.Run(() => 
            {
                // This is the node stored by GetRole, so all writes below change the loaded save
                // tree directly.
                var token = role.JToken;
                //打开数据库
                using (var conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    // A new connection starts closed, so this Open always runs here.
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    #region 基础属性

                    //替身
                    if (role.IsTalent)
                    {
                        // Marking a role as a talent writes 2 to qe.u.
                        token.SelectToken("qe.u").Replace(2);
                    }
                    else
                    {
                        // When IsTalent is off, a stored 1 is left as it is and any other value
                        // becomes 0: stored 2 turns into 0, stored 1 stays 1.
                        var obj = token.SelectToken("qe.u") as JValue;
                        if (obj != null && (int)obj != 1)
                        {
                            token.SelectToken("qe.u").Replace(0);
                        }
                    }
                    //姓名
                    role.Name = role.FirstName + role.LastName;
                    //修仙境界
                    SetGrade(conn, token, role);

                    #endregion

                    #region 属性

                    // Writes the two name parts into the first two positions of the q.q array;
                    // Name above is rebuilt from the same parts.
                    token.SelectToken("q.q")[0].Replace(role.FirstName);
                    token.SelectToken("q.q")[1].Replace(role.LastName);
                    // Runs after SetGrade, so a raised AgeMax is included; the value is multiplied
                    // by 12 to undo the division done in GetRole.
                    GlobalHelper.SetValue(token, "q.y", role.Age * 12, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.u", role.AgeMax * 12, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qx", role.Mood, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qc", role.MoodMax, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.l", role.Health, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.z", role.HealthMax, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.5", role.Energy, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.6", role.EnergyMax, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.x", role.HP, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.c", role.HPMax, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.v", role.MP, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.b", role.MPMax, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.n", role.SP, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.m", role.SPMax, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "n.r", role.DP, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "n.t", role.DPMax, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.4", role.Luck, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.k", role.Talent, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.i", role.Beauty, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.a", role.Reputation, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.1", role.Attack, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.2", role.Defense, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.3", role.FootSpeed, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qe", role.PyhcicalFree, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qr", role.MagicFree, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.7", role.Crit, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.9", role.Guard, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qw", role.MoveSpeed, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.8", role.CritValue, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qq", role.GuardValue, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.j", role.AbilityPoint, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qd", role.BasBlade, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qs", role.BasSpear, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qa", role.BasSword, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qf", role.BasFist, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qg", role.BasPalm, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qh", role.BasFinger, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qt", role.BasFire, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qy", role.BasWind, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qu", role.BasThunder, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qo", role.BasEarth, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qp", role.BasWood, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qi", role.BasFroze, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qj", role.RefineElixir, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qk", role.RefineWeapon, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.ql", role.Geomancy, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.qz", role.Symbol, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.wq", role.Herbal, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.ww", role.Mine, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.o", role.StandUP, JTokenType.Integer);
                    GlobalHelper.SetValue(token, "q.p", role.StandDown, JTokenType.Integer);
                    //性别
                    GlobalHelper.SetValue(token, "q.r", role.PropertySex.ID, JTokenType.Integer);
                    //座标
                    GlobalHelper.SetValue(token, "t", role.PointX, JTokenType.Integer);
                    // Coordinates are written back to the same top-level keys they were read from.
                    GlobalHelper.SetValue(token, "y", role.PointY, JTokenType.Integer);
                    //为玩家时
                    if (role.IsPlayer)
                    {
                        //玩家人物
                        jobj.SelectToken("playerView").Replace(role.PlayerView);
                        //轮回次数
                        jobj.SelectToken("resurgeCount").Replace(role.ResurgeCount);
                        
                    }
                    //好感度
                    token.SelectToken("x.s").Replace(role.IntimToPlayer);

                    #endregion

                    #region 外貌及性格

                    //性格
                    SetTrait(token, "q.f", role.InTrait);
                    // The Set helpers skip a null Data, so a slot left unset keeps its stored
                    // value.
                    SetTrait(token, "q.g", role.OutTrait1);
                    SetTrait(token, "q.h", role.OutTrait2);
                    //爱好
                    SetHobby(token, role.Hobby1, 0);
                    // SetHobby also skips ID 0, so clearing a hobby in the UI does not clear it in
                    // the save.
                    SetHobby(token, role.Hobby2, 1);
                    SetHobby(token, role.Hobby3, 2);
                    
                    #endregion

                    #region 基础属性

                    //练气
                    SetTaoistSeed(token, role.TaoistSeed);
                    //练气等级
                    SetTaoistSeedLevel(token, role.TaoistSeedLevel);
                    //称号
                    SetAppellation(token, role.Appellation);
                    //斗法模式
                    SetSkillGroup(token, role.SkillGroup);
                    //财力
                    if (role.Grade.ID >= 27)
                    {
                        // Elder data is written only when the grade ID is 27 or higher. The player
                        // flag decides which fixed item list SetElder puts into b.e.
                        SetElder(token, role.Elder, role.IsPlayer);
                    }
                    //金钱
                    SetMoney(token, role.Money);
                    //心法效果
                    SetTaoistHeartEffect(conn, token, role.TaoistSeedLevel.ID);

                    #endregion

                    #region 境界及功法

                    //原生功法
                    SetLuckList(conn, "q.qb", token, role.BornLuckList);
                    //是NPC帐目时
                    if (role.IsNpc)
                    {
                        //心法列表
                        SetTaoistHeartList(conn, token, role.TaoistHeartList);
                    }
                    else
                    {
                        //天命列表
                        SetLuckList(conn, "q.qn", token, role.FateList);
                    }
                    //称号列表
                    SetAppellationList(conn, token, role.AppellationList);

                    #endregion
                }
            });
        }

        /// <summary>
        /// 设置飞升
        /// </summary>
        /// <param name="jobj"></param>
        /// <param name="grade"></param>
        /// <param name="luck"></param>
        /// <returns></returns>
        internal async static Task SetUpGrade(JObject jobj, int grade, Data luck)
        {
            // Records the chosen luck for one grade under playerLog.upGrade, keyed by the grade
            // number as text; nothing is written when that object is missing.
            await Task.Run(() =>
            {
                //转换grade
                var id = Tools.GetGradeID(grade);

                //获取对象
                var obj = jobj.SelectToken("playerLog.upGrade");
                // The record object must already exist; this method only fills it.
                if (obj != null)
                {
                    if (obj[grade.ToString()] != null)
                    {
                        // An existing entry keeps its other fields, and only its luck value is
                        // replaced with luck.ID.
                        obj[grade.ToString()]["luck"] = luck.ID;
                    }
                    else
                    {
                        (obj as JObject).Add(new JProperty(grade.ToString(), luck.ToTaoistHeartJObject()));
                    }
                }
            });
        }

        /// <summary>
        /// 读取洞府数据
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        internal async static Task SetField(SQLiteConnection conn, Role role)
        {
            // Despite the name, this reads the nine field slots (n.q, n.y, n.u, n.w, n.i, n.o,
            // n.e, n.p, n.a) from role.JToken into Field1 to Field9. Each slot gets a name from
            // the Field table, or null when its path is missing.
            await Task.Run(() =>
            {
                if (role != null)
                {
                    // The same pattern repeats for each slot, with obj reused for every path.
                    var obj = GlobalHelper.GetValue(role.JToken, "n.q");
                    role.Field1 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.y");
                    role.Field2 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.u");
                    role.Field3 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.w");
                    role.Field4 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.i");
                    role.Field5 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.o");
                    role.Field6 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.e");
                    role.Field7 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.p");
                    role.Field8 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                    obj = GlobalHelper.GetValue(role.JToken, "n.a");
                    role.Field9 = obj != null ? new Data((int)obj, Tools.GetName(conn, "Field", (int)obj)) : null;
                }
            });
        }

        /// <summary>
        /// 保存动府数据
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        internal async static Task SetField(Role role)
        {
            // Writes the nine field IDs back to the paths SetField(conn, role) read them from;
            // every Field property is used without a null check.
            await Task.Run(() =>
            {
                GlobalHelper.SetValue(role.JToken, "n.q", role.Field1.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.y", role.Field2.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.u", role.Field3.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.w", role.Field4.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.i", role.Field5.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.o", role.Field6.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.e", role.Field7.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.p", role.Field8.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
                GlobalHelper.SetValue(role.JToken, "n.a", role.Field9.ID, Newtonsoft.Json.Linq.JTokenType.Integer);
            });
        }

        /// <summary>
        /// 获得修仙境界
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static Data GetGrade(SQLiteConnection conn, JToken token)
        {
            //修仙境界
            var obj = token.SelectToken("q.d") as JValue;
            // Returns null when q.d is not a plain value, so callers that read Grade.ID depend on
            // the path being present.
            if (obj != null)
            {
                // The grade number is the ID, and its name comes from the RoleGrade table.
                return new Data((int)obj, Tools.GetName(conn, "RoleGrade", (int)obj));
            }
            return null;
        }

        /// <summary>
        /// 设置修仙境界
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="role"></param>
        private static void SetGrade(SQLiteConnection conn, JToken token, Role role)
        {
            //修仙境界
            var obj = token.SelectToken("q.d") as JValue;
            // The stored grade in q.d is the old value and role.Grade.ID is the new one. Bonuses
            // are added only when the grade goes up. In every case q.d is then set to the new ID.
            if (obj != null)
            {
                //当新的境界大于旧的
                if (role.Grade.ID > (int)obj)
                {
                    // MoveSpeed gains 10 for each step between the converted grade IDs. For
                    // example, converted IDs 3 and 5 give (5 - 3) * 10 = 20.
                    var speed = (Tools.GetGradeID(role.Grade.ID) - Tools.GetGradeID((int)obj)) * 10;
                    // Sums the bonus columns over RoleGrade rows with ID in the range (old, new],
                    // so moving from 4 to 6 adds the rows for 5 and 6. The first column is read
                    // but not used below.
                    using (var cmd = new SQLiteCommand("SELECT SUM(AgeMax), SUM(AbilityPoint), SUM(Attack), SUM(Defense), SUM(HPMax), SUM(MPMax), SUM(SPMax), SUM(Crit), SUM(Guard), SUM(CritValue), SUM(GuardValue), SUM(PyhcicalFree), SUM(MagicFree) FROM RoleGrade WHERE ID <= @newGrade AND ID > @oldGrade", conn))
                    {
                        // Both bounds are bound as text, so SQLite compares them using the
                        // column's affinity.
                        cmd.Parameters.AddWithValue("@newGrade", role.Grade.ID.ToString());
                        cmd.Parameters.AddWithValue("@oldGrade", ((int)obj).ToString());
                        using (var reader = cmd.ExecuteReader())
                        {
                            // The aggregate query returns one row, and every stat below adds its
                            // column to the value already on the role.
                            if (reader.Read())
                            {
                                // AgeMax uses GetAgeMax over the converted grade range instead of
                                // the first SUM column, working in the 12-times scale: AgeMax 80
                                // plus 240 gives (960 + 240) / 12 = 100.
                                role.AgeMax = (role.AgeMax * 12 + GetAgeMax(conn, Tools.GetGradeID((int)obj), Tools.GetGradeID(role.Grade.ID))) / 12;
                                role.AbilityPoint += reader.GetInt32(1);
                                role.Attack += reader.GetInt32(2);
                                role.Defense += reader.GetInt32(3);
                                role.HPMax += reader.GetInt32(4);
                                role.MPMax += reader.GetInt32(5);
                                role.SPMax += reader.GetInt32(6);
                                role.Crit += reader.GetInt32(7);
                                role.Guard += reader.GetInt32(8);
                                role.CritValue += reader.GetInt32(9);
                                role.GuardValue += reader.GetInt32(10);
                                role.PyhcicalFree += reader.GetInt32(11);
                                role.MagicFree += reader.GetInt32(12);
                                // This adds the speed step computed before the query.
                                role.MoveSpeed += speed;
                            }
                        }
                    }
                }
                // Replaces the stored grade on every call, even when the grade is lowered and no
                // stats are changed.
                obj.Replace(role.Grade.ID);
            }
        }

        /// <summary>
        /// 获得爱好
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static Data GetHobby(SQLiteConnection conn, JToken token, int index)
        {
            // When q.qv is missing, id stays 0 and the name lookup runs for 0.
            var id = 0;
            //爱好
            var obj = token.SelectToken("q.qv") as JArray;
            if (obj != null)
            {
                // index is 0, 1 or 2 from GetRole, so the array must have at least that many
                // entries.
                id = (int)obj[index];
            }
            var name = Tools.GetName(conn, "Hobby", id);

            // An unknown id is shown as its own number, and the Set helpers use that same pattern
            // to tell unresolved entries apart.
            if (string.IsNullOrEmpty(name))
            {
                name = id.ToString();
            }

            return new Data(id, name);
        }

        /// <summary>
        /// 设置爱好
        /// </summary>
        /// <param name="token"></param>
        /// <param name="data"></param>
        /// <param name="index"></param>
        private static void SetHobby(JToken token, Data data, int index)
        {
            // A null token, a null Data, or an ID of 0 leaves the hobby unchanged.
            if (token == null) return;
            if (data == null || data.ID == 0) return;

            var obj = token.SelectToken("q.qv") as JArray;
            if (obj != null)
            {
                // Writes directly into the array position; nothing is written when q.qv is
                // missing.
                obj[index] = data.ID;
            }
        }

        /// <summary>
        /// 获得性格
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="traitPath"></param>
        /// <param name="traitTable"></param>
        /// <returns></returns>
        private static Data GetTrait(SQLiteConnection conn, JToken token, string traitPath, string traitTable)
        {
            // The trait path and table come from the caller, so one method serves the inner trait
            // and both outer traits.
            var id = (int)GlobalHelper.GetValue(token, traitPath);
            var name = Tools.GetName(conn, traitTable, id);

            // Falls back to the numeric id when the table has no name.
            if (string.IsNullOrEmpty(name))
            {
                name = id.ToString();
            }

            return new Data(id, name);
        }

        /// <summary>
        /// 设置性格属性
        /// </summary>
        /// <param name="token"></param>
        /// <param name="path"></param>
        /// <param name="data"></param>
        private static void SetTrait(JToken token, string path, Data data)
        {
            // A null Data keeps the stored trait. ID 0 is written as given.
            if (data == null) return;
            if (token == null) return;

            GlobalHelper.SetValue(token, path, data.ID, JTokenType.Integer);
        }

        /// <summary>
        /// 获得称号
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static Data GetAppellation(SQLiteConnection conn, JToken token)
        {
            // Only the first element of qt.w is used, and an empty or missing array gives id 0.
            var id = 0;
            //当前称号
            var obj = token.SelectToken("qt.w") as JArray;
            if (obj != null)
            {
                if (obj.Count > 0)
                {
                    // The first element of qt.w is the one GetRole shows as the current title.
                    id = (int)obj[0];
                }
            }

            // The lookup runs even for 0, and the fallback then makes the name "0".
            var name = Tools.GetName(conn, "Appellation", id);

            if (string.IsNullOrEmpty(name))
            {
                name = id.ToString();
            }

            return new Data(id, name);
        }

        /// <summary>
        /// 设置当前称号
        /// </summary>
        /// <param name="token"></param>
        /// <param name="appellation"></param>
        private static void SetAppellation(JToken token, Data appellation)
        {
            // A null title or a null token leaves qt.w untouched.
            if (appellation == null) return;
            if (token == null) return;

            var obj = token.SelectToken("qt.w") as JArray;
            if (obj != null)
            {
                // ID 0 returns before Clear, so a cleared title keeps the old array contents.
                if (appellation.ID == 0) return;

                // The array is emptied and refilled with one element, so any further entries in
                // qt.w are dropped.
                obj.Clear();
                obj.Add(appellation.ID);
            }
        }


        /// <summary>
        /// 获得斗法模式
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static Data GetSkillGroup(SQLiteConnection conn, JToken token)
        {
            // Battle mode is a single number at qe.i, named from the SkillGroup table with the
            // usual fallback to the number.
            var id = (int)GlobalHelper.GetValue(token, "qe.i");
            var name = Tools.GetName(conn, "SkillGroup", id);

            if (string.IsNullOrEmpty(name))
            {
                name = id.ToString();
            }

            return new Data(id, name);
        }

        /// <summary>
        /// 设置斗法模式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="data"></param>
        private static void SetSkillGroup(JToken token, Data data)
        {
            // A null Data or token keeps the stored value; otherwise the ID is written as an
            // integer.
            if (data == null) return;
            if (token == null) return;

            GlobalHelper.SetValue(token, "qe.i", data.ID, JTokenType.Integer);
        }

        /// <summary>
        /// 获得财力
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static Data GetElder(SQLiteConnection conn, JToken token)
        {
            //财力
            var id = (int)GlobalHelper.GetValue(token, "b.q");
            // The b.w value travels in Argument, but SetElder does not write it back from there.
            var rmb = (int)GlobalHelper.GetValue(token, "b.w");

            var name = Tools.GetName(conn, "Elder", id);
            if (string.IsNullOrEmpty(name))
            {
                name = id.ToString();
            }

            // Argument carries the b.w number to the UI alongside the b.q id.
            return new Data(id, name) { Argument = rmb };
        }

        /// <summary>
        /// 设置财力
        /// </summary>
        /// <param name="token"></param>
        /// <param name="elder"></param>
        /// <param name="isPlayer"></param>
        private static void SetElder(JToken token, Data elder, bool isPlayer)
        {
            // Both the token and the elder Data are required; either being null skips the whole
            // update, including b.e.
            if (token == null) return;
            if (elder == null) return;

            // b.w is reset to 999999 only when the elder id changes. Saving the same id keeps the
            // stored b.w.
            if ((int)GlobalHelper.GetValue(token, "b.q") != elder.ID)
            {
                GlobalHelper.SetValue(token, "b.q", elder.ID, JTokenType.Integer);
                GlobalHelper.SetValue(token, "b.w", 999999, JTokenType.Integer);
            }
            //专属道具
            var obj = token.SelectToken("b.e") as JArray;
            // When b.e exists it is always cleared and refilled, even if the elder id did not
            // change.
            if (obj != null)
            {
                obj.RemoveAll();
                // Players and other roles get two different fixed five-element lists.
                if (isPlayer)
                {
                    obj.Add(5082016);
                    obj.Add(5082026);
                    obj.Add(5082036);
                    obj.Add(5082046);
                    obj.Add(5082056);
                }
                else
                {
                    obj.Add(1);
                    obj.Add(2);
                    obj.Add(3);
                    obj.Add(4);
                    obj.Add(5);
                }
            }
        }

        /// <summary>
        /// 获得心法锁
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static Data GetTaoistSeed(SQLiteConnection conn, JToken token)
        {
            //心法锁ID
            var id = (int)GlobalHelper.GetValue(token, "qe.y");
            //心法锁参数
            var value = (int)GlobalHelper.GetValue(token, "qe.s");

            // The seed id comes from qe.y and its number from qe.s; the name falls back to the id
            // text.
            var name = Tools.GetName(conn, "TaoistSeed", id);
            if (string.IsNullOrEmpty(name))
            {
                name = id.ToString();
            }

            // Argument holds the qe.s number so SetTaoistSeed can write it back.
            return new Data(id, name) { Argument = value };
        }

        /// <summary>
        /// 设置心法锁
        /// </summary>
        /// <param name="token"></param>
        /// <param name="taoist"></param>
        private static void SetTaoistSeed(JToken token, Data taoist)
        {
            // A null token or seed skips both writes.
            if (token == null) return;
            if (taoist == null) return;

            GlobalHelper.SetValue(token, "qe.y", taoist.ID, JTokenType.Integer);
            // Argument is turned into text and parsed, so it must hold an integer or its text
            // form; int.Parse throws on anything else.
            GlobalHelper.SetValue(token, "qe.s", int.Parse(taoist.Argument.ToString()), JTokenType.Integer);
        }

        /// <summary>
        /// 获得元神级别
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static Data GetTaoistSeedLevel(SQLiteConnection conn, JToken token)
        {
            // Unlike the other getters, the name here has no fallback to the id text, so an
            // unknown level keeps whatever GetName returns.
            Data obj = new Data();

            obj.ID = (int)GlobalHelper.GetValue(token, "qe.h");
            obj.Name = Tools.GetName(conn, "TaoistLevel", obj.ID);

            return obj;
        }

        /// <summary>
        /// 设置元神级别
        /// </summary>
        /// <param name="token"></param>
        /// <param name="data"></param>
        private static void SetTaoistSeedLevel(JToken token, Data data)
        {
            // The level is written as given, including 0 and negative values, which
            // SetTaoistHeartEffect uses to pick effects.
            if (data == null) return;
            if (token == null) return;

            GlobalHelper.SetValue(token, "qe.h", data.ID, JTokenType.Integer);
        }

        /// <summary>
        /// 获得心法效果
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="taoistSeedID"></param>
        /// <returns></returns>
        private static ObservableCollection<TaoistHeartEffect> GetTaoistHeartEffect(SQLiteConnection conn, int taoistSeedID)
        {
            // Returns every TaoistHeartEffect row whose ID column equals the seed id, in reader
            // order. The list is empty when no row matches.
            var list = new ObservableCollection<TaoistHeartEffect>();
            using (var cmd = new SQLiteCommand("SELECT * FROM TaoistHeartEffect WHERE ID = @id", conn))
            {
                // Bound as text, like the other parameters in this class.
                cmd.Parameters.AddWithValue("@id", taoistSeedID.ToString());
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The first four columns are passed to the constructor by position, so the
                        // table's column order must match it.
                        list.Add(new TaoistHeartEffect(reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3)));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 设置心法效果
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="levelID"></param>
        public static void SetTaoistHeartEffect(SQLiteConnection conn, JToken token, int levelID)
        {
            //元神结构体
            if (!(token.SelectToken("qe.h") is JValue)) return;

            // The effects live in the same q.qn array that holds Fate entries, and the method
            // stops when that array is missing.
            var arrayObj = token.SelectToken("q.qn") as JArray;
            if (arrayObj == null) return;

            // The seed is read from the token, so in SetRole the qe.y written by SetTaoistSeed
            // just before this call is the one used.
            var intObj = token.SelectToken("qe.y") as JValue;
            if (intObj == null) return;

            // First removes every entry whose q id appears in the EffectID or LevelID column of
            // TaoistHeartEffect, so effects from an earlier seed or level do not build up across
            // saves.
            for (int i=0;i< arrayObj.Count;i++)
            {
                if (Tools.HasVelue(conn, "TaoistHeartEffect", "EffectID", (int)arrayObj[i]["q"]) || Tools.HasVelue(conn, "TaoistHeartEffect", "LevelID", (int)arrayObj[i]["q"]))
                {
                    // After a removal the next element moves into slot i, and the decrement makes
                    // the loop check it too.
                    arrayObj[i].Remove();
                    i--;
                }
            }

            // Effects are added only for the seed's rows; with no rows, the array is left with the
            // old effects already removed.
            var list = GetTaoistHeartEffect(conn, (int)intObj);
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // A positive level collects every row with 0 < Level <= levelID. For example,
                    // level 3 with rows at levels 1 to 4 adds the effects for levels 1, 2 and 3.
                    if (levelID > 0 && item.Level <= levelID && item.Level > 0)
                    {
                        arrayObj.Add(item.ToJObject(item.EffectID));
                    }
                    // A negative level mirrors this on the negative side: level -2 adds rows with
                    // Level -1 and -2. Level 0 adds no effect rows.
                    if (levelID < 0 && item.Level >= levelID && item.Level < 0)
                    {
                        arrayObj.Add(item.ToJObject(item.EffectID));
                    }
                }
                // The row whose Level equals levelID exactly also adds its LevelID entry, after
                // the effect entries. If several rows match, only the first is used.
                var levelItem = list.ToList().Find(x => x.Level == levelID);
                if (levelItem != null)
                {
                    arrayObj.Add(levelItem.ToJObject(levelItem.LevelID));
                }
            }
        }

        /// <summary>
        /// 获得货币数量
        /// </summary>
        /// <param name="token"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private static JValue GetMoney(JToken token, string path)
        {
            // Scans z.allProps for the first item whose w array has 10001 at position 1 and
            // returns the token at position 2 of that array.
            var obj = token.SelectToken(path) as JArray;
            if (obj != null)
            {
                foreach (JObject item in obj)
                {
                    // Every element must be an object with a w array of at least three entries, or
                    // the cast and indexing fail.
                    if ((int)item["w"][1] == 10001)
                    {
                        // This returns the live token from the save, which GetRole casts to int.
                        return item["w"][2] as JValue;
                    }
                }
            }
            // No matching item, or no z.allProps array, gives 0.
            return new JValue(0);
        }

        /// <summary>
        /// 设置货币数量
        /// </summary>
        /// <param name="token"></param>
        /// <param name="value"></param>
        private static void SetMoney(JToken token, object value)
        {
            // Uses the same search as GetMoney. When no matching item exists, nothing is written
            // and no new item is created.
            var obj = token.SelectToken("z.allProps") as JArray;
            if (obj != null)
            {
                foreach (JObject item in obj)
                {
                    if ((int)item["w"][1] == 10001)
                    {
                        // value must unbox to int, which holds for the int Money passed by
                        // SetRole.
                        item["w"][2] = (int)value;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 获得天命列表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="gradeID"></param>
        /// <param name="tokenPath"></param>
        /// <param name="tablePath"></param>
        /// <returns></returns>
        private static ObservableCollection<Data> GetFateList(SQLiteConnection conn, JToken token, int gradeID, string tokenPath, string tablePath)
        {
            // Builds the list from the array at tokenPath, resolving names in tablePath. The same
            // method serves q.qb with BornLuck and q.qn with Fate.
            var list = new ObservableCollection<Data>();
            // 功法列表
            var arrayObj = token.SelectToken(tokenPath) as JArray;
            if (arrayObj != null)
            {
                foreach (JObject item in arrayObj)
                {
                    // Each element is an object whose q field holds the id.
                    var id = (int)item["q"];
                    var name = Tools.GetName(conn, tablePath, id);

                    // A known id gets a name and a tip string, which GetSkillValueTips computes
                    // from the Tips column and the grade.
                    if (!string.IsNullOrEmpty(name))
                    {
                        var tips = Tools.GetValue(conn, tablePath, "Tips", id);
                        list.Add(new Data(id, name, Tools.GetSkillValueTips(conn, gradeID, tips)));
                    }
                    else
                    {
                        //原生功法判断
                        if (string.IsNullOrEmpty(Tools.GetValue(conn, "RoleBuff", "ID", id)))
                        {
                            // Unknown ids are shown as their number only when RoleBuff has no
                            // matching ID. Ids found in RoleBuff are left out of the list but stay
                            // in the array.
                            list.Add(new Data(id, id.ToString()));
                        }
                    }
                }
            }
            // The result is always a list and is empty when the path is missing.
            return list;
        }

        /// <summary>
        /// 设置特性天命
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="path"></param>
        /// <param name="token"></param>
        /// <param name="list"></param>
        private static void SetLuckList(SQLiteConnection conn, string path, JToken token, ObservableCollection<Data> list)
        {
            // Rebuilds the array at path from list: entries that HasVelue finds in the matching
            // table are removed, then the list's resolved entries are appended.
            if (token == null) return;
            if (list == null) return;

            // 功法
            var arrayObj = token.SelectToken(path) as JArray;
            // When the array is missing, nothing is written, even if the list has entries.
            if (arrayObj != null)
            {
                // Any path other than q.qb is checked against the Fate table.
                var table = path == "q.qb" ? "BornLuck" : "Fate";
                // Count() is evaluated on each pass, so it follows the array as it shrinks.
                for (int i = 0; i < arrayObj.Count(); i++)
                {
                    // Entries the table check does not match, such as effect entries, stay where
                    // they are.
                    if (Tools.HasVelue(conn, table, (int)arrayObj[i]["q"]))
                    {
                        // Decrementing after Remove keeps the element that shifts into slot i from
                        // being skipped.
                        arrayObj[i].Remove();
                        i--;
                    }
                }
                foreach (var data in list)
                {
                    // Entries whose name is just the id text are not appended, so unresolved ids
                    // dropped by the table check are not added back.
                    if (data.ID.ToString() != data.Name)
                    {
                        arrayObj.Add(data.ToLuckJObject());
                    }
                }
            }
        }

        /// <summary>
        /// 获得心法列表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="gradeID"></param>
        /// <returns></returns>
        private static ObservableCollection<Data> GetTaoistHeartList(SQLiteConnection conn, JToken token, int gradeID)
        {
            // Reads every property value of the qr object; each value's luck field is an id in the
            // Fate table.
            var list = new ObservableCollection<Data>();
            var jobj = token.SelectToken("qr") as JObject;
            if (jobj != null)
            {
                // The result follows the property order of qr, whatever its keys are.
                foreach (JToken item in jobj.Values())
                {
                    var id = (int)item["luck"];
                    var name = Tools.GetName(conn, "Fate", id);
                    // A known id gets its name plus tip text computed with the grade, the same way
                    // as in GetFateList.
                    if (!string.IsNullOrEmpty(name))
                    {
                        var tips = Tools.GetValue(conn, "Fate", "Tips", id);
                        list.Add(new Data(id, name, Tools.GetSkillValueTips(conn, gradeID, tips)));
                    }
                    else
                    {
                        // Unknown ids are kept with their number as the name, unlike in
                        // GetFateList, which can drop some.
                        list.Add(new Data(id, id.ToString()));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 保存心法列表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="list"></param>
        private static void SetTaoistHeartList(SQLiteConnection conn, JToken token, ObservableCollection<Data> list)
        {
            // A null token or list leaves the qr object unchanged.
            if (token == null) return;
            if (list == null) return;

            // Works on the qr object: properties whose luck id passes the Fate table check are
            // removed, then resolved list entries are added under new numeric keys.
            var jobj = token.SelectToken("qr");
            if (jobj != null)
            {
                // Count() and ElementAt walk the properties again on every pass, and the index is
                // moved back after each removal.
                for(var i= 0; i < jobj.Count(); i++)
                {
                    var item = jobj.Children().ElementAt(i) as JProperty;
                    // Each property value must be an object with a luck field.
                    if (Tools.HasVelue(conn, "Fate", (int)item.Value["luck"]))
                    {
                        item.Remove();
                        i--;
                    }
                }
                // New keys start at "2" and go up by one for each entry written; the same list is
                // then also merged into q.qn by SetLuckList.
                var index = 2;
                foreach (var item in list)
                {
                    // Entries named by their own id text are skipped, and only these skipped
                    // entries leave the key sequence unchanged.
                    if (item.ID.ToString() != item.Name)
                    {
                        (jobj as JObject).Add(new JProperty(index.ToString(), item.ToTaoistHeartJObject()));
                        index++;
                    }
                }
                //设置原生功法
                SetLuckList(conn, "q.qn", token, list);
            }
        }

        /// <summary>
        /// 获得称号列表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static ObservableCollection<Data> GetAppellationList(SQLiteConnection conn, JToken token)
        {
            // Only titles with a name in the Appellation table are listed, and unknown ids are
            // dropped from the view.
            var list = new ObservableCollection<Data>();
            // Each element of qt.q is an object with the title id in its q field.
            var arrayObj = token.SelectToken("qt.q") as JArray;
            if (arrayObj != null)
            {
                foreach (JObject item in arrayObj)
                {
                    var id = (int)item["q"];
                    var name = Tools.GetName(conn, "Appellation", id);
                    // The tip comes straight from the Tips column with no grade formatting.
                    if (!string.IsNullOrEmpty(name))
                    {
                        list.Add(new Data(id, name, Tools.GetValue(conn, "Appellation", "Tips", id)));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 设置称号列表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="token"></param>
        /// <param name="list"></param>
        private static void SetAppellationList(SQLiteConnection conn, JToken token, ObservableCollection<Data> list)
        {
            // Rebuilds qt.q from list in the same way SetLuckList rebuilds its arrays.
            if (token == null) return;
            if (list == null) return;

            var arrayObj = token.SelectToken("qt.q") as JArray;
            if (arrayObj != null)
            {
                // Removes every title that passes the Appellation table check and steps the index
                // back after each removal.
                for (int i = 0; i < arrayObj.Count; i++)
                {
                    if (Tools.HasVelue(conn, "Appellation", (int)arrayObj[i]["q"]))
                    {
                        arrayObj[i].Remove();
                        i--;
                    }
                }
                foreach (var data in list)
                {
                    // Entries with ID 0 are never written.
                    if (data.ID != 0)
                    {
                        // Entries whose name is the id text are skipped, and each written entry is
                        // built by ToJAppellationObject.
                        if (data.ID.ToString() != data.Name)
                        {
                            arrayObj.Add(data.ToJAppellationObject());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获得年龄上限
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="grade"></param>
        /// <param name="roleGrade"></param>
        /// <returns></returns>
        private static int GetAgeMax(SQLiteConnection conn, int grade, int roleGrade)
        {
            // Adds one AgeMax value for each grade in the range (grade, roleGrade], walking down
            // from the new grade; the total is in the stored 12-times scale.
            var age = 0;
            // With grade 2 and roleGrade 4, the loop runs for 4 and then 3. When roleGrade <=
            // grade it does not run and the result is 0.
            for (int i = roleGrade; i > grade; i--)
            {
                // Rows with AgeMax '0' are excluded, so only nonzero values are summed.
                using (var cmd = new SQLiteCommand("SELECT AgeMax FROM RoleGrade WHERE Grade = @grade AND AgeMax <> '0'", conn))
                {
                    cmd.Parameters.AddWithValue("@grade", i.ToString());
                    using (var reader = cmd.ExecuteReader())
                    {
                        // When several rows match, the last one read wins, and a grade with no row
                        // adds 0.
                        var value = 0;
                        while (reader.Read())
                        {
                            value = reader.GetInt32(0);
                        }
                        age += value;
                    }
                }
            }
            // SetGrade adds this total to AgeMax * 12 before dividing by 12 again.
            return age;
        }
    }
}
