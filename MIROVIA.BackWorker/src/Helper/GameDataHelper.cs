using MIROVIA.BackWorker.DataService;

using Newtonsoft.Json.Linq;

using System.Data.SQLite;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.Helper
{
    /// <summary>
    /// Builds the base-game tables from the game's JSON files, resolving display text through the
    /// translation file's key/ch pairs.
    /// </summary>
    internal class GameDataHelper
    {
        #region 游戏原文件路径

        /// <summary>
        /// Each updater reads one of these fixed paths and writes nothing if its file loads as
        /// null.
        /// </summary>
        private static string _LocalText = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\LocalText.json";
        private static string _AppellationTitle = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\AppellationTitle.json";
        private static string _RoleCreateFeature = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\RoleCreateFeature.json";
        private static string _ItemProps = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\ItemProps.json";
        private static string _TaoiseHeart = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\TaoistHeart.json";
        private static string _TaoistHeartEffect = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\TaoistHeartEffect.json";
        private static string _SkillValue = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\BattleSkillValue.json";
        private static string _RoleDress = @"E:\SteamLibrary\steamapps\common\鬼谷八荒\Mods\Villain\base\RoleDress.json";

        #endregion
        /// <summary>
        /// The translation file is loaded once and shared by every updater. If it loads as null, no
        /// table is written.
        /// </summary>
        internal static async Task UpdateGameData()
        {
            // Runs on the thread pool so that reading the files and inserting row by row stay off
            // the caller's thread.
            await Task.Run(async () =>
            {
                //生成原游戏数据
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SourceConn))
                {
                    conn.Open();

                    //加载汉化文件
                    JArray localText = await VMDataService.LoadingJArray(_LocalText);

                    if (localText != null)
                    {
                        await UpdateAppellation(conn, localText);
                        await UpdateFeature(conn, localText);
                        await UpdateProps(conn, localText);
                        await UpdateDress(conn, localText);
                        await UpdateSkillValue(conn, localText);
                        await UpdateTaoistSeed(conn, localText);
                        //功法效果
                        await UpdateTaoiseEffect(conn, localText);
                    }
                }
            });
        }

        /// <summary>
        /// 更新原始称号
        /// </summary>
        private static async Task UpdateAppellation(SQLiteConnection conn, JArray localText)
        {
            JArray appellation = await VMDataService.LoadingJArray(_AppellationTitle);

            if (appellation != null)
            {
                foreach (JToken temp in appellation)
                {
                    int ID = (int)temp["id"];
                    string name = GetLocalText(localText, temp["name"].ToString());
                    string tips = Tools.GetTips(GetLocalText(localText, temp["desc"].ToString()));
                    string tipss = Tools.GetTips(GetLocalText(localText, temp["tips"].ToString()));
                    string gain = Tools.GetTips(GetLocalText(localText, temp["gainDesc"].ToString()));

                    // The tips field comes first, then desc, then gainDesc. A null part
                    // concatenates as empty and leaves a blank line, e.g. "A", null, "B" gives
                    // "A\n\nB".
                    string tip = tipss + "\n" + tips + "\n" + gain;

                    // OR IGNORE skips a row that conflicts with one already stored, so rerunning
                    // keeps the existing text.
                    string sql = "INSERT OR IGNORE INTO Appellation (ID, Name, Tips) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(tip) + "')";
                    Tools.Insert(conn, sql);
                }
            }
        }

        /// <summary>
        /// 更新原始天生福源
        /// </summary>
        private static async Task UpdateFeature(SQLiteConnection conn, JArray localText)
        {
            JArray feature = await VMDataService.LoadingJArray(_RoleCreateFeature);
            if (feature != null)
            {
                foreach (JToken temp in feature)
                {
                    int ID = (int)temp["id"];
                    int type = (int)temp["type"];
                    string name = GetLocalText(localText, temp["name"].ToString());
                    string tips = null;
                    string intro = GetLocalText(localText, temp["tips"].ToString());
                    if (intro != null)
                    {
                        tips = Tools.GetTips(intro);
                    }

                    string introduce = null;
                    string intr = GetLocalText(localText, temp["introduceText"].ToString());
                    if (intr != null)
                    {
                        introduce = Tools.GetTips(intr);
                    }

                    // If either part is empty, the other part is used alone. Both present gives
                    // "X\r\nY". Both empty leaves introduce, which may be null.
                    string text;
                    if (string.IsNullOrEmpty(tips))
                        text = introduce;
                    else if (string.IsNullOrEmpty(introduce))
                        text = tips;
                    else
                        text = tips + "\r\n" + introduce;

                    // The type selects the table: 1 BornLuck, 2 RoleBuff, 3 Fate. Other types are
                    // dropped. IsMod '0' separates these rows from the '1' rows the mod loader
                    // writes.
                    if (type == 1)
                    {
                        Tools.Insert(conn, "INSERT OR replace INTO BornLuck (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(text) + "','0')");
                    }
                    else if (type == 2)
                    {
                        Tools.Insert(conn, "INSERT OR replace INTO RoleBuff (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(text) + "','0')");
                    }
                    else if (type == 3)
                    {
                        Tools.Insert(conn, "INSERT OR replace INTO Fate (ID, Name, Tips, IsMod) VALUES ('" + ID + "'" + ",'" + Escape(name) + "'" + ",'" + Escape(text) + "','0')");
                    }
                }
            }
        }

        /// <summary>
        /// 更新原始道具
        /// </summary>
        private static async Task UpdateProps(SQLiteConnection conn, JArray localText)
        {
            JArray props = await VMDataService.LoadingJArray(_ItemProps);
            if (props != null)
            {
                string IDs = string.Empty;
                foreach (JToken temp in props)
                {
                    int ID = (int)temp["id"];
                    int type = (int)temp["type"];
                    string name = GetLocalText(localText, temp["name"].ToString());

                    string tips = Tools.GetTips(GetLocalText(localText, temp["desc"].ToString()));

                    if (Tools.Insert(conn, "INSERT OR IGNORE INTO ItemProps (IsEnabled, ID, Name, Type, Value, Tips, IsMod) VALUES ('1', '" + ID + "', '" + Escape(name) + "','" + type + "', '0', '" + Escape(tips) + "', '0')") > 0)
                        IDs += "\r\n" + ID;
                }
            }
        }

        /// <summary>
        /// 更新原始服装
        /// </summary>
        private static async Task UpdateDress(SQLiteConnection conn, JArray localText)
        {
            JArray dress = await VMDataService.LoadingJArray(_RoleDress);

            if (dress != null)
            {
                foreach (JToken temp in dress)
                {
                    int ID = (int)temp["id"];
                    int sex = (int)temp["sex"];
                    string type = temp["type"].ToString();

                    // The dress type is stored as raw text with no translation. REPLACE overwrites
                    // an earlier row.
                    string sql = "INSERT OR REPLACE INTO RoleDress (ID, Sex, Type) VALUES ('" + ID + "'" + ",'" + sex + "'" + ",'" + Escape(type) + "')";
                    Tools.Insert(conn, sql);
                }
            }
        }

        private static void UpdateSchoolFate()
        {


        }

        private static void UpdateSchoolSlogan()
        {


        }

        /// <summary>
        /// 更新战斗技能数值
        /// </summary>
        private static async Task UpdateSkillValue(SQLiteConnection conn, JArray localText)
        {
            JArray value = await VMDataService.LoadingJArray(_SkillValue);

            if (value != null)
            {
                foreach (JToken temp in value)
                {
                    int id = (int)temp["id"];
                    string key = temp["key"].ToString();
                    double value1 = (double)temp["value1"];
                    double value2 = (double)temp["value2"];
                    double value3 = (double)temp["value3"];
                    double value4 = (double)temp["value4"];
                    double value5 = (double)temp["value5"];
                    double value6 = (double)temp["value6"];
                    double value7 = (double)temp["value7"];
                    double value8 = (double)temp["value8"];
                    double value9 = (double)temp["value9"];
                    double value10 = (double)temp["value10"];
                    double colorBind = (double)temp["colorBind"];
                    string icon = temp["icon"].ToString();
                    string valueScale = temp["valueScale"].ToString();

                    string sql = "INSERT OR REPLACE INTO SkillValue (id,key,value1,value2,value3,value4,value5,value6,value7,value8,value9,value10,colorBind,icon,valueScale) "
                              + "VALUES ('" + id.ToString() + "', '" + Escape(key) + "', '"
                               + value1.ToString() + "', '" + value2.ToString() + "', '" + value3.ToString() + "', '" + value4.ToString() + "', '"
                               + value5.ToString() + "', '" + value6.ToString() + "', '" + value7.ToString() + "', '" + value8.ToString() + "', '"
                               + value9.ToString() + "', '" + value10.ToString() + "', '" + colorBind.ToString() + "', '" + Escape(icon) + "', '" + Escape(valueScale) + "')";

                    Tools.Insert(conn, sql);
                }
            }
        }

        /// <summary>
        /// 更新原始功法
        /// </summary>
        private static async Task UpdateTaoistSeed(SQLiteConnection conn, JArray localText)
        {
            JArray taoist = await VMDataService.LoadingJArray(_TaoiseHeart);
            if (taoist != null)
            {
                foreach (JToken temp in taoist)
                {
                    int ID = (int)temp["id"];
                    string name = GetLocalText(localText, temp["heartName"].ToString());
                    string words = Tools.GetTips(GetLocalText(localText, temp["heartDescribe"].ToString()));
                    string word = Tools.GetTips(GetLocalText(localText, temp["tips"].ToString()));


                    int skill = 0;
                    // Only the first heartSkills entry is kept. A missing or empty array stores 0.
                    JArray skills = temp["heartSkills"] as JArray;
                    if (skills != null && skills.Count > 0)
                        skill = (int)temp["heartSkills"][0];

                    // Tips holds only the heartDescribe text.
                    string text = words;

                    string sql = "INSERT OR IGNORE INTO TaoistSeed (ID, Name, HeartSkills, Tips) VALUES ('" + ID + "'" + ",'" + Escape(name) + "', '" + skill + "'" + ",'" + Escape(text) + "')";

                    Tools.Insert(conn, sql);
                }
            }
        }

        /// <summary>
        /// 更新功效
        /// </summary>
        private static async Task UpdateTaoiseEffect(SQLiteConnection conn, JArray localText)
        {
            JArray list = await VMDataService.LoadingJArray(_TaoistHeartEffect);
            if (list != null)
            {
                foreach (JToken temp in list)
                {
                    int taoistHeartID = (int)temp["taoistHeartID"];
                    int level = (int)temp["level"];
                    int feature = (int)temp["feature"];
                    int feature2 = (int)temp["feature2"];
                    // taoistHeartID goes to ID, feature to EffectID and feature2 to LevelID.
                    // REPLACE lets a rerun refresh existing rows.
                    string sql = "INSERT OR REPLACE INTO TaoistHeartEffect (ID, Level, EffectID, LevelID) VALUES ('" + taoistHeartID + "'" + ",'" + level + "'" + ",'" + feature + "'" + ",'" + feature2 + "')";
                    Tools.Insert(conn, sql);
                }
            }
        }

        private static void UpdateHobby()
        {


        }

        private static void UpdateTrait()
        {


        }

        /// <summary>
        /// 获取汉化字符
        /// </summary>
        private static string GetLocalText(JArray array, string key)
        {
            // Linear scan that returns the first entry whose key matches, or null if none does. An
            // entry without a "key" field throws here.
            foreach (JToken temp in array)
            {
                if (temp["key"].ToString() == key)
                {
                    return temp["ch"].ToString();
                }
            }
            return null;
        }

        private static string Escape(string text)
        {
            // Doubles single quotes so that the text fits inside a quoted SQL literal, e.g. Li's
            // becomes Li''s. Null stays null, and when concatenated into the statement it becomes
            // ''.
            return text?.Replace("'", "''");
        }

    }
}
