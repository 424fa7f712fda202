// Schema.sql (T-SQL CREATE TABLE/INDEX/VIEW) to SQLite for the SQL Server stand-in (see Program.cs).
// Declared types are kept as written so result columns get their SQL Server types back; character
// and uniqueidentifier columns compare without case, as under the server's _CI_ collation; date
// columns compare as dates ('2026-01-02' equals '2026-01-02 00:00:00.000'), see Functions.DateKey.
namespace SqlServerStandIn;

static class Ddl
{
    public static IEnumerable<string> Translate(string batch)
    {
        foreach (var st in Parser.Parse(Lexer.Lex(batch)))
        {
            if (st is not SimpleStmt s || s.Toks.Count < 2) continue;
            var sql = One(s.Toks);
            if (sql != null) yield return sql;
            else if (s.Toks[0].Is("insert")) yield return new Rewriter().Rewrite(s.Toks);
            // SET options, USE, ALTER TABLE .. ADD CONSTRAINT and the like have no SQLite form: skipped
        }
    }

    /// <summary>CREATE TABLE, INDEX or VIEW in SQLite's form; null for any other statement.</summary>
    public static string One(List<Tok> t)
    {
        {
            if (t[0].Is("create") && t[1].Is("table")) return Table(t);
            else if (t[0].Is("create") && t.Take(4).Any(x => x.Is("index")))
                return Lexer.Render(Strip(t.Where(x => !x.Is("clustered") && !x.Is("nonclustered")).ToList(), true));
            else if (t[0].Is("create") && t[1].Is("view"))
            {
                int asAt = t.FindIndex(x => x.Is("as"));
                return "CREATE VIEW " + Name(t, 2) + " AS " + new Rewriter().Rewrite(t.Skip(asAt + 1).ToList());
            }
            return null;
        }
    }

    /// <summary>
    /// Only the last dotted part of the name is kept, so dbo.T and other.T become one SQLite table,
    /// where SQL Server keeps them apart by schema.
    /// </summary>
    static string Name(List<Tok> t, int i)
    {
        while (i + 1 < t.Count && t[i + 1].Is(".")) i += 2;
        return new Tok(TK.QId, t[i].T).ToString();
    }

