using MIROVIA.BackWorker.Model;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.IO;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.Helper
{
    /// <summary>
    /// Moves skills between a character token and Skill objects. The token keeps every skill object
    /// in "k", keyed by UUID. The slot IDs live in "a", "s", "g" and "d", and the type-4 slot IDs
    /// in the "f" array.
    /// </summary>
    internal class SkillHelper
    {
        #region Save

        /// <summary>
        /// 保存指定属性数据
        /// </summary>
        /// <param name="token">属性数据</param>
        internal static async Task SaveSkills(JToken token, Data grade, Data ability,
                                              Data left, Data right, Data space, Data r, int exp = 0)
        {
            // Replaces all of the character's skills with a fresh set: one skill each from left,
            // right, space and r, plus the type-4 entries read from the XinFa file. Every new
            // skill gets a new UUID, and all of them get the same exp as their "w".
            await Task.Run(() =>
            {
                // Nothing changes unless "k" is an object and "f" is an array.
                if (token.SelectToken("k") is JObject skillMap && token.SelectToken("f") is JArray xinFaIds)
                {
                    // Must run before the adds below because it empties "k". It also blanks the
                    // four slot IDs and "f", which are filled at the end.
                    ClearSkills(token);
                    string leftID = Tools.GetUUID();
                    // Name is spliced in unquoted, so it must be valid JSON once every "level" in
                    // it becomes the grade ID, or JObject.Parse throws. With grade ID 3, "level"
                    // turns into 3. GetSkillList reads "q.w" as a skill only when it is an array.
                    skillMap.Add(new JProperty(leftID, JObject.Parse("{\"q\":{\"q\":\"" + leftID + "\",\"w\":" + left.Name.Replace("level", grade.ID.ToString()) + ",\"e\":\"\"},\"w\":" + exp + ",\"e\":0,\"r\":{\"allObject\":{}}}")));
                    string rightID = Tools.GetUUID();
                    skillMap.Add(new JProperty(rightID, JObject.Parse("{\"q\":{\"q\":\"" + rightID + "\",\"w\":" + right.Name.Replace("level", grade.ID.ToString()) + ",\"e\":\"\"},\"w\":" + exp + ",\"e\":0,\"r\":{\"allObject\":{}}}")));
                    string spaceID = Tools.GetUUID();
                    skillMap.Add(new JProperty(spaceID, JObject.Parse("{\"q\":{\"q\":\"" + spaceID + "\",\"w\":" + space.Name.Replace("level", grade.ID.ToString()) + ",\"e\":\"\"},\"w\":" + exp + ",\"e\":0,\"r\":{\"allObject\":{}}}")));
                    string rID = Tools.GetUUID();
                    skillMap.Add(new JProperty(rID, JObject.Parse("{\"q\":{\"q\":\"" + rID + "\",\"w\":" + r.Name.Replace("level", grade.ID.ToString()) + ",\"e\":\"\"},\"w\":" + exp + ",\"e\":0,\"r\":{\"allObject\":{}}}")));
                    ObservableCollection<Data> xinFas = new ObservableCollection<Data>();
                    // Each line is split on '='. The first field must parse as an int and the
                    // third holds the template. A line containing "//" anywhere is skipped, not
                    // only at its start.
                    using (StreamReader sr = new StreamReader(CacheData.GetXinFa()))
                    {
                        string line = sr.ReadLine();
                        while (line != null)
                        {
                            if (!line.Contains("//"))
                            {
                                string[] lineArr = line.Split('=');
                                // A first field of 0 keeps the line for every ability. Any other
                                // value keeps it only for the matching ability.ID. A blank or
                                // non-numeric first field throws FormatException.
                                if (int.Parse(lineArr[0]) == 0 || int.Parse(lineArr[0]) == ability.ID)
                                {
                                    xinFas.Add(new Data(Tools.GetUUID(), lineArr[2]));
                                }
                            }
                            line = sr.ReadLine();
                        }
                    }
                    // Every matching entry goes into "k", even past the length of "f". The extra
                    // ones are then not referenced from any slot.
                    foreach (Data xinFa in xinFas)
                    {
                        skillMap.Add(new JProperty(xinFa.UUID, JObject.Parse("{\"q\":{\"q\":\"" + xinFa.UUID + "\",\"w\":" + xinFa.Name.Replace("level", grade.ID.ToString()) + ",\"e\":\"\"},\"w\":" + exp + ",\"e\":0,\"r\":{\"allObject\":{}}}")));
                    }
                    // Written after ClearSkills, so the blanks it left are overwritten with the
                    // new slot IDs.
                    token.SelectToken("a").Replace(leftID);
                    token.SelectToken("s").Replace(rightID);
                    token.SelectToken("g").Replace(spaceID);
                    token.SelectToken("d").Replace(rID);
                    // Fills "f" by position over its current length. xinFas needs at least that
                    // many entries, or the indexer throws ArgumentOutOfRangeException.
                    for (int i = 0; i < xinFaIds.Count; i++)
                    {
                        xinFaIds[i] = xinFas[i].UUID;
                    }
                }
            });
        }

        /// <summary>
        /// 保存指定属性数据
        /// </summary>
        /// <param name="token">属性数据</param>
        /// <param name="skills">技艺列表</param>
        internal static async Task SaveSkills(JToken token, ObservableCollection<Skill> skills)
        {
            // Rewrites the save from the edited list. Every skill is stored in "k", but only
            // skills with State true are put into a slot.
            await Task.Run(() =>
            {
                if (token != null && skills != null)
                {
                    if (token.SelectToken("k") is JObject jobj)
                    {
                        if (token != null && token.SelectToken("f") is JArray xinFaIds)
                        {
                            // Clearing first means skills removed from the list also leave the
                            // save.
                            ClearSkills(token);
                            int index = 0;
                            foreach (Skill i in skills)
                            {
                                jobj.Add(new JProperty(i.UUID, i.ToJObject()));
                                if (i.State)
                                {
                                    // Types 1, 2, 3 and 5 each have one slot. When several enabled
                                    // skills share a type, the last one in the list wins.
                                    if (i.Type.ID == 1)
                                    {
                                        token.SelectToken("a").Replace(i.UUID);
                                    }
                                    if (i.Type.ID == 2)
                                    {
                                        token.SelectToken("s").Replace(i.UUID);
                                    }
                                    if (i.Type.ID == 3)
                                    {
                                        token.SelectToken("g").Replace(i.UUID);
                                    }
                                    if (i.Type.ID == 5)
                                    {
                                        token.SelectToken("d").Replace(i.UUID);
                                    }
                                    // Type 4 fills "f" in list order, up to 8. Any further enabled
                                    // type-4 skills stay in "k" without a slot. "f" must already
                                    // hold an element at each index used, or the indexer throws.
                                    if (i.Type.ID == 4 && index < 8)
                                    {
                                        xinFaIds[index].Replace(i.UUID);
                                        index++;
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Acts only when the given skill's State is false. It then turns off the other skills of
        /// the same type so this one can hold the slot alone. The given skill itself is not
        /// changed.
        /// </summary>
        internal static async Task SetSkillState(Skill skill, ObservableCollection<Skill> skills)
        {
            await Task.Run(() =>
            {
                if (skill.State == false)
                {
                    foreach (Skill item in skills)
                    {
                        if (item.UUID != skill.UUID && item.Type.ID == skill.Type.ID)
                        {
                            // Type 4 only turns off skills whose Info.ID shares its first two
                            // characters, e.g. 1203 and 1271 both start with "12". An Info.ID from
                            // 0 to 9 makes Substring throw.
                            if (item.Type.ID == 4)
                            {
                                if (item.Info.ID.ToString().Substring(0, 2) == skill.Info.ID.ToString().Substring(0, 2))
                                {
                                    item.State = false;
                                }
                            }
                            else
                            {
                                item.State = false;
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Restores each skill's State from the slot IDs in the save. Types 1, 2, 3 and 5 are set
        /// true or false by comparing against their slot. Other type IDs keep their State.
        /// </summary>
        internal static async Task SetSkillState(JToken token, ObservableCollection<Skill> skills)
        {
            await Task.Run(() =>
            {
                if (token != null)
                {
                    foreach (Skill skill in skills)
                    {
                        if (skill.Type.ID == 1)
                        {
                            if (token.SelectToken("a") is JValue leftValue && leftValue.ToString() == skill.UUID)
                            {
                                skill.State = true;
                            }
                            else
                            {
                                skill.State = false;
                            }
                        }
                        if (skill.Type.ID == 2)
                        {
                            if (token.SelectToken("s") is JValue rightValue && rightValue.ToString() == skill.UUID)
                            {
                                skill.State = true;
                            }
                            else
                            {
                                skill.State = false;
                            }
                        }
                        if (skill.Type.ID == 3)
                        {
                            if (token.SelectToken("g") is JValue spaceValue && spaceValue.ToString() == skill.UUID)
                            {
                                skill.State = true;
                            }
                            else
                            {
                                skill.State = false;
                            }
                        }
                        if (skill.Type.ID == 5)
                        {
                            if (token.SelectToken("d") is JValue rValue && rValue.ToString() == skill.UUID)
                            {
                                skill.State = true;
                            }
                            else
                            {
                                skill.State = false;
                            }
                        }
                        // Type 4 is only ever set true, so a type-4 skill whose UUID is not in "f"
                        // keeps its previous State.
                        if (skill.Type.ID == 4)
                        {
                            if (token.SelectToken("f") is JArray xinFaIds)
                            {
                                foreach (var item in xinFaIds)
                                {
                                    if (item.ToString() == skill.UUID)
                                    {
                                        skill.State = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }

        #endregion Save

        #region GetData

        /// <summary>
        /// 获取技艺效果数据
        /// </summary>
        /// <param name="typeID">技艺类型编号</param>
        /// <param name="skillID">技艺编号</param>
        /// <param name="gradeID">技艺阶位编号</param>
        /// <returns>技艺效果数据</returns>
        internal static async Task<ObservableCollection<Data>> GetSkillEffectList(int typeID, int skillID, int gradeID)
        {
            // Returns the effects that apply to a skill: rows whose ID is the skill ID, the type
            // ID, or 0 for the shared ones. The IDs are bound as strings, like the '0' literal.
            return await Task.Run(() =>
            {
                ObservableCollection<Data> datas = new ObservableCollection<Data>();
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM SkillEffect WHERE ID = @SkillID OR ID = @TypeID OR ID = '0'", conn))
                    {
                        comm.Parameters.AddWithValue("@SkillID", skillID.ToString());
                        comm.Parameters.AddWithValue("@TypeID", typeID.ToString());
                        using (SQLiteDataReader dr = comm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // A NULL column 2 gives a null name with no lookup. The same open
                                // connection is passed to GetSkillValueTips.
                                string x = !dr.IsDBNull(2) ? Tools.GetSkillValueTips(conn, gradeID, dr.GetString(2)) : null;
                                datas.Add(new Data(dr.GetInt32(1), x) { Argument = dr.GetInt32(0) });
                            }
                        }
                    }
                }
                return datas;
            });
        }

        /// <summary>
        /// 获取技艺项数据
        /// </summary>
        /// <param name="typeID">技艺类型编号</param>
        /// <returns>技艺项数据</returns>
        internal static async Task<ObservableCollection<Data>> GetSkillInfoList(int typeID)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<Data> datas = new ObservableCollection<Data>();
                string sql = "SELECT * FROM SkillInfo WHERE TypeID = @TypeID";
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    using (SQLiteCommand comm = new SQLiteCommand(sql, conn))
                    {
                        comm.Parameters.AddWithValue("@TypeID", typeID.ToString());
                        using (SQLiteDataReader dr = comm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Rows with ID 0 are left out of the list.
                                if (dr.GetInt32(0) != 0)
                                {
                                    datas.Add(new Data(dr.GetInt32(0), dr.GetString(2)));
                                }
                            }
                        }
                    }
                }
                return datas;
            });
        }

        /// <summary>
        /// 获取技艺数据
        /// </summary>
        /// <param name="token">数据</param>
        /// <returns>技艺数据</returns>
        internal static async Task<ObservableCollection<Skill>> GetSkillList(JToken token)
        {
            // Builds the skill list from "k". The "q.w" array holds the type ID at index 3, the
            // info ID at 4 and the grade ID at 5. Next come n effect value IDs from index 6, then
            // exps from index 7+n, where n = (Count - 7) / 2. With Count 13, n = 3: effects sit at
            // 6 to 8, index 9 is not read, and exps sit at 10 to 12.
            return await Task.Run(() =>
            {
                ObservableCollection<Skill> skills = new ObservableCollection<Skill>();
                if (token != null)
                {
                    if (token.SelectToken("k") is JObject skillMap)
                    {
                        using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                        {
                            if (conn.State != System.Data.ConnectionState.Open)
                            {
                                conn.Open();
                            }
                            foreach (JToken item in skillMap.Values())
                            {
                                Skill skill = new Skill
                                {
                                    EffectExp = (item.SelectToken("w") is JValue expValue) ? (int)expValue : 0,
                                    UUID = (item.SelectToken("q.q") is JValue uuidValue) ? uuidValue.ToString() : string.Empty,
                                };
                                // A skill without a "q.w" array is still listed, with Type, Info
                                // and Grade left unset. Count > 0 guards only the empty array;
                                // fewer than 6 entries makes values[3] to values[5] throw.
                                if (item.SelectToken("q.w") is JArray values && values.Count > 0)
                                {
                                    skill.Type = new Data((int)values[3], Tools.GetName(conn, "SkillType", (int)values[3]));
                                    skill.Info = new Data((int)values[4], Tools.GetName(conn, "SkillInfo", (int)values[4]));
                                    skill.Grade = new Data((int)values[5], Tools.GetName(conn, "Grade", (int)values[5]));
                                    // An info with no name shows its numeric ID instead.
                                    if (string.IsNullOrEmpty(skill.Info.Name))
                                    {
                                        skill.Info.Name = skill.Info.ID.ToString();
                                    }
                                    // Room for 11 effects and 11 exps. More than 11 of either
                                    // throws IndexOutOfRangeException.
                                    Data[] effects = new Data[11];
                                    int[] exps = new int[11];
                                    int valueIndex = 6;
                                    // With fewer than 9 entries, n is 0 because integer division
                                    // truncates toward zero, so no effects are read.
                                    for (int i = 0; i < (values.Count - 7) / 2; i++)
                                    {
                                        // Looks up the tip by the skill's info ID first, and falls
                                        // back to its type ID when none is found.
                                        string sql = "SELECT * FROM SkillEffect WHERE ID = '" + (int)values[4] + "' AND ValueID = '" + (int)values[valueIndex] + "'";
                                        string value = Tools.GetValue(conn, sql, "Tips");
                                        if (string.IsNullOrEmpty(value))
                                        {
                                            sql = "SELECT * FROM SkillEffect WHERE ID = '" + (int)values[3] + "' AND ValueID = '" + (int)values[valueIndex] + "'";
                                            value = Tools.GetValue(conn, sql, "Tips");
                                        }
                                        effects[i] = new Data((int)values[valueIndex], Tools.GetSkillValueTips(conn, (int)values[5], value));
                                        valueIndex++;
                                    }
                                    int expPos = (values.Count - 7) / 2 + 7;
                                    int expIndex = 0;
                                    // Reads every entry after the gap, even past n. Only the first
                                    // n are paired with effects below.
                                    while (expPos < values.Count)
                                    {
                                        exps[expIndex] = (int)values[expPos];
                                        expPos++;
                                        expIndex++;
                                    }
                                    // Only filled positions are copied, so Effect and Exp
                                    // properties past n keep their defaults.
                                    if (effects[0] != null)
                                    {
                                        skill.Effect1 = effects[0];
                                        skill.Exp1 = exps[0];
                                    }
                                    if (effects[1] != null)
                                    {
                                        skill.Effect2 = effects[1];
                                        skill.Exp2 = exps[1];
                                    }
                                    if (effects[2] != null)
                                    {
                                        skill.Effect3 = effects[2];
                                        skill.Exp3 = exps[2];
                                    }
                                    if (effects[3] != null)
                                    {
                                        skill.Effect4 = effects[3];
                                        skill.Exp4 = exps[3];
                                    }
                                    if (effects[4] != null)
                                    {
                                        skill.Effect5 = effects[4];
                                        skill.Exp5 = exps[4];
                                    }
                                    if (effects[5] != null)
                                    {
                                        skill.Effect6 = effects[5];
                                        skill.Exp6 = exps[5];
                                    }
                                    if (effects[6] != null)
                                    {
                                        skill.Effect7 = effects[6];
                                        skill.Exp7 = exps[6];
                                    }
                                    if (effects[7] != null)
                                    {
                                        skill.Effect8 = effects[7];
                                        skill.Exp8 = exps[7];
                                    }
                                    if (effects[8] != null)
                                    {
                                        skill.Effect9 = effects[8];
                                        skill.Exp9 = exps[8];
                                    }
                                    if (effects[9] != null)
                                    {
                                        skill.Effect10 = effects[9];
                                        skill.Exp10 = exps[9];
                                    }
                                    if (effects[10] != null)
                                    {
                                        skill.Effect11 = effects[10];
                                        skill.Exp11 = exps[10];
                                    }
                                }
                                skills.Add(skill);
                            }
                        }
                    }
                }
                return skills;
            });
        }

        /// <summary>
        /// Reads lines into Data pairs from the text before and after the first '='. Every line,
        /// blank ones included, needs an '=', or lineArr[1] throws. Text after a second '=' is
        /// dropped.
        /// </summary>
        internal static async Task<ObservableCollection<Data>> GetTxtSkill(string path)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<Data> txts = new ObservableCollection<Data>();
                using (StreamReader sr = new StreamReader(path))
                {
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        string[] lineArr = line.Split('=');
                        txts.Add(new Data(lineArr[0], lineArr[1]));
                        line = sr.ReadLine();
                    }
                }
                return txts;
            });
        }

        /// <summary>
        /// A fixed list built in code, with no database read.
        /// </summary>
        internal static async Task<ObservableCollection<Data>> GetSkillType()
        {
            return await Task.Run(() =>
            {
                return new ObservableCollection<Data>()
                {
                    new Data(1,"刀"),
                    new Data(2,"枪"),
                    new Data(3,"剑"),
                    new Data(4,"拳"),
                    new Data(5,"掌"),
                    new Data(6,"指"),
                    new Data(7,"火"),
                    new Data(8,"水"),
                    new Data(9,"雷"),
                    new Data(10,"风"),
                    new Data(11,"土"),
                    new Data(12,"木")
                };
            });
        }

        #endregion GetData

        /// <summary>
        /// Blanks the four slot IDs, then clears "f" and "k". Both SaveSkills overloads depend on
        /// this running before they write.
        /// </summary>
        private static void ClearSkills(JToken token)
        {
            GlobalHelper.SetValue(token, "a", "", Newtonsoft.Json.Linq.JTokenType.String);
            GlobalHelper.SetValue(token, "s", "", Newtonsoft.Json.Linq.JTokenType.String);
            GlobalHelper.SetValue(token, "g", "", Newtonsoft.Json.Linq.JTokenType.String);
            GlobalHelper.SetValue(token, "d", "", Newtonsoft.Json.Linq.JTokenType.String);
            GlobalHelper.ClearJArray(token, "f", false);
            GlobalHelper.ClearJObject(token, "k");
        }
    }
}
