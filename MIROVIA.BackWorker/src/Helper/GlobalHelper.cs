using MIROVIA.BackWorker.DataService;
using MIROVIA.BackWorker.Model;

using Newtonsoft.Json.Linq;

using System.Collections.ObjectModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Threading.Tasks;
using System.Windows;

namespace MIROVIA.BackWorker.Helper
{
    /// <summary>
    /// Helpers that edit save-data JSON by path and load mod patch folders into the database.
    /// </summary>
    internal class GlobalHelper
    {
        /// <summary>
        /// A missing path or a non-scalar token returns JValue(0) instead of null, so callers can
        /// read without checking.
        /// </summary>
        internal static JValue GetValue(JToken token, string path)
        {
            JValue value = token.SelectToken(path) as JValue;
            if (value == null)
                return new JValue(0);

            return value;
        }

        /// <summary>
        /// Only replaces a value that already exists. A missing path is a no-op and nothing is
        /// created. For Integer, value must be a boxed int, because unboxing a long throws. Other
        /// types are stored as their string form.
        /// </summary>
        internal static void SetValue(JToken token, string path, object value, JTokenType type = JTokenType.Integer)
        {
            JValue jValue = token.SelectToken(path) as JValue;
            if (jValue == null)
                return;

            if (type == JTokenType.Integer)
                jValue.Replace((int)value);
            else
                jValue.Replace(value.ToString());
        }

        /// <summary>
        /// With isDel the elements are removed and i-- keeps the index on the element that shifted
        /// down. Without it every slot becomes "". For example, [a,b,c] gives [] or ["","",""].
        /// </summary>
        internal static void ClearJArray(JToken token, string path, bool isDel = false)
        {
            JArray JValue = token.SelectToken(path) as JArray;
            if (JValue == null)
                return;

            for (int i = 0; i < JValue.Count; i++)
            {
                if (isDel)
                {
                    JValue[i].Remove();
                    i--;
                }
                else
                    JValue[i] = string.Empty;
            }
        }

        /// <summary>
        /// Empties the object's properties; the object itself stays under its parent.
        /// </summary>
        internal static void ClearJObject(JToken token, string path)
        {
            JObject JValue = token.SelectToken(path) as JObject;
            if (JValue == null)
                return;

            JValue.RemoveAll();
        }

        /// <summary>
        /// A null or empty value is ignored, so no blank entry gets appended.
        /// </summary>
        internal static void AddJArray(JToken token, string path, string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            JArray JValue = token.SelectToken(path) as JArray;
            if (JValue == null)
                return;

            JValue.Add(value);
        }

        /// <summary>
        /// Blanks every match but keeps the array length and positions.
        /// </summary>
        internal static void ClearJArray(JArray array, string value)
        {
            for (int i = 0; i < array.Count; i++)
                if (array[i].ToString() == value)
                    array[i] = string.Empty;
        }

        /// <summary>
        /// Same rule as above, limited to elements equal to value.
        /// </summary>
        internal static void ClearJArray(JToken token, string path, string value, bool isDel = false)
        {
            JArray JValue = token.SelectToken(path) as JArray;
            if (JValue == null)
                return;

            for (int i = 0; i < JValue.Count; i++)
            {
                if (JValue[i].ToString() == value)
                {
                    if (isDel)
                    {
                        JValue[i].Remove();
                        i--;
                    }
                    else
                        JValue[i] = string.Empty;
                }
            }
        }

