// Catalogs (one SQLite file per database name), their creation from the project's Database/
// folder, and the stored procedures read from Database/Procedures, for the SQL Server stand-in
// (see Program.cs).
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

class Proc
{
    public string Name;
    public List<(string Name, string Type, List<Tok> Default)> Params = new();
    public List<Stmt> Body;

    /// <summary>CREATE PROCEDURE name @p type [= default] [OUTPUT], ... AS statements</summary>
    public static Proc Parse(string text)
    {
        var t = Lexer.Lex(text);
        while (t.Count > 0 && t[^1].Is("go")) t.RemoveAt(t.Count - 1);
        int i = 0;
        if (!(t[i].Is("create") || t[i].Is("alter"))) throw new SqlError(102, "Procedure file must start with CREATE PROCEDURE.");
        i += 2;
        var p = new Proc();
        while (i + 1 < t.Count && t[i + 1].Is(".")) i += 2;
        p.Name = t[i++].T;
        int asAt = i, d = 0;
        for (; asAt < t.Count; asAt++) { if (t[asAt].Is("(")) d++; else if (t[asAt].Is(")")) d--; else if (d == 0 && t[asAt].Is("as")) break; }
        var head = t.GetRange(i, asAt - i);
        if (head.Count > 0 && head[0].Is("(") && head[^1].Is(")")) head = head.GetRange(1, head.Count - 2);
        foreach (var part in Parser.SplitTop(head, ","))
        {
            if (part.Count == 0) continue;
            var rest = part.Skip(1).Where(x => !x.Is("output") && !x.Is("out") && !x.Is("readonly")).ToList();
            int eq = rest.FindIndex(x => x.Is("="));
            var type = string.Concat((eq < 0 ? rest : rest.Take(eq)).Where(x => !x.Is("as")).Select(x => x.T));
            p.Params.Add((part[0].T.ToLowerInvariant(), type, eq < 0 ? null : rest.Skip(eq + 1).ToList()));
        }
        p.Body = Parser.Parse(t.Skip(asAt + 1).ToList());
        return p;
    }
}

/// <summary>Procedures read from the Procedures folder when called, re-read when a file changes.</summary>
class Procs
{
    readonly string _dir;
    readonly Dictionary<string, (DateTime Stamp, Proc P)> _cache = new(StringComparer.OrdinalIgnoreCase);
    public Procs(string dir) { _dir = dir; }

    public Proc Get(string name)
    {
        if (_dir == null || !Directory.Exists(_dir)) return null;
        var file = Directory.EnumerateFiles(_dir, "*.sql").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
        if (file == null) return null;
        var stamp = File.GetLastWriteTimeUtc(file);
        lock (_cache)
        {
            if (_cache.TryGetValue(name, out var c) && c.Stamp == stamp) return c.P;
            var p = Proc.Parse(File.ReadAllText(file));
            _cache[name] = (stamp, p);
            return p;
        }
    }
}

class Catalogs
{
    public readonly string DataDir, DatabaseDir;
    public readonly Procs Procs;
    readonly Dictionary<string, Dictionary<string, string>> _colTypes = new(StringComparer.OrdinalIgnoreCase);

    public Catalogs(string dataDir, string databaseDir)
    {
        DataDir = dataDir; DatabaseDir = databaseDir;
        Directory.CreateDirectory(dataDir);
        // Every catalog shares this one Procedures folder, so each database sees the same
        // procedures, unlike SQL Server, where a procedure belongs to its own database; an edited
        // file takes effect at its next call without any ALTER.
        Procs = new Procs(databaseDir == null ? null : Path.Combine(databaseDir, "Procedures"));
    }

    public string PathOf(string db) => Path.Combine(DataDir, db.ToLowerInvariant() + ".sqlite");
    public bool Exists(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) || File.Exists(PathOf(db));

    /// <summary>Names and creation times of all catalogs, for master.dbo.sysdatabases.</summary>
    public List<(string Name, string Created)> List()
    {
        var r = new List<(string, string)>();
        foreach (var f in Directory.EnumerateFiles(DataDir, "*.sqlite"))
        {
            using var c = new SqliteConnection("Data Source=" + f + ";Mode=ReadOnly;Pooling=False");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT name, crdate FROM __standin_info";
            try { using var rd = cmd.ExecuteReader(); if (rd.Read()) r.Add((rd.GetString(0), rd.GetString(1))); }
            catch (SqliteException) { }
        }
        return r;
    }

