using System;
using System.Data.SQLite;
using System.IO;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// Fixed places of the editor's data: the SQLite databases beside the program (the source
    /// database and the working MOD copy that each load makes of it), the save-data file names,
    /// the mod data file names and the skill text files.
    /// </summary>
    public class CacheData
    {
        /// <summary>
        /// Source database: the base game tables and the Config table of cache folders.
        /// </summary>
        public static string SourceDBPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "BackWorker.db");

        /// <summary>
        /// Working copy of the source database, with the mod rows added to it.
        /// </summary>
        public static string MODDBPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "BackWorkerMod.db");

        /// <summary>
        /// Tables of the source database, shipped beside it (Data/BackWorker.sql).
        /// </summary>
        public static string SchemaPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "BackWorker.sql");

        public static string SourceConn { get { return "Data Source=" + SourceDBPath; } }

        public static string SqliteConn { get { return "Data Source=" + MODDBPath; } }

        /// <summary>
        /// Save-data files of the cache folder and the JSON files made from them, by index:
        /// 0 roles, 1 role log, 2 (unused), 3 world, 4 schools, 5 data grid, 6 data map.
        /// </summary>
        public static readonly string[] CacheName = { "Role.cache", "RoleLog.cache", "Unit.cache", "World.cache", "School.cache", "DataGrid.cache", "DataMap.cache" };
        public static readonly string[] JsonName = { "Role.json", "RoleLog.json", "Unit.json", "World.json", "School.json", "DataGrid.json", "DataMap.json" };

        /// <summary>
        /// Mod data files read from each patch_ folder of the mod folder, named as the game's own
        /// data files.
        /// </summary>
        public const string ModData_LocalText = "LocalText.json";
        public const string ModData_Feature = "RoleCreateFeature.json";
        public const string ModData_Trait = "RoleCreateCharacter.json";
        public const string ModData_Hobby = "RoleCreateHobby.json";
        public const string ModData_Props = "ItemProps.json";

        /// <summary>
        /// Skill text files beside the program, one "key=value" entry a line.
        /// </summary>
        public static string SkillDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skill");

        public static string GetXinFa() { return GetSkillFile("XinFa.txt"); }
        public static string GetMouseLeft() { return GetSkillFile("MouseLeft.txt"); }
        public static string GetMouseRight() { return GetSkillFile("MouseRight.txt"); }
        public static string GetSpace() { return GetSkillFile("Space.txt"); }
        public static string GetRKey() { return GetSkillFile("RKey.txt"); }

        /// <summary>
        /// Run at start, before the main window reads Config: creates the source database's missing
        /// tables from SchemaPath, the MOD copy when there is none yet (each load copies it afresh)
        /// and empty skill text files where they are missing.
        /// </summary>
        public static void CreateDataFiles()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SourceDBPath));
            using (var conn = new SQLiteConnection(SourceConn))
            {
                conn.Open();
                using (var comm = new SQLiteCommand(File.ReadAllText(SchemaPath), conn))
                {
                    comm.ExecuteNonQuery();
                }
            }
            if (!File.Exists(MODDBPath))
            {
                File.Copy(SourceDBPath, MODDBPath);
            }
            foreach (var path in new[] { GetXinFa(), GetMouseLeft(), GetMouseRight(), GetSpace(), GetRKey() })
            {
                if (!File.Exists(path))
                {
                    Directory.CreateDirectory(SkillDir);
                    File.WriteAllText(path, string.Empty);
                }
            }
        }

        private static string GetSkillFile(string name)
        {
            return Path.Combine(SkillDir, name);
        }
    }
}