        /// <summary>
        /// Removes only the first match.
        /// </summary>
        internal static void Remove(JArray array, string value)
        {
            for (int i = 0; i < array.Count; i++)
            {
                if (array[i].ToString() == value)
                {
                    array.Remove(array[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// Removing a listed q.qn entry is what clears the death state. IsDie is reset only when at
        /// least one entry matched.
        /// </summary>
        internal static void ReviceRole(JToken token, Role role, ObservableCollection<Role> list)
        {
            ObservableCollection<string> UUIDs = new ObservableCollection<string>();

            JArray q_qn = token.SelectToken("q.qn") as JArray;
            if (q_qn != null)
            {
                for (int i = 0; i < q_qn.Count; i++)
                {
                    if (q_qn[i]["q"].ToString() == "1012" || q_qn[i]["q"].ToString() == "1013" || q_qn[i]["q"].ToString() == "1011" || q_qn[i]["q"].ToString() == "5011" || q_qn[i]["q"].ToString() == "101")
                    {
                        q_qn[i].Remove();
                        i--;
                        role.IsDie = false;
                    }
                }
            }

            JArray allGoalBackReceive = token.SelectToken("c.allGoalBackReceive") as JArray;
            if (allGoalBackReceive != null)
                allGoalBackReceive.RemoveAll();
            JArray c_allGoalBackSend = token.SelectToken("c.allGoalBackSend") as JArray;
            if (c_allGoalBackSend != null && c_allGoalBackSend.Count > 0)
            {
                // The receiver IDs are collected before RemoveAll, because after clearing the send
                // list there is nothing left to read them from. Only the first send group is read.
                foreach (JToken item in c_allGoalBackSend[0]["sends"])
                {
                    UUIDs.Add(item["receiveUnitID"].ToString());
                }
                c_allGoalBackSend.RemoveAll();
            }

            // Each receiver's back-link to this role is removed so the two sides stay consistent.
            // Receivers not in the list are skipped.
            foreach (var UUID in UUIDs)
            {
                Role r = ObservableCollectionHelper.GetSelectedItem<Role>(list, UUID);
                if (r != null)
                {
                    JArray allGoalBackReceives = r.JToken.SelectToken("c.allGoalBackReceive") as JArray;
                    if (allGoalBackReceives != null)
                    {
                        for (int i = 0; i < allGoalBackReceives.Count; i++)
                        {
                            if (allGoalBackReceives[i]["sendUnitID"].ToString() == role.UUID)
                            {
                                allGoalBackReceives.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Falls back to the uuid itself when it is empty or not found, so a name is always shown.
        /// </summary>
        internal static string GetRoleName(ObservableCollection<Role> roles, string uuid)
        {
            if (!string.IsNullOrEmpty(uuid))
            {
                foreach (Role r in roles)
                {
                    if (r.UUID == uuid)
                        return r.Name;
                }
            }
            return uuid;
        }

        /// <summary>
        /// Returns null when the uuid is empty or unmatched.
        /// </summary>
        internal static Data GetGrade(ObservableCollection<Role> roles, string uuid)
        {
            if (!string.IsNullOrEmpty(uuid))
            {
                foreach (Role r in roles)
                {
                    if (r.UUID == uuid)
                        return r.Grade;
                }
            }
            return null;
        }

        /// <summary>
        /// Mod rows are deleted from all seven tables first, so mods removed from the folder do not
        /// linger. Only direct subfolders whose name contains "patch_" are read, and their files
        /// are matched by exact name. Since inserts use REPLACE, a later folder with the same ID
        /// overwrites an earlier one.
        /// </summary>
        internal static async Task ReadAndWriteMod(string path)
        {
            await Task.Run(async () =>
            {
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    Tools.DelModData(conn, "BornLuck");
                    Tools.DelModData(conn, "Fate");
                    Tools.DelModData(conn, "RoleBuff");
                    Tools.DelModData(conn, "InTrait");
                    Tools.DelModData(conn, "OutTrait");
                    Tools.DelModData(conn, "Hobby");
                    Tools.DelModData(conn, "ItemProps");
                    DirectoryInfo dir = new DirectoryInfo(path);
                    DirectoryInfo[] infos = dir.GetDirectories();
                    foreach (DirectoryInfo info in infos)
                    {
                        if (info.Name.Contains("patch_"))
                        {

                            FileInfo[] fileInfos = info.GetFiles();
                            foreach (FileInfo childItem in fileInfos)
                            {
                                if (childItem.Name == CacheData.ModData_Feature)
                                {
                                    // The translation file is taken from the same patch folder as
                                    // the data file.
                                    await WriteFeature(conn, childItem.FullName, childItem.Name, childItem.DirectoryName + "\\" + CacheData.ModData_LocalText);
                                }
                                if (childItem.Name == CacheData.ModData_Trait)
                                {
                                    await WriteTrait(conn, childItem.FullName, childItem.Name, childItem.DirectoryName + "\\" + CacheData.ModData_LocalText);
                                }
                                if (childItem.Name == CacheData.ModData_Hobby)
                                {
                                    await WriteHobby(conn, childItem.FullName, childItem.Name, childItem.DirectoryName + "\\" + CacheData.ModData_LocalText);
                                }
                                if (childItem.Name == CacheData.ModData_Props)
                                {
                                    await WriteItemProps(conn, childItem.FullName, childItem.Name, childItem.DirectoryName + "\\" + CacheData.ModData_LocalText);
                                }
                            }
                        }
                    }
                }
            });
        }

        private static async Task WriteFeature(SQLiteConnection conn, string dataPath, string dataName, string localTextPath)
        {
            JArray feature = await VMDataService.LoadingJArray(dataPath);
            JArray localText;
            // The translation file is loaded only if the data file loaded. If either is null, the
            // whole file is skipped.
            if (feature != null && (localText = await VMDataService.LoadingJArray(localTextPath)) != null)
            {
                for (var i = 0; i < feature.Count; i++)
                {
                    // Only object entries are read; scalar entries in the array are skipped.
                    if (feature[i] is JValue)
                        continue;
                    int ID = (int)feature[i]["id"];
                    int type = (int)feature[i]["type"];
                    string name = GetLocalText(localText, feature[i]["name"].ToString());
                    string tips = GetLocalText(localText, feature[i]["tips"].ToString());
                    string introduceText = GetLocalText(localText, feature[i]["introduceText"].ToString());
                    string text;
                    if (string.IsNullOrEmpty(tips))
                        text = introduceText;
                    else if (string.IsNullOrEmpty(introduceText))
                        text = tips;
                    else
                        text = tips + "\r\n" + introduceText;
                    // Same type-to-table mapping as the base data, but with IsMod '1'.
                    if (type == 1)
                        Tools.Insert(conn, "INSERT OR REPLACE INTO BornLuck (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(text) + "','1')", dataName, dataPath);
                    else if (type == 2)
                        Tools.Insert(conn, "INSERT OR REPLACE INTO RoleBuff (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(text) + "','1')", dataName, dataPath);
                    else if (type == 3)
                        Tools.Insert(conn, "INSERT OR REPLACE INTO Fate (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(text) + "','1')", dataName, dataPath);
                }
            }
        }

        private static async Task WriteTrait(SQLiteConnection conn, string dataPath, string dataName, string localTextPath)
        {
            JArray feature = await VMDataService.LoadingJArray(dataPath);
            JArray localText;

            if (feature != null && (localText = await VMDataService.LoadingJArray(localTextPath)) != null)
            {
                for (var i = 0; i < feature.Count; i++)
                {
                    if (feature[i] is JValue)
                        continue;
                    int ID = (int)feature[i]["id"];
                    int type = (int)feature[i]["type"];
                    string name = GetLocalText(localText, feature[i]["sc5asd_sd34"].ToString());
                    string tips = GetLocalText(localText, feature[i]["xdash_54sd"].ToString());
                    // Type 1 goes to InTrait and 2 to OutTrait. Others are dropped.
                    if (type == 1)
                        Tools.Insert(conn, "INSERT OR REPLACE INTO InTrait (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(tips) + "','1')", dataName, dataPath);
                    else if (type == 2)
                        Tools.Insert(conn, "INSERT OR REPLACE INTO OutTrait (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(tips) + "','1')", dataName, dataPath);
                }
            }
        }

        private static async Task WriteHobby(SQLiteConnection conn, string dataPath, string dataName, string localTextPath)
        {
            JArray feature = await VMDataService.LoadingJArray(dataPath);
            JArray localText;
            if (feature != null && (localText = await VMDataService.LoadingJArray(localTextPath)) != null)
            {
                for (var i = 0; i < feature.Count; i++)
                {
                    if (feature[i] is JValue)
                        continue;
                    int ID = (int)feature[i]["id"];
                    string name = GetLocalText(localText, feature[i]["sc5asd_sd34"].ToString());
                    string tips = GetLocalText(localText, feature[i]["xdash_54sd"].ToString());
                    Tools.Insert(conn, "INSERT OR REPLACE INTO Hobby (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(tips) + "','1')", dataName, dataPath);
                }
            }
        }

        private static async Task WriteItemProps(SQLiteConnection conn, string dataPath, string dataName, string localTextPath)
        {
            JArray feature = await VMDataService.LoadingJArray(dataPath);
            JArray localText;
            if (feature != null && (localText = await VMDataService.LoadingJArray(localTextPath)) != null)
            {
                for (var i = 0; i < feature.Count; i++)
                {
                    if (feature[i] is JValue)
                        continue;
                    int ID = (int)feature[i]["id"];
                    string name = GetLocalText(localText, feature[i]["name"].ToString());
                    string description = GetLocalText(localText, feature[i]["desc"].ToString());
                    // Every mod item is stored with Type 11. The file's own type field is not
                    // read.
                    Tools.Insert(conn, "INSERT OR REPLACE INTO ItemProps (IsEnabled, ID, Name, Type, Value, Tips, IsMod) VALUES ('1', '" + ID + "', '" + Escape(name) + "','11', '0', '" + Escape(description) + "', '1')", dataName, dataPath);
                }
            }
        }

        /// <summary>
        /// Unlike the base loader, this skips scalar entries and returns "" instead of null, so an
        /// untranslated key stores an empty Name or Tips.
        /// </summary>
        private static string GetLocalText(JArray array, string key)
        {
            for (var i = 0; i < array.Count; i++)
            {
                if (array[i] is JValue)
                    continue;
                if (array[i]["key"].ToString() == key)
                    return array[i]["ch"].ToString();
            }
            return string.Empty;
        }

        private static string Escape(string text)
        {
            return text?.Replace("'", "''");
        }
    }
}
