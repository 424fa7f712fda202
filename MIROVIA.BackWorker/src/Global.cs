/*
 * Builds observable collections for binding, from two kinds of source: rows of a SQLite table or
 * query, and save data held as JSON. The JSON-file readers stream tokens with
 * SupportMultipleContent, and the others walk a JObject parsed elsewhere. The async loaders run
 * their whole body inside Task.Run and return the finished collection. GetRoleList first reads the
 * player's UUID from the world file to flag that role. GetSchoolList hands its complete list to
 * SchoolHelper before returning.
 */
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;

namespace MIROVIA.BackWorker
{
    internal class Global
    {
        /// <summary>
        /// Column 0 is read as the integer id and column 1 as the name, and the tipsIndex column is
        /// optional text. If isHaveArgument is set, the raw value at argumentIndex is passed as a
        /// fourth Data argument.
        /// </summary>
        internal static async Task<ObservableCollection<Data>> GetDataList(SQLiteConnection conn, string tableName,
            int tipsIndex = 2, bool isSql = false, bool isSkillValueTips = false, int gradeID = 0,
            bool isHaveArgument = false, int argumentIndex = 0)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<Data> collection = new ObservableCollection<Data>();
                // With isSql false, tableName is put after "SELECT * FROM". With isSql true, it is
                // run as the complete query.
                using (SQLiteCommand cmd = new SQLiteCommand(isSql ? tableName : "SELECT * FROM " + tableName, conn))
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Rows whose column 1 is empty are skipped.
                        if (string.IsNullOrEmpty(reader.GetString(1))) continue;
                        // A DBNull tips column becomes null. That null is what GetSkillValueTips
                        // receives when isSkillValueTips is set.
                        string tips = !reader.IsDBNull(tipsIndex) ? reader.GetString(tipsIndex) : null;
                        if (isSkillValueTips)
                            tips = Tools.GetSkillValueTips(conn, gradeID, tips, '&', false, false);
                        if (!isHaveArgument)
                            collection.Add(new Data(reader.GetInt32(0), reader.GetString(1), tips));
                        else
                            collection.Add(new Data(reader.GetInt32(0), reader.GetString(1), tips, reader[argumentIndex]));
                    }
                }

                return collection;
            });
        }

        internal static ObservableCollection<Data> GetDataGridList(string dataGridJsonPath)
        {
            ObservableCollection<Data> collection = new ObservableCollection<Data>();
            using (StreamReader streamReader = new StreamReader(dataGridJsonPath))
            using (JsonTextReader jsonTxtReader = new JsonTextReader(streamReader))
            {
                // Lets the reader go on past the first top-level value, so a file with several
                // JSON roots is scanned to its end.
                jsonTxtReader.SupportMultipleContent = true;
                const string path = "allGrid.";
                while (jsonTxtReader.Read())
                {
                    // Only objects whose path contains "allGrid." are taken. Deserialize consumes
                    // the whole object, so objects nested inside it are not visited as separate
                    // start tokens.
                    if (jsonTxtReader.TokenType != JsonToken.StartObject || !jsonTxtReader.Path.Contains(path))
                        continue;
                    if (new JsonSerializer().Deserialize<JObject>(jsonTxtReader).SelectToken("q") is JValue jo)
                        collection.Add(new Data(jsonTxtReader.Path.Split('.')[1], (int) jo));
                }
            }

            return collection;
        }

        /// <summary>
        /// Each property of jobj["allUnit"] becomes one Role, with its name as the UUID and its
        /// value kept as the raw token.
        /// </summary>
        internal static async Task<ObservableCollection<Role>> GetRoleList(SQLiteConnection conn, JObject jobj,
            string dataWorldJsonPath)
        {
            return await Task.Run(() =>
            {
                // Read once, before the loop, and then compared with every role's UUID.
                var playerUUID = GetPlayerUUID(dataWorldJsonPath);

                ObservableCollection<Role> collection = new ObservableCollection<Role>();

                foreach (JProperty item in jobj["allUnit"])
                {
                    Role role = new Role();
                    role.JToken = item.Value;
                    role.UUID = item.Name;
                    role.IsPlayer = role.UUID == playerUUID;

                    // Element 0 of "q.q" is the first name and element 1 the last name. They are
                    // joined with no separator, so ["A","B"] gives Name "AB".
                    if (item.Value.SelectToken("q.q") is JArray names)
                    {
                        role.FirstName = names[0].ToString();
                        role.LastName = names[1].ToString();
                        role.Name = role.FirstName + role.LastName;
                    }

                    // The grade id comes from "q.d", and its name from Tools.GetName on
                    // "RoleGrade". Grade is null when "q.d" is missing.
                    role.Grade = item.Value.SelectToken("q.d") is JValue grade
                        ? new Data((int) grade, Tools.GetName(conn, "RoleGrade", (int) grade))
                        : null;

                    // IsTalent is true only when "qe.u" is exactly 2.
                    role.IsTalent = item.Value.SelectToken("qe.u") is JValue isTalent
                        ? (int) isTalent == 2
                        : false;

                    // Only the UUID from "u" is filled in here.
                    role.School = item.Value.SelectToken("u") is JValue schoolUUID
                        ? new School
                        {
                            UUID = schoolUUID.ToString()
                        }
                        : null;

                    // A role counts as dead if any entry of "q.qn" has a "q" equal to one of the
                    // four listed codes. The first match ends the scan.
                    if (item.Value.SelectToken("q.qn") is JArray dieTypes)
                    {
                        foreach (var dieType in dieTypes)
                        {
                            string type = dieType["q"].ToString();
                            if (type != "1012" && type != "1011" && type != "101" && type != "1013")
                                continue;
                            role.IsDie = true;
                            break;
                        }
                    }

                    collection.Add(role);
                }

                return collection;
            });
        }

        /// <summary>
        /// Each property of jobj["allBuild"] becomes one School, with its name as the UUID and its
        /// value as the raw token.
        /// </summary>
        internal static async Task<ObservableCollection<School>> GetSchoolList(SQLiteConnection conn, JObject jobj,
            string dataGridJsonPath)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<School> collection = new ObservableCollection<School>();
                foreach (JProperty item in jobj["allBuild"])
                {
                    School school = new School();
                    school.JToken = item.Value;
                    school.UUID = item.Name;

                    if (item.Value.SelectToken("propertyData.fixName") is JValue schoolName)
                        school.FixName = schoolName.ToString();

                    if (item.Value.SelectToken("propertyData.fixAreaName") is JValue schoolAreaName)
                        school.FixAreaName = schoolAreaName.ToString();

                    // The three ids come from the first element of "values", which is re-parsed
                    // from its string form. A field that is absent leaves that property at its
                    // default.
                    if (item.Value.SelectToken("values").First is JToken Name1IDToken)
                        if (JObject.Parse(Name1IDToken.ToString()).SelectToken("name1ID") is JValue name1ID)
                            school.Name1ID = (int)name1ID;

                    if (item.Value.SelectToken("values").First is JToken Name2IDToken)
                        if (JObject.Parse(Name2IDToken.ToString()).SelectToken("name2ID") is JValue name2ID)
                            school.Name2ID = (int) name2ID;

                    // Name3ID is filled from "typeID", not from a field named for it.
                    if (item.Value.SelectToken("values").First is JToken Name3IDToken)
                        if (JObject.Parse(Name3IDToken.ToString()).SelectToken("typeID") is JValue name3ID)
                            school.Name3ID = (int) name3ID;

                    // An empty value leaves CurHoldSchoolName unset.
                    if (item.Value.SelectToken("propertyData.curHoldSchoolNameID") is JValue curHoldSchoolName)
                        if (!string.IsNullOrEmpty(curHoldSchoolName.ToString()))
                            school.CurHoldSchoolName = curHoldSchoolName.ToString();
                    // Point holds the first element of "points" as text.
                    if (item.Value.SelectToken("points") is JArray points)
                        school.Point = points[0].ToString();
                    collection.Add(school);
                }

                // Both helpers get the finished collection: first with the grid file path, then
                // with the connection.
                SchoolHelper.SetMainSchool(collection, dataGridJsonPath);
                SchoolHelper.SetSchoolName(conn, collection);
                return collection;
            });
        }

        /// <summary>
        /// Streams the file to the first string token whose path is exactly "playerUnitID", which
        /// is a top-level property. The result stays empty if there is none.
        /// </summary>
        private static string GetPlayerUUID(string dataWorldJsonPath)
        {
            string playerUUID = string.Empty;
            using (StreamReader streamReader = new StreamReader(dataWorldJsonPath))
            using (JsonTextReader jsonTxtReader = new JsonTextReader(streamReader))
            {
                jsonTxtReader.SupportMultipleContent = true;
                while (jsonTxtReader.Read())
                {
                    if (jsonTxtReader.TokenType != JsonToken.String ||
                        jsonTxtReader.Path != "playerUnitID")
                        continue;
                    playerUUID = jsonTxtReader.Value.ToString();
                    break;
                }
            }

            return playerUUID;
        }
    }
}
