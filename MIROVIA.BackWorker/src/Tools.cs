/*
 * Static helpers shared by the view models: short random IDs, SQLite reads and writes, backup
 * copying, and building skill description text. Config cache paths live in the
 * CacheData.SourceConn database. Other lookups use CacheData.SqliteConn or a connection passed in
 * by the caller. Methods that take a connection use it as given and never open or close it, while
 * the others open and dispose their own. Skill tips flow from GetSkillValueTips, which maps a
 * grade to a column through GetGradeID and evaluates each variable through the private
 * GetSkillValue overloads. It then hands the text to GetTips for placeholder labels.
 */
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows;

namespace MIROVIA.BackWorker
{
    public static class Tools
    {
        /// <summary>
        /// Builds six characters, since the loop runs for number = 0 through 5, taken from the
        /// letter-and-digit table. Seeding from a new Guid's hash keeps Random instances created in
        /// quick succession from repeating one sequence. Uniqueness against existing IDs is not
        /// checked.
        /// </summary>
        public static string GetUUID()
        {
            string str = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            int startIndex = str.Length - 1;
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string value = string.Empty;

            for (int number = 0; number <= 5; number++)
                value += str[random.Next(0, startIndex)];
            return value;
        }

        /// <summary>
        /// 根据ID获取指定的菜单数据的缓存地址
        /// </summary>
        /// <param name="id">菜单配置数据ID</param>
        /// <returns>菜单数据的缓存地址</returns>
        public static string GetCacheDataDir(int id)
        {
            // Opens its own connection to the Config database and disposes it on every exit,
            // including the early return from inside the reader.
            using (SQLiteConnection cacheConn = new SQLiteConnection(CacheData.SourceConn))
            {
                cacheConn.Open();
                using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM Config WHERE ID = '" + id + "'", cacheConn))
                {
                    using (SQLiteDataReader reader = comm.ExecuteReader())
                    {
                        // Reads column 1 by position, so the result depends on Config's column
                        // order. Only the first matching row is used.
                        if (reader.Read()) return reader.GetString(1);
                    }
                }
            }
            // An empty string, not null, means no Config row has this ID.
            return string.Empty;
        }

        /// <summary>
        /// 设置菜单对应数据的缓存地址
        /// </summary>
        /// <param name="dir">本地的菜单缓存数据路径</param>
        /// <param name="id">菜单配置数据ID</param>
        public static void SetCacheDataDir(string dir, int id)
        {
            using (SQLiteConnection cacheConn = new SQLiteConnection(CacheData.SourceConn))
            {
                cacheConn.Open();
                // The path is passed as a parameter and the ID is written into the SQL text. An ID
                // with no row updates nothing and raises no error.
                using (SQLiteCommand comm = new SQLiteCommand("UPDATE Config SET CachePath = @dir WHERE ID = '" + id + "'", cacheConn))
                {
                    comm.Parameters.AddWithValue("@dir", dir);
                    comm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one row with this ID exists. conn must already be open, and
        /// tableName is inserted into the SQL as raw text.
        /// </summary>
        public static bool HasVelue(SQLiteConnection conn, string tableName, int id)
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM " + tableName + " WHERE ID = '" + id + "'", conn))
            {
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The same existence test, against a column named by the caller instead of ID.
        /// </summary>
        public static bool HasVelue(SQLiteConnection conn, string tableName, string columName, int id)
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM " + tableName + " WHERE " + columName + " = '" + id + "'", conn))
            {
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every row whose IsMod is '1' and returns how many were removed, which is 0 when
        /// none match.
        /// </summary>
        public static int DelModData(SQLiteConnection conn, string tableName)
        {
            using (SQLiteCommand comm = new SQLiteCommand("DELETE FROM " + tableName + " WHERE IsMod = '1'", conn))
            {
                return comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs sql exactly as given on the caller's open connection and returns the number of
        /// affected rows.
        /// </summary>
        public static int Insert(SQLiteConnection conn, string sql, string fileName, string filePath)
        {
            using (SQLiteCommand comm = new SQLiteCommand(sql, conn))
            {
                return comm.ExecuteNonQuery();
            }
        }

        public static int Insert(SQLiteConnection conn, string sql)
        {
            using (SQLiteCommand comm = new SQLiteCommand(sql, conn))
            {
                return comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens its own connection from CacheData.SqliteConn, unlike the Config helpers. It
        /// returns the Name column of the first row with this ID, or null when there is none.
        /// </summary>
        public static string GetName(string tableName, int id)
        {
            string sql = $"SELECT * FROM {tableName} WHERE ID = '{id}'";
            using (SQLiteConnection connString = new SQLiteConnection(CacheData.SqliteConn))
            {
                connString.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connString))
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read()) return reader["Name"].ToString();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据数据库中对应的Name表和ID字段
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="tableName">表名称</param>
        /// <param name="id">字段ID</param>
        /// <returns>表中对应的Name</returns>
        public static string GetName(SQLiteConnection conn, string tableName, int id)
        {
            // Reuses the caller's open connection. Null when no row matches.
            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM " + tableName + " WHERE ID = '" + id + "'", conn))
            {
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader["Name"].ToString();
                    }
                }
            }
            return null;
        }

        public static string GetScoolName(SQLiteConnection conn, int type, int id)
        {
            // Filters on both NameType and ID, so one ID can give a different Name for each type.
            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM SchoolName WHERE NameType == '" + type + "' AND ID = '" + id + "'", conn))
            {
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader["Name"].ToString();
                    }
                }
            }
            return null;
        }

        public static string GetValue(string tableName, string column)
        {
            // There is no WHERE clause, so the value comes from whichever row SQLite returns
            // first. Null for an empty table.
            string sql = "SELECT * FROM " + tableName;
            using (SQLiteConnection connString = new SQLiteConnection(CacheData.SqliteConn))
            {
                connString.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connString))
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read()) return reader[column].ToString();
                    }
                }
            }
            return null;
        }