    /// <summary>Drops WITH (...) options and ON [filegroup] / TEXTIMAGE_ON [filegroup].</summary>
    static List<Tok> Strip(List<Tok> t, bool top)
    {
        var r = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Is("with") && i + 1 < t.Count && t[i + 1].Is("(")) { i = Parser.Match(t, i + 1); continue; }
            if ((t[i].Is("textimage_on") || (t[i].Is("on") && i + 1 < t.Count && !t[i + 1].Is("delete") && !t[i + 1].Is("update") && (i + 2 >= t.Count || !t[i + 2].Is("("))))
                && i + 1 < t.Count) { i++; continue; }
            if (t[i].Is("asc") && !top) continue;
            r.Add(t[i]);
        }
        return r;
    }

    static string Table(List<Tok> t)
    {
        int open = t.FindIndex(x => x.Is("("));
        string name = Name(t, 2);
        int close = Parser.Match(t, open);
        var items = Parser.SplitTop(t.GetRange(open + 1, close - open - 1), ",");
        var cols = new List<string>(); var cons = new List<string>(); var triggers = new List<string>();
        string identity = null; bool identityPk = false;
        var pkCols = new List<string>();
        foreach (var raw in items)
        {
            var it = raw;
            if (it.Count == 0) continue;
            if (it[0].Is("constraint")) it = it.Skip(2).ToList();
            if (it[0].Is("primary") || it[0].Is("unique") || it[0].Is("foreign") || it[0].Is("check"))
            {
                var c = Strip(it.Where(x => !x.Is("clustered") && !x.Is("nonclustered")).ToList(), false);
                if (it[0].Is("primary")) { int o = c.FindIndex(x => x.Is("(")); pkCols = c.Skip(o + 1).TakeWhile(x => !x.Is(")")).Where(x => !x.Is(",") && !x.Is("desc")).Select(x => x.T).ToList(); }
                cons.Add(Lexer.Render(c));
                continue;
            }
            string col = new Tok(TK.QId, it[0].T).ToString();
            int k = 1;
            string type = it[k++].T;
            if (k < it.Count && it[k].Is("(")) { int e = Parser.Match(it, k); type += string.Concat(it.Skip(k).Take(e - k + 1).Select(x => x.Is("max") ? "-1" : x.T)); k = e + 1; }
            var rest = new List<string>(); bool isIdentity = false, pk = false;
            for (; k < it.Count; k++)
            {
                var x = it[k];
                // The seed and increment inside IDENTITY(...) are skipped, so numbering starts at
                // 1 and steps by 1 whatever they say, where SQL Server uses both.
                if (x.Is("identity")) { isIdentity = true; if (k + 1 < it.Count && it[k + 1].Is("(")) k = Parser.Match(it, k + 1); continue; }
                if (x.Is("constraint")) { k++; continue; }
                if (x.Is("collate")) { k++; continue; }
                if (x.Is("rowguidcol") || x.Is("clustered") || x.Is("nonclustered") || x.Is("sparse")) continue;
                if (x.Is("primary")) { pk = true; rest.Add("PRIMARY KEY"); k++; continue; }
                if (x.Is("default"))
                {
                    int e = k + 1;
                    if (it[e].Is("(")) e = Parser.Match(it, e);
                    else if (it[e].Is("-")) e++;
                    else if (e + 1 < it.Count && it[e + 1].Is("(")) e = Parser.Match(it, e + 1);
                    rest.Add("DEFAULT (" + new Rewriter().Rewrite(it.GetRange(k + 1, e - k)) + ")");
                    k = e; continue;
                }
                rest.Add(x.ToString());
            }
            var lt = type.ToLowerInvariant();
            bool text = lt.Contains("char") || lt.Contains("text") || lt.Contains("uniqueidentifier");
            if (isIdentity) { identity = col; identityPk = pk; rest.RemoveAll(r => r.Equals("NOT", StringComparison.OrdinalIgnoreCase) || r.Equals("NULL", StringComparison.OrdinalIgnoreCase)); }
            bool date = lt.StartsWith("date") || lt == "smalldatetime";
            // a uniqueidentifier column takes only GUID text, as SQL Server converts what it is given
            if (lt == "uniqueidentifier") rest.Add("CONSTRAINT tsql_guid CHECK (" + col + " IS NULL OR tsql_isguid(" + col + "))");
            cols.Add(col + " " + type + (text ? " COLLATE NOCASE" : date ? " COLLATE TSQLDATE" : "") + (rest.Count > 0 ? " " + string.Join(" ", rest) : ""));
        }
        if (identity != null)
        {
            bool pk = identityPk || (pkCols.Count == 1 && new Tok(TK.QId, pkCols[0]).ToString().Equals(identity, StringComparison.OrdinalIgnoreCase));
            int at = cols.FindIndex(c => c.StartsWith(identity + " "));
            if (pk)
            {
                cols[at] = identity + " INTEGER PRIMARY KEY AUTOINCREMENT";
                cons.RemoveAll(c => c.StartsWith("PRIMARY", StringComparison.OrdinalIgnoreCase));
            }
            else triggers.Add($"CREATE TRIGGER {new Tok(TK.QId, "identity_" + name.Trim('"')).ToString()} AFTER INSERT ON {name} FOR EACH ROW WHEN NEW.{identity} IS NULL BEGIN " +
                $"UPDATE {name} SET {identity} = (SELECT ifnull(max({identity}), 0) + 1 FROM {name}) WHERE rowid = NEW.rowid; END");
        }
        return "CREATE TABLE " + name + " (" + string.Join(", ", cols.Concat(cons)) + ")" + (triggers.Count > 0 ? "; " + string.Join("; ", triggers) : "");
    }
}
