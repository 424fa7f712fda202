/*
 * Calls the static Tools lookups against SQLite databases in a new temporary folder, with
 * CacheData's static paths pointed there for the test and put back afterwards. The config test
 * first builds the data files as the program does and then reads back the value it stored. The
 * skill test instead creates its own SkillValue table on the source database.
 */
using System;
using System.Data.SQLite;
using System.IO;
using MIROVIA.BackWorker;
using Xunit;

namespace MIROVIA.BackWorker.Tests
{
    /// <summary>
    /// The SQLite lookups of Tools, on a database made in a temporary folder.
    /// </summary>
    public class SqliteDataTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so tests never share database files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "bw-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldSource = CacheData.SourceDBPath;
        private readonly string _oldMod = CacheData.MODDBPath;
        private readonly string _oldSkill = CacheData.SkillDir;

        public SqliteDataTests()
        {
            // The folder must exist before SQLite can create a database file in it on first open.
            Directory.CreateDirectory(_dir);
            CacheData.SourceDBPath = Path.Combine(_dir, "source.db");
            CacheData.MODDBPath = Path.Combine(_dir, "mod.db");
            CacheData.SkillDir = Path.Combine(_dir, "Skill");
        }

        public void Dispose()
        {
            CacheData.SourceDBPath = _oldSource;
            CacheData.MODDBPath = _oldMod;
            CacheData.SkillDir = _oldSkill;
            // Pooled connections would keep the files locked; clearing them lets the folder be
            // deleted, and a remaining IOException is ignored.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private static void Exec(SQLiteConnection conn, string sql)
        {
            using (var cmd = new SQLiteCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        [Fact]
        public void CacheDataDir_IsWrittenToConfigOfTheCreatedDatabaseAndReadBack()
        {
            // As at the program's start: the database is made from the shipped schema.
            CacheData.CreateDataFiles();

            // The value contains a single quote, so the round trip also checks that a quote in the
            // text survives being stored and read back.
            Tools.SetCacheDataDir("/saves/it's here", 1);

            Assert.Equal("/saves/it's here", Tools.GetCacheDataDir(1));
            // Keys that were never written, 2 and 9, read back as empty strings rather than null.
            Assert.Equal("", Tools.GetCacheDataDir(2));
            Assert.Equal(string.Empty, Tools.GetCacheDataDir(9));
        }

        [Fact]
        public void SkillValueTips_TakeTheGradeColumnAndEvaluateLeftToRight()
        {
            using (var conn = new SQLiteConnection(CacheData.SourceConn))
            {
                conn.Open();
                // The table has ten value columns plus colorBind, icon and valueScale, matching
                // the column names the lookup is expected to read.
                Exec(conn, "CREATE TABLE SkillValue (id INTEGER, key TEXT, value1 REAL, value2 REAL, value3 REAL, value4 REAL, value5 REAL, " +
                           "value6 REAL, value7 REAL, value8 REAL, value9 REAL, value10 REAL, colorBind REAL, icon TEXT, valueScale TEXT)");
                // Key &atk has value1 = 1, value2 = 10 and value3 = 100, and the pipe-separated
                // scale string x1.5|x2.
                Exec(conn, "INSERT INTO SkillValue VALUES (1, '&atk', 1, 10, 100, 0, 0, 0, 0, 0, 0, 0, 0, '', 'x1.5|x2')");

                // Grade 5 is band 2, so the value comes from value2 (10), scaled by 1.5.
                Assert.Equal("造成15点伤害", Tools.GetSkillValueTips(conn, 5, "造成&atk&点伤害"));
                // "atk|x2|" is 15, then times the literal 2; $s_jian$ is named by GetTips.
                Assert.Equal("剑法: 30", Tools.GetSkillValueTips(conn, 5, "$s_jian$: &atk|x2|&"));
                // Empty text gives null rather than an empty string.
                Assert.Null(Tools.GetSkillValueTips(conn, 5, ""));
            }
        }
    }
}