    public SqliteConnection Open(string db, bool create = false)
    {
        if (db.Equals("master", StringComparison.OrdinalIgnoreCase) && !File.Exists(PathOf(db))) create = true;
        if (!create && !Exists(db)) throw new SqlError(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
        // unpooled, so that a session's temp tables (#name) end with it
        var c = new SqliteConnection("Data Source=" + PathOf(db) + ";Default Timeout=30;Pooling=False");
        c.Open();
        Functions.Register(c);
        var all = List();
        // the catalogs there are when it is called: one created after this connection opened has an id too
        c.CreateFunction("db_id", (string n) => { int k = List().FindIndex(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase)); return k < 0 ? (object)DBNull.Value : (long)(k + 1); });
        using var cmd = c.CreateCommand();
        // sysdatabases and sysprocesses are per-connection temp tables holding only name/crdate
        // and spid/dbid; they are copies that change only when FillSysDatabases or
        // FillSysProcesses refills them, not live system views as on SQL Server.
        cmd.CommandText = "PRAGMA busy_timeout=30000;" + (create ? "PRAGMA journal_mode=WAL; CREATE TABLE __standin_info(name nvarchar(128), crdate datetime);" +
            "INSERT INTO __standin_info VALUES ($n, getdate());" : "") + "CREATE TEMP TABLE sysdatabases(name nvarchar(128), crdate datetime); CREATE TEMP TABLE sysprocesses(spid smallint, dbid smallint);";
        cmd.Parameters.AddWithValue("$n", db);
        cmd.ExecuteNonQuery();
        FillSysDatabases(c, all);
        return c;
    }

    /// <summary>Refills the connection's master.dbo.sysdatabases with the catalogs there are now.</summary>
    public void FillSysDatabases(SqliteConnection c, List<(string Name, string Created)> all = null)
    {
        using var ins = c.CreateCommand();
        ins.CommandText = "DELETE FROM temp.sysdatabases";
        ins.ExecuteNonQuery();
        ins.CommandText = "INSERT INTO temp.sysdatabases VALUES ($n, $d)";
        foreach (var (n, d) in all ?? List()) { ins.Parameters.Clear(); ins.Parameters.AddWithValue("$n", n); ins.Parameters.AddWithValue("$d", d); ins.ExecuteNonQuery(); }
    }

    /// <summary>Refills the connection's master..sysprocesses with the live sessions (spid, and the
    /// catalog each is in as this connection's db_id numbers it).</summary>
    public void FillSysProcesses(SqliteConnection c, List<(int Spid, string Db)> live)
    {
        using var ins = c.CreateCommand();
        ins.CommandText = "DELETE FROM temp.sysprocesses";
        ins.ExecuteNonQuery();
        ins.CommandText = "INSERT INTO temp.sysprocesses VALUES ($s, db_id($n))";
        foreach (var (spid, db) in live) { ins.Parameters.Clear(); ins.Parameters.AddWithValue("$s", spid); ins.Parameters.AddWithValue("$n", db); ins.ExecuteNonQuery(); }
    }

    public void Invalidate(string db) { lock (_colTypes) _colTypes.Remove(db); }

    /// <summary>A column's declared type by "table.column", or by its name alone from any table of the catalog (the first one seen).</summary>
    public string ColumnType(string db, SqliteConnection c, string col)
    {
        Dictionary<string, string> map;
        lock (_colTypes)
        {
            if (!_colTypes.TryGetValue(db, out map))
            {
                map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using var cmd = c.CreateCommand();
                cmd.CommandText = "SELECT p.name, p.type, m.name FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' ORDER BY m.name = '__standin_info'";
                using var r = cmd.ExecuteReader();
                while (r.Read()) { map.TryAdd(r.GetString(0), r.GetString(1)); map.TryAdd(r.GetString(2) + "." + r.GetString(0), r.GetString(1)); }
                _colTypes[db] = map;
            }
        }
        return map.TryGetValue(col, out var v) ? v : null;
    }

