// Runs parsed T-SQL statements on SQLite for the SQL Server stand-in (see Program.cs) and writes
// their results as TDS tokens: one Engine per client connection, holding its SQLite connection,
// its transaction and its variables.
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

class Engine : IDisposable
{
    readonly Catalogs _cat;
    public SqliteConnection Conn;
    public string Db;
    public Dictionary<string, object> Vars = new();
    /// <summary>This session's process id (master..sysprocesses, KILL).</summary>
    public int Spid;
    TdsWriter _w;
    readonly List<long> _dones = new();
    int _txDepth; long _txId; static long _txSeq;
    /// <summary>Answers BACKUP and RESTORE (JalbeVo): see Restore.cs.</summary>
    public Func<List<Tok>, Engine, bool> Restore;

    public Engine(Catalogs cat) { _cat = cat; }

    public void Use(string db)
    {
        var c = _cat.Open(db);
        Conn?.Dispose();
        Conn = c; Db = db;
    }

    public void Dispose() => Conn?.Dispose();

    // ---- response writing ----

    public void Begin(TdsWriter w) { _w = w; _dones.Clear(); }

    void Done(int token, int status, int curCmd, long rows)
    {
        _dones.Add(_w.Ms.Position);
        _w.Done(token, status, curCmd, rows);
    }

    /// <summary>Ends a response: DONE_MORE on every DONE but the last.</summary>
    public void Finish(bool rpc, SqlError err)
    {
        if (err != null)
        {
            _w.Message(true, err.Number, 1, 16, err.Message);
            if (rpc) { _w.U8(0x79); _w.I32(-6); }
            Done(rpc ? 0xFE : 0xFD, TdsWriter.DoneError, 0, 0);
        }
        else if (rpc) { _w.U8(0x79); _w.I32(0); Done(0xFE, 0, 0xE0, 0); }
        else if (_dones.Count == 0) Done(0xFD, 0, 0, 0);
        var buf = _w.Ms.GetBuffer();
        foreach (var p in _dones.Take(_dones.Count - 1)) buf[p + 1] |= 1;
    }

    void EnvTx(int type)
    {
        var id = BitConverter.GetBytes(_txId);
        if (type == 8) _w.EnvChangeBytes(8, id, Array.Empty<byte>());
        else _w.EnvChangeBytes(type, Array.Empty<byte>(), id);
    }

    // ---- transactions (TM requests and BEGIN/COMMIT/ROLLBACK in batches) ----

    public void BeginTran()
    {
        if (_txDepth > 0) { _txDepth++; return; }
        Exec("BEGIN IMMEDIATE");
        _txDepth = 1;
        _txId = Interlocked.Increment(ref _txSeq);
        EnvTx(8);
    }

    public void CommitTran()
    {
        if (_txDepth == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--_txDepth > 0) return;
        Exec("COMMIT");
        EnvTx(9);
    }

