// BACKUP and RESTORE for the SQL Server stand-in (see Program.cs), as JalbeVo creates a
// database from a seed backup: a backup is a copy of a catalog's SQLite file (BACKUP DATABASE
// writes one); RESTORE VERIFYONLY checks it, RESTORE FILELISTONLY lists its data and log file,
// RESTORE DATABASE copies it in under the given name (MOVE has nothing to move here).
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

class Restore
{
    readonly Catalogs _cat;
    public Restore(Catalogs cat) { _cat = cat; }

    static string Disk(List<Tok> t, Engine e)
    {
        int k = t.FindIndex(x => x.Is("disk"));
        string file;
        // DISK = @variable, as SQL Server takes it too (e.g. a parameter of the command).
        if (k >= 0 && k + 2 < t.Count && t[k + 2].K == TK.Param && e.Vars.TryGetValue(t[k + 2].T.ToLowerInvariant(), out var v)) file = Convert.ToString(v);
        else file = k >= 0 && k + 2 < t.Count && t[k + 2].K == TK.Str ? t[k + 2].T : throw new SqlError(102, "Incorrect syntax: FROM DISK = '<file>' expected.");
        // A Windows path, as SQL Server takes it: '\' separates its folders (JalbeVo's default file is
        // StartupPath + "\Data\TELTETO.bak").
        return file.Replace('\\', Path.DirectorySeparatorChar);
    }

    /// <summary>The catalog name kept in a backup file; fails as SQL Server does when it is no backup.</summary>
    static string Check(string file)
    {
        try
        {
            using var c = new SqliteConnection("Data Source=" + file + ";Mode=ReadOnly;Pooling=False");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT name FROM __standin_info";
            return Convert.ToString(cmd.ExecuteScalar());
        }
        catch (SqliteException)
        {
            throw new SqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
        }
    }

    public bool Handle(List<Tok> t, Engine e)
    {
        if (t[0].Is("backup") && t.Count > 2 && t[1].Is("database"))
        {
            var file = Disk(t, e);
            if (!_cat.Exists(t[2].T)) throw new SqlError(911, "Database '" + t[2].T + "' does not exist.");
            File.Delete(file);
            using var c = _cat.Open(t[2].T);
            using var cmd = c.CreateCommand();
            cmd.CommandText = "VACUUM INTO $f";
            cmd.Parameters.AddWithValue("$f", file);
            cmd.ExecuteNonQuery();
            e.Result(null, null);
            return true;
        }
        if (!t[0].Is("restore") || t.Count < 2) return false;
        if (t[1].Is("verifyonly")) { Check(Disk(t, e)); e.Result(null, null); return true; }
        if (t[1].Is("filelistonly"))
        {
            var file = Disk(t, e);
            var name = Check(file);
            long size = new FileInfo(file).Length;
            var cols = new[] { "LogicalName nvarchar(128)", "PhysicalName nvarchar(260)", "Type char(1)", "FileGroupName nvarchar(128)", "Size decimal(20,0)", "MaxSize decimal(20,0)" }
                .Select(d => Col.FromDecl(d.Split(' ')[0], d.Split(' ')[1])).ToList();
            e.Result(cols, new List<object[]>
            {
                new object[] { name + "_Data", name + "_Data.MDF", "D", "PRIMARY", size, 0L },
                new object[] { name + "_Log", name + "_Log.LDF", "L", null, 0L, 0L },
            });
            return true;
        }
        if (t[1].Is("database"))
        {
            var file = Disk(t, e);
            Check(file);
            string db = t[2].T;
            var tmp = _cat.PathOf(db) + ".restore";
            File.Copy(file, tmp, true);
            using (var c = new SqliteConnection("Data Source=" + tmp + ";Pooling=False"))
            {
                c.Open();
                Functions.Register(c);
                using var cmd = c.CreateCommand();
                cmd.CommandText = "PRAGMA journal_mode=WAL; UPDATE __standin_info SET name = $n, crdate = getdate()";
                cmd.Parameters.AddWithValue("$n", db);
                cmd.ExecuteNonQuery();
            }
            foreach (var f in new[] { "-wal", "-shm" }) File.Delete(_cat.PathOf(db) + f);
            File.Move(tmp, _cat.PathOf(db), true);
            _cat.Invalidate(db);
            e.Result(null, null);
            return true;
        }
        return false;
    }
}