    /// <summary>Whether a column of that name is a character column (the '+' rewrite asks).</summary>
    public bool? ColumnIsText(string db, SqliteConnection c, string col)
    {
        var t = ColumnType(db, c, col)?.ToLowerInvariant();
        return t == null ? null : t.Contains("char") || t.Contains("text") || t.Contains("uniqueidentifier");
    }

    /// <summary>CREATE DATABASE: a new empty catalog.</summary>
    public void CreateEmpty(string db)
    {
        if (Exists(db)) throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
        Open(db, true).Dispose();
    }

    /// <summary>Builds a catalog from Schema.sql, then Seed.sql, into a new file. A statement that fails is
    /// reported and the rest still run, as a script's batches run on SQL Server.</summary>
    public void Create(string db, bool replace)
    {
        if (File.Exists(PathOf(db)) && !replace) return;
        if (DatabaseDir == null || !File.Exists(Path.Combine(DatabaseDir, "Schema.sql")))
        {
            Console.Error.WriteLine("stand-in: no Schema.sql in " + (DatabaseDir ?? "(no Database folder)") + ": catalog " + db + " starts empty");
            if (!File.Exists(PathOf(db))) CreateEmpty(db);
            return;
        }
        var tmp = PathOf(db) + ".new";
        foreach (var f in new[] { tmp, tmp + "-wal", tmp + "-shm" }) File.Delete(f);
        using (var c = new SqliteConnection("Data Source=" + tmp))
        {
            c.Open();
            Functions.Register(c);
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE __standin_info(name nvarchar(128), crdate datetime); INSERT INTO __standin_info VALUES ($n, getdate());";
                cmd.Parameters.AddWithValue("$n", db);
                cmd.ExecuteNonQuery();
            }
            foreach (var batch in Batches(Path.Combine(DatabaseDir, "Schema.sql")))
                foreach (var sql in Ddl.Translate(batch))
                {
                    using var cmd = c.CreateCommand();
                    cmd.CommandText = sql;
                    try { cmd.ExecuteNonQuery(); }
                    catch (SqliteException ex) { Console.Error.WriteLine("stand-in: Schema.sql: " + ex.Message + " in: " + sql); }
                }
            var seed = Path.Combine(DatabaseDir, "Seed.sql");
            if (File.Exists(seed))
            {
                using var e = new Engine(this) { Conn = c, Db = db };
                e.Begin(new TdsWriter());
                // All of Seed.sql's batches run inside one BEGIN…COMMIT, rather than each
                // committing on its own as a script's batches do on SQL Server in autocommit mode.
                using (var tx = c.CreateCommand()) { tx.CommandText = "BEGIN"; tx.ExecuteNonQuery(); }
                foreach (var batch in Batches(seed))
                {
                    try { e.RunBatch(batch); }
                    catch (SqlError ex) { Console.Error.WriteLine("stand-in: Seed.sql: " + ex.Message + " in: " + batch.Trim()[..Math.Min(300, batch.Trim().Length)]); }
                }
                using (var tx = c.CreateCommand()) { tx.CommandText = "COMMIT"; tx.ExecuteNonQuery(); }
                e.Conn = null;
            }
        }
        SqliteConnection.ClearAllPools();
        foreach (var f in new[] { "", "-wal", "-shm" }) File.Delete(PathOf(db) + f);
        File.Move(tmp, PathOf(db));
        Invalidate(db);
    }

    /// <summary>A script's batches, split at lines holding only GO.</summary>
    static IEnumerable<string> Batches(string file)
    {
        var sb = new System.Text.StringBuilder();
        foreach (var line in File.ReadLines(file))
        {
            // Only a bare GO splits the script; a sqlcmd repeat count such as GO 2 is not
            // recognised and stays in the batch text.
            if (line.Trim().Equals("go", StringComparison.OrdinalIgnoreCase)) { yield return sb.ToString(); sb.Clear(); }
            else sb.AppendLine(line);
        }
        if (sb.Length > 0) yield return sb.ToString();
    }
}