    public void RollbackTran()
    {
        if (_txDepth == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        _txDepth = 0;
        Exec("ROLLBACK");
        EnvTx(10);
    }

    void Exec(string sql) { using var c = Conn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    // ---- statements ----

    class ReturnSignal : Exception { }

    Rewriter Rw() => new() { Vars = Vars, ColumnIsText = n => _cat.ColumnIsText(Db, Conn, n) };

    public void RunBatch(string sql, int token = 0xFD)
    {
        var stmts = Parser.Parse(Lexer.Lex(sql));
        try { RunList(stmts, token); } catch (ReturnSignal) { }
    }

    public void RunList(List<Stmt> list, int token)
    {
        foreach (var s in list) Run(s, token);
    }

    void Run(Stmt s, int token)
    {
        switch (s)
        {
            case IfStmt i:
                if (i.Cond == null || Truth(Eval(i.Cond, "CASE WHEN ", " THEN 1 ELSE 0 END"))) RunList(i.Then, token);
                else if (i.Else != null) RunList(i.Else, token);
                break;
            case DeclareStmt d:
                foreach (var v in d.Vars) Vars[v.Name] = v.Init == null ? DBNull.Value : Functions.Convert(Unsized(v.Type), Eval(v.Init), -1);
                break;
            case TranStmt t:
                if (t.What == "begin") BeginTran(); else if (t.What == "commit") CommitTran(); else RollbackTran();
                break;
            case ExecStmt e:
                {
                    var args = e.Args.Select(a => (a.Name, a.Expr.Count == 1 && a.Expr[0].K == TK.Word && !a.Expr[0].Is("null") ? a.Expr[0].T : Eval(a.Expr))).ToList();
                    RunProc(e.Name, args);
                    Done(token, 0, 0xE0, 0);
                    break;
                }
            case SimpleStmt p: RunSimple(p.Toks, token); break;
        }
    }

    /// <summary>A declared char type without a length keeps the whole value.</summary>
    static string Unsized(string type) => !type.Contains('(') && type.ToLowerInvariant().Contains("char") ? type + "(max)" : type;

    static bool Truth(object o) => o is long l && l != 0;

    public object Eval(List<Tok> expr, string pre = "", string post = "")
    {
        using var c = Conn.CreateCommand();
        c.CommandText = "SELECT " + pre + Rw().Rewrite(expr) + post;
        Bind(c);
        return Run(() => c.ExecuteScalar()) ?? DBNull.Value;
    }

    void Bind(SqliteCommand c)
    {
        foreach (var kv in Vars) c.Parameters.AddWithValue(kv.Key, Functions.ToSqlite(kv.Value));
    }

    static T Run<T>(Func<T> f)
    {
        try { return f(); }
        catch (SqliteException ex)
        {
            var m = ex.Message.Split('\n')[0].Replace("SQLite Error " + ex.SqliteErrorCode + ": ", "").Trim('\'', '.');
            var mm = System.Text.RegularExpressions.Regex.Match(m, @"^no such (table|column): (.*)$");
            if (mm.Success)
                throw mm.Groups[1].Value == "table" ? new SqlError(208, "Invalid object name '" + mm.Groups[2].Value + "'.") : new SqlError(207, "Invalid column name '" + mm.Groups[2].Value + "'.");
            if (ex.SqliteErrorCode == 19 && m.Contains("UNIQUE")) throw new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint: " + m + ". Cannot insert duplicate key.");
            if (ex.SqliteErrorCode == 19 && m.Contains("CHECK constraint failed: tsql_guid")) throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
            if (ex.SqliteErrorCode == 19 && m.Contains("NOT NULL")) throw new SqlError(515, "Cannot insert the value NULL into column: " + m + ".");
            // Any other SQLite error becomes 102 when its code is 1 and 50000 otherwise, carrying
            // SQLite's own message, where SQL Server reports the specific error number and text.
            throw new SqlError(ex.SqliteErrorCode == 1 ? 102 : 50000, m + ".");
        }
    }

    void RunSimple(List<Tok> t, int token)
    {
        if (t.Count == 0) return;
        var w = t[0];
        if (w.Is("set"))
        {
            // Only SET @var = expr is acted on, and the value keeps the type of the expression
            // rather than the declared one, where SQL Server converts it to the variable's type.
            // Other SET options, NOCOUNT among them, are ignored, where SQL Server applies them.
            if (t.Count > 2 && t[1].K == TK.Param && t[2].Is("=")) Vars[t[1].T.ToLowerInvariant()] = Eval(t.Skip(3).ToList());
            return;
        }
        // PRINT sends nothing back, where SQL Server returns its text as an informational message.
        if (w.Is("print")) return;
        // RETURN ends the batch or procedure, but any value it carries is dropped, so the return
        // status sent is 0, where SQL Server sends the given value.
        if (w.Is("return")) throw new ReturnSignal();
        if (w.Is("use")) { var old = Db; Use(t[1].T); _w.EnvChange(1, Db, old); Done(token, 0, 0, 0); return; }
        if (w.Is("restore") || w.Is("backup"))
        {
            // BACKUP and RESTORE fail with 3013 unless the Restore handler takes them, and ALTER
            // DATABASE always fails with 5004, where SQL Server runs all three.
            if (Restore != null && Restore(t, this)) return;
            throw new SqlError(3013, "BACKUP/RESTORE is not supported by the stand-in.");
        }
        if (w.Is("create") && t.Count > 2 && t[1].Is("database")) { _cat.CreateEmpty(t[2].T); Done(token, 0, 0, 0); return; }
        if (w.Is("alter") && t.Count > 1 && t[1].Is("database")) throw new SqlError(5004, "ALTER DATABASE is not supported by the stand-in.");
        // TRUNCATE runs as DELETE here, so an INTEGER PRIMARY KEY AUTOINCREMENT column keeps
        // counting from its old highest value, where SQL Server's TRUNCATE TABLE reseeds the
        // identity.
        if (w.Is("truncate")) { t = new List<Tok> { new(TK.Word, "DELETE"), new(TK.Word, "FROM") }.Concat(t.Skip(2)).ToList(); }
        if (w.Is("select") && t.Count > 2 && t[1].K == TK.Param && t[2].Is("=")) { AssignSelect(t); return; }
        int into = IntoAt(t);
        if (w.Is("select") && into > 0)
        {
            var name = t[into + 1];
            var rest = t.Take(into).Concat(t.Skip(into + 2)).ToList();
            string ident = null;
            for (int k = 0; k + 7 < rest.Count; k++)
                if (rest[k].Is("identity") && rest[k + 1].Is("("))
                {
                    int close = Parser.Match(rest, k + 1);
                    int alias = close + 1 < rest.Count && rest[close + 1].Is("as") ? close + 2 : close + 1;
                    if (alias < rest.Count) ident = rest[alias].T;
                    rest.RemoveRange(k, close - k + 1);
                    rest.InsertRange(k, Lexer.Lex("row_number() over ()"));
                }
            // the new table takes the declared types of the columns selected
            var select = Rw().Rewrite(rest);
            var decl = DeclTypes(select);
            using (var c = Conn.CreateCommand())
            {
                c.CommandText = "SELECT * FROM (" + select + ") LIMIT 0"; Bind(c);
                var names = Run(() => { using var r = c.ExecuteReader(); return Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToList(); });
                // an identity column keeps numbering the rows inserted later, as SQL Server's does
                var cols = names.Select((n, k) => new Tok(TK.QId, n) + " " + (string.Equals(n, ident, StringComparison.OrdinalIgnoreCase) ? "INTEGER PRIMARY KEY" : k < decl.Length && decl[k] != null ? decl[k].Replace("(max)", "(-1)") : ""));
                NonQuery("CREATE " + (name.T.StartsWith('#') ? "TEMP " : "") + "TABLE " + name + " (" + string.Join(", ", cols) + ")", token, 0, false);
            }
            NonQuery("INSERT INTO " + name + " " + select, token, 0xC3, true);
            return;
        }
        if (w.Is("drop") && t.Count > 2 && t[2].T.StartsWith('#')) { NonQuery("DROP TABLE temp." + t[2], token, 0, false); return; }
        if (w.Is("kill") && t.Count == 2 && t[1].K == TK.Num) { Session.Kill(int.Parse(t[1].T), Spid); Done(token, 0, 0, 0); return; }
        if (t.Any(x => x.Is("sysdatabases"))) _cat.FillSysDatabases(Conn);
        if (t.Any(x => x.Is("sysprocesses"))) _cat.FillSysProcesses(Conn, Session.Live());
        string text = w.Is("create") && t.Count > 1 ? Ddl.One(t) ?? Rw().Rewrite(t) : Rw().Rewrite(t);
        if (w.Is("select") || w.Is("with") || w.Is("(") || w.Is("values")) Query(text, token);
        else
        {
            int cmd = w.Is("insert") ? 0xC3 : w.Is("update") ? 0xC5 : w.Is("delete") ? 0xC4 : 0;
            NonQuery(text, token, cmd, cmd != 0);
            if (w.Is("create") || w.Is("alter") || w.Is("drop")) _cat.Invalidate(Db);
        }
    }

    static int IntoAt(List<Tok> t)
    {
        int d = 0;
        for (int k = 1; k + 1 < t.Count; k++)
        {
            if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--;
            else if (d == 0 && t[k].Is("from")) return -1;
            else if (d == 0 && t[k].Is("into")) return k;
        }
        return -1;
    }

    void AssignSelect(List<Tok> t)
    {
        var items = Parser.SplitTop(t.Skip(1).ToList(), ",");
        // the FROM and what follows stay with the last item
        var last = items[^1]; int d = 0, from = -1;
        for (int k = 0; k < last.Count; k++) { if (last[k].Is("(")) d++; else if (last[k].Is(")")) d--; else if (d == 0 && last[k].Is("from")) { from = k; break; } }
        var tail = from < 0 ? new List<Tok>() : last.Skip(from).ToList();
        if (from >= 0) items[^1] = last.Take(from).ToList();
        var names = items.Select(i => i[0].T.ToLowerInvariant()).ToList();
        var sel = new List<Tok> { new(TK.Word, "SELECT") };
        for (int k = 0; k < items.Count; k++) { if (k > 0) sel.Add(new Tok(TK.Op, ",")); sel.AddRange(items[k].Skip(2)); }
        sel.AddRange(tail);
        using var c = Conn.CreateCommand();
        c.CommandText = Rw().Rewrite(sel); Bind(c);
        Run(() =>
        {
            using var r = c.ExecuteReader();
            while (r.Read()) for (int k = 0; k < names.Count; k++) Vars[names[k]] = r.GetValue(k);
            return 0;
        });
    }

    void NonQuery(string sql, int token, int curCmd, bool count)
    {
        using var c = Conn.CreateCommand();
        c.CommandText = sql; Bind(c);
        int n = Run(() => c.ExecuteNonQuery());
        Done(token, count ? TdsWriter.DoneCount : 0, curCmd, count ? Math.Max(n, 0) : 0);
    }

    /// <summary>Runs a query and writes COLMETADATA, ROWs and DONE; column types from the declared types.</summary>
    void Query(string sql, int token)
    {
        var decl = DeclTypes(sql);
        using var c = Conn.CreateCommand();
        c.CommandText = sql; Bind(c);
        var rows = new List<object[]>(); string[] names = null;
        Run(() =>
        {
            using var r = c.ExecuteReader();
            names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray();
            while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
            return 0;
        });
        var items = SelectItems(Lexer.Lex(sql));
        var cols = new List<Col>();
        for (int i = 0; i < names.Length; i++)
        {
            var col = i < decl.Length ? Col.FromDecl(names[i], decl[i]) : null;
            if (col == null)
            {
                // an expression: typed by what it is made of, else by its values
                var (stat, sure) = i < items.Count ? Static(items[i], names[i]) : (null, false);
                col = Col.FromValues(names[i], rows.Select(r => r[i]));
                bool none = rows.All(r => r[i] is null or DBNull);
                // else the parts' type where the values agree with it: decimal(18,2) for IsNull(Amount, 0)
                if (stat != null && (sure || none || stat.Kind == col.Kind || (stat.Kind is Kind.Decimal or Kind.Money && col.Kind is Kind.Int or Kind.BigInt or Kind.Decimal))) col = stat;
                // SQL Server gives no name to an expression without an alias
                if (!System.Text.RegularExpressions.Regex.IsMatch(names[i], @"^[\w#@$]+$") && !sql.Contains(new Tok(TK.QId, names[i]).ToString())) col.Name = "";
            }
            cols.Add(col);
        }
        WriteRows(cols, rows);
        Done(token, TdsWriter.DoneCount, 0xC1, rows.Count);
    }

    /// <summary>A result the stand-in makes itself (RESTORE FILELISTONLY), or only its DONE when cols is null.</summary>
    public void Result(List<Col> cols, List<object[]> rows)
    {
        if (cols == null) { Done(0xFD, 0, 0, 0); return; }
        WriteRows(cols, rows);
        Done(0xFD, TdsWriter.DoneCount, 0xC1, rows.Count);
    }

    /// <summary>The items of a query's top-level select list, aliases dropped.</summary>
    static List<List<Tok>> SelectItems(List<Tok> t)
    {
        int k = t.FindIndex(x => x.Is("select"));
        if (k < 0) return new();
        k++;
        if (k < t.Count && (t[k].Is("distinct") || t[k].Is("all"))) k++;
        int d = 0, end = k;
        for (; end < t.Count; end++) { if (t[end].Is("(")) d++; else if (t[end].Is(")")) d--; else if (d == 0 && (t[end].Is("from") || t[end].Is("where") || t[end].Is("union") || t[end].Is("order") || t[end].Is("group") || t[end].Is("limit"))) break; }
        return Parser.SplitTop(t.GetRange(k, end - k), ",").Select(it =>
        {
            int a = it.FindLastIndex(x => x.Is("as"));
            if (a > 0 && a == it.Count - 2) return it.Take(a).ToList();
            if (it.Count > 1 && it[^1].K is TK.QId or TK.Word && !it[^2].Is(".") && !it[^1].Is("end")) return it.Take(it.Count - 1).ToList();
            return it;
        }).ToList();
    }

    static readonly HashSet<string> IntFns = new(StringComparer.OrdinalIgnoreCase) { "count", "datediff", "datepart", "year", "month", "day", "len", "length", "charindex", "row_number", "rank", "dense_rank" };

    /// <summary>The type an expression has in T-SQL, where its parts tell it (sure when its outer function
    /// fixes it); null where they don't.</summary>
    (Col, bool) Static(List<Tok> it, string name)
    {
        if (it.Count == 0) return (null, false);
        if (it.Count == 1 && it[0].K == TK.Str) return (new Col { Name = name, Kind = Kind.NVarChar }, true);
        if (it.Count <= 2 && it[^1].K == TK.Num && (it.Count == 1 || it[0].Is("-")))
        {
            int dot = it[^1].T.IndexOf('.');
            return (dot < 0 ? new Col { Name = name, Kind = long.TryParse(it[^1].T, out var n) && n <= int.MaxValue ? Kind.Int : Kind.BigInt } : new Col { Name = name, Kind = Kind.Decimal, Prec = 18, Scale = (byte)(it[^1].T.Length - dot - 1) }, true);
        }
        if (it[0].K == TK.Word && it.Count > 1 && it[1].Is("(") && Parser.Match(it, 1) == it.Count - 1)
        {
            if (IntFns.Contains(it[0].T)) return (new Col { Name = name, Kind = Kind.Int }, true);
            if (it[0].Is("tsql_convert") && it.Count > 2 && it[2].K == TK.Str) return (Col.FromDecl(name, it[2].T), true);
            if (it[0].Is("getdate") || it[0].Is("dateadd")) return (new Col { Name = name, Kind = Kind.DateTime }, true);
            // Max/Min of a column keep its type, whatever form its dates were written in
            if ((it[0].Is("max") || it[0].Is("min")) && (it.Count == 4 || it.Count == 6 && it[3].Is(".")))
            {
                var decl = it.Count == 6 ? _cat.ColumnType(Db, Conn, it[2].T + "." + it[4].T) : _cat.ColumnType(Db, Conn, it[2].T);
                var c = decl == null ? null : Col.FromDecl(name, decl);
                if (c != null) return (c, true);
            }
        }
        bool inWhen = false;
        for (int k = 0; k < it.Count; k++)
        {
            var x = it[k];
            if (x.Is("when")) inWhen = true; else if (x.Is("then")) inWhen = false;
            if (inWhen) continue;
            if (x.Is("||") || (x.K == TK.Str && !(k > 1 && it[k - 2].Is("tsql_convert")))) return (new Col { Name = name, Kind = Kind.NVarChar }, false);
            if (x.K is TK.Word or TK.QId && !(k + 1 < it.Count && (it[k + 1].Is("(") || it[k + 1].Is("."))))
            {
                var decl = (k > 1 && it[k - 1].Is(".") ? _cat.ColumnType(Db, Conn, it[k - 2].T + "." + x.T) : null) ?? _cat.ColumnType(Db, Conn, x.T);
                if (decl != null) { var c = Col.FromDecl(name, decl); if (c != null) return (c, false); }
            }
        }
        return (null, false);
    }

    public void WriteRows(List<Col> cols, List<object[]> rows)
    {
        long start = _w.Ms.Position;
        _w.U8(0x81); _w.U16(cols.Count);
        foreach (var col in cols) col.WriteMeta(_w);
        foreach (var row in rows)
        {
            _w.U8(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                try { cols[i].WriteValue(_w, row[i]); }
                // the result written so far goes, so that the error follows whole tokens
                catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException)
                { _w.Ms.SetLength(start); throw new SqlError(245, "Conversion failed for the value '" + row[i] + "' of column '" + cols[i].Name + "'."); }
            }
        }
    }

    string[] DeclTypes(string sql)
    {
        int rc = raw.sqlite3_prepare_v2(Conn.Handle, sql, out sqlite3_stmt st);
        try
        {
            if (rc != 0) return Array.Empty<string>();
            return Enumerable.Range(0, raw.sqlite3_column_count(st)).Select(i => raw.sqlite3_column_decltype(st, i).utf8_to_string()).ToArray();
        }
        finally { st?.Dispose(); }
    }

    // ---- stored procedures ----

    public void RunProc(string name, List<(string Name, object Value)> args, bool rpc = false)
    {
        var proc = _cat.Procs.Get(name) ?? throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
        var saved = Vars;
        var vars = new Dictionary<string, object>();
        for (int k = 0; k < proc.Params.Count; k++)
        {
            var p = proc.Params[k];
            object v;
            // A named argument that matches no parameter, and any extra positional one, is
            // ignored, where SQL Server raises an error. Arguments arrive as values, so OUTPUT
            // parameters are not written back to the caller's variables.
            int named = args.FindIndex(a => a.Name != null && a.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
            if (named >= 0) v = args[named].Value;
            else if (k < args.Count && args[k].Name == null) v = args[k].Value;
            else if (p.Default != null) { Vars = vars; v = Eval(p.Default); Vars = saved; }
            else throw new SqlError(201, "Procedure or function '" + proc.Name + "' expects parameter '" + p.Name + "', which was not supplied.");
            vars[p.Name] = v is DBNull or null ? DBNull.Value : Functions.Convert(Unsized(p.Type), Functions.ToSqlite(v), -1);
        }
        Vars = vars;
        try { RunList(proc.Body, 0xFF); }
        catch (ReturnSignal) { }
        finally { Vars = saved; }
        if (!rpc) { _w.U8(0x79); _w.I32(0); Done(0xFE, 0, 0xE0, 0); }
    }
}