        public static string GetValue(string tableName, string column, int id)
        {
            // Opens its own connection and reads the named column of the row with this ID. Null
            // when there is no such row.
            string sql = $"SELECT * FROM {tableName} WHERE ID = '{id}'";
            using (SQLiteConnection connString = new SQLiteConnection(CacheData.SqliteConn))
            {
                connString.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connString))
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read()) return reader[column].ToString();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据数据库中对应的Value表和ID字段，字段名称
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="tableName">表名称</param>
        /// <param name="column">列名称</param>
        /// <param name="id">字段ID</param>
        /// <returns>表中对应的value值</returns>
        public static string GetValue(SQLiteConnection conn, string tableName, string column, int id)
        {
            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM " + tableName + " WHERE ID = '" + id + "'", conn))
            {
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader[column].ToString();
                    }
                }
            }
            return null;
        }

        public static string GetValue(SQLiteConnection conn, string sql, string column)
        {
            // The caller supplies the whole query, so any filter can be used. Only the first row's
            // column is read.
            using (SQLiteCommand comm = new SQLiteCommand(sql, conn))
            {
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader[column].ToString();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据数据库中对应的Value表和ID字段，字段名称
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="tableName">表名称</param>
        /// <param name="id">字段ID</param>
        /// <param name="columnIndex">列索引</param>
        /// <returns>表中对应的value值</returns>
        public static int GetValue(SQLiteConnection conn, string tableName, int id, int columnIndex)
        {
            // Returns -1 when no row matches. GetInt32 reads the column by position.
            using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM " + tableName + " WHERE ID = '" + id + "'", conn))
            {
                using (SQLiteDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.GetInt32(columnIndex);
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// 获取技能祥述
        /// </summary>
        /// <param name="gradeID">技能章节</param>
        /// <param name="tips">技能祥述</param>
        /// <param name="token">分割符</param>
        /// <returns>技能祥述</returns>
        public static string GetSkillValueTips(SQLiteConnection conn, int gradeID, string tips, char token = '&', bool isGradeIndex = false, bool isSkillEffect = false)
        {
            // Null or empty tips give null. Text that does not contain the token comes back
            // unchanged, without passing through GetTips.
            if (!string.IsNullOrEmpty(tips))
            {
                string[] tipAry = tips.Split(token);
                if (tipAry.Length == 1)
                    return tips;

                int grade;
                // grade becomes the SkillValue column read later. For example, gradeID 5 gives
                // GetGradeID 2 and then column 3, while with isGradeIndex gradeID 5 gives column
                // 6.
                if (!isGradeIndex)
                    grade = GetGradeID(gradeID) + 1;
                else
                    grade = gradeID + 1;

                // Splitting on the token alternates plain text and variable names. For example,
                // "造成&atk&点伤害" gives "造成", "atk" and "点伤害". Pieces containing a CJK character are
                // treated as text and left alone.
                foreach (string t in tipAry)
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(t, "[\\u4e00-\\u9fa5]"))
                    {
                        // '|' separates the terms of an arithmetic expression. Pieces without it
                        // are a single variable or number.
                        string[] terms = t.Split('|');
                        if (terms.Length > 1)
                        {
                            // The whole &piece& is replaced with the computed number, formatted
                            // with "0.##" so that 3.0 shows as "3" and 1.5 as "1.5".
                            tips = tips.Replace($"&{t}&", GetSkillValue(conn, grade, terms, isSkillEffect).ToString("0.##"));
                        }
                        else
                        {
                            tips = tips.Replace($"&{t}&", GetSkillValue(conn, grade, t, isSkillEffect).ToString("0.##"));
                        }
                    }
                }
                return GetTips(tips);
            }
            return null;
        }

        /// <summary>
        /// Maps 1–3 to 1, 4–8 to 2, 9–11 to 3 and so on up to 39–44 to 10. Any other value,
        /// including 0 and negatives, gives 0. As an extension method it can be called as
        /// id.GetGradeID().
        /// </summary>
        public static int GetGradeID(this int id)
        {
            switch (id)
            {
                case 1:
                case 2:
                case 3:
                    return 1;
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    return 2;
                case 9:
                case 10:
                case 11:
                    return 3;
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                    return 4;
                case 19:
                case 20:
                case 21:
                    return 5;
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                    return 6;
                case 27:
                case 28:
                case 29:
                    return 7;
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                    return 8;
                case 36:
                case 37:
                case 38:
                    return 9;
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                    return 10;
            }
            return 0;
        }

        public static void Bak(string path, string tip)
        {
            // Copies into BaseDirectory\bak\ under a folder named by tip followed by a
            // yyyyMMddHHmmss timestamp. Two calls with the same tip within one second share a
            // folder, and the later copy overwrites the earlier files.
            CopyDir(path, AppDomain.CurrentDomain.BaseDirectory + "\\bak\\" + tip + DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        public static void CopyDir(string srcPath, string aimPath)
        {
            // Ensures a trailing separator so entry names can be appended directly.
            if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                aimPath += Path.DirectorySeparatorChar;
            if (!Directory.Exists(aimPath))
                Directory.CreateDirectory(aimPath);
            string[] fileList = Directory.GetFileSystemEntries(srcPath);
            foreach (string file in fileList)
            {
                // The test is on the full path, so an entry is skipped wherever ".json" appears in
                // it. If srcPath itself contains ".json", nothing is copied at all.
                if (!file.Contains(".json"))
                {
                    // Subdirectories are copied recursively. Files overwrite any file of the same
                    // name in the target.
                    if (Directory.Exists(file))
                        CopyDir(file, aimPath + Path.GetFileName(file));
                    else
                        File.Copy(file, aimPath + Path.GetFileName(file), true);
                }
            }
        }

        public static string GetTips(string tips)
        {
            // Each $s_…$ placeholder becomes its fixed label. Unknown placeholders stay as they
            // are, and null passes through unchanged.
            if (tips != null)
            {
                tips = tips.Replace("$s_mu$", "木属性");
                tips = tips.Replace("$s_tu$", "土属性");
                tips = tips.Replace("$s_feng$", "风属性");
                tips = tips.Replace("$s_lei$", "雷属性");
                tips = tips.Replace("$s_shui$", "水属性");
                tips = tips.Replace("$s_huo$", "火属性");
                tips = tips.Replace("$s_dao$", "刀法");
                tips = tips.Replace("$s_zhi$", "指法");
                tips = tips.Replace("$s_zhang$", "掌法");
                tips = tips.Replace("$s_quan$", "拳法");
                tips = tips.Replace("$s_jian$", "剑法");
                tips = tips.Replace("$s_qiang$", "枪法");
            }
            return tips;
        }

        /// <summary>
        /// 获取一串算法和变量相结合的解法结果值
        /// </summary>
        /// <param name="s">一串算法和变量相结合的集合</param>
        /// <param name="index">读取数据所在的列</param>
        /// <returns>一串算法和变量相结合的解法结果值</returns>
        private static double GetSkillValue(SQLiteConnection conn, int index, string[] s, bool isSkillEffect = false)
        {
            List<double> numList = new List<double>(s.Length - 1);
            List<char> opList = new List<char>();

            // Only entries before the last are read. Each may start with one operator character,
            // which is queued and stripped before the term is evaluated.
            for (int x = 0; x < s.Length - 1; x++)
            {
                if (s[x][0] == 'x')
                {
                    opList.Add('x');
                    s[x] = s[x].Substring(1, s[x].Length - 1);
                }
                if (s[x][0] == '/')
                {
                    opList.Add('/');
                    s[x] = s[x].Substring(1, s[x].Length - 1);
                }
                if (s[x][0] == '+')
                {
                    opList.Add('+');
                    s[x] = s[x].Substring(1, s[x].Length - 1);
                }
                if (s[x][0] == '-')
                {
                    opList.Add('-');
                    s[x] = s[x].Substring(1, s[x].Length - 1);
                }
                // Each term is resolved by the single-string overload: a SkillValue lookup first,
                // then a numeric literal.
                numList.Add(GetSkillValue(conn, index, s[x], isSkillEffect));
            }

            //计算
            double sum = numList.Count > 0 ? numList[0] : 0;
            // Operators are applied strictly left to right with no precedence, and each is used
            // once and removed. For example, s = {"2","x3","+1"} with no matching SkillValue keys
            // reads "2" and "3" and gives 2 × 3 = 6.
            if (opList.Count > 0)
            {
                for (int x = 1; x < numList.Count; x++)
                {
                    if (opList[0] == 'x')
                    {
                        sum *= numList[x];
                    }
                    if (opList[0] == '/')
                    {
                        sum /= numList[x];
                    }
                    if (opList[0] == '+')
                    {
                        sum += numList[x];
                    }
                    if (opList[0] == '-')
                    {
                        sum -= numList[x];
                    }
                    opList.RemoveAt(0);
                }
            }

            numList.Clear();
            opList.Clear();

            return sum;
        }

        /// <summary>
        /// 根据数据库获取技能变量的值
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="index">技能章节</param>
        /// <param name="s">技能变量字符串</param>
        /// <returns>技能数值</returns>
        private static double GetSkillValue(SQLiteConnection conn, int index, string s, bool isSkillEffect = false)
        {
            bool hasEffectValue = false;
            // With isSkillEffect set, the key with "+6" appended is tried first. For variable
            // "atk", "&atk+6" is looked up before "&atk".
            if (isSkillEffect)
            {
                using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM SkillValue WHERE key = @key", conn))
                {
                    comm.Parameters.AddWithValue("@key", "&" + s + "+6");
                    using (SQLiteDataReader reader = comm.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            hasEffectValue = true;
                            // Takes the first '|' part of column 14, drops its first character and
                            // parses the rest as the multiplier. A first part like "x1.5" gives
                            // 1.5.
                            string rateText = reader.GetString(14).Split('|')[0];
                            double rate = double.Parse(rateText.Substring(1, rateText.Length - 1));
                            // The result is the float in column index, which is the grade column
                            // from GetSkillValueTips, times that multiplier.
                            return (double)reader.GetFloat(index) * rate;
                        }
                    }
                }
            }

            if (!hasEffectValue)
            {
                using (SQLiteCommand comm = new SQLiteCommand("SELECT * FROM SkillValue WHERE key = @key", conn))
                {
                    comm.Parameters.AddWithValue("@key", "&" + s);
                    using (SQLiteDataReader reader = comm.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            string t = reader.GetString(14).Split('|')[0];
                            double s1 = double.Parse(t.Substring(1, t.Length - 1));
                            return reader.GetFloat(index) * s1;
                        }
                    }
                }
            }

            // With no matching row, s is read as a literal number, so "3" gives 3. Text that is
            // not numeric gives 0.
            double number = 0;
            if (double.TryParse(s, out number))
            {
                return number;
            }

            return 0;
        }
    }
}
