// T-SQL to SQLite for the SQL Server stand-in (see Program.cs): a tokenizer, a statement parser
// for the batch forms the suite sends (IF/ELSE, BEGIN..END, DECLARE, EXEC, transactions) and the
// rewrites of the T-SQL forms that SQLite lacks (Top, Convert/Cast, '+' on strings, [names], ...).
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, QId, Str, Num, Param, Op }

record Tok(TK K, string T)
{
    public bool Is(string w) => (K == TK.Word || K == TK.Op) && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
    public override string ToString() => K switch
    {
        TK.QId => "\"" + T.Replace("\"", "\"\"") + "\"",
        TK.Str => "'" + T.Replace("'", "''") + "'",
        TK.Param => T.ToLowerInvariant(),
        _ => T,
    };
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(TK.Str, sb.ToString())); continue;
            }
            // Double-quoted text always gives an identifier, as with QUOTED_IDENTIFIER ON, while
            // SQL Server reads it as a string when that option is OFF.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(TK.QId, sb.ToString())); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                r.Add(new Tok(TK.Num, s[st..i])); continue;
            }
            if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
            {
                int st = i; i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                string w = s[st..i];
                r.Add(c == '@' ? new Tok(TK.Param, w) : c == '#' ? new Tok(TK.QId, w) : new Tok(TK.Word, w)); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||") { r.Add(new Tok(TK.Op, two)); i += 2; continue; }
            r.Add(new Tok(TK.Op, c.ToString())); i++;
        }
        return r;
    }

    public static string Render(IEnumerable<Tok> toks) => string.Join(" ", toks);
}

abstract class Stmt { }
class SimpleStmt : Stmt { public List<Tok> Toks; }
class IfStmt : Stmt { public List<Tok> Cond; public List<Stmt> Then, Else; }
class DeclareStmt : Stmt { public List<(string Name, string Type, List<Tok> Init)> Vars = new(); }
class TranStmt : Stmt { public string What; }
class ExecStmt : Stmt { public string Name; public List<(string Name, List<Tok> Expr)> Args = new(); }

/// <summary>Splits a batch into statements; T-SQL needs no ';' between them, so a new statement
/// starts at a keyword that can only begin one.</summary>
static class Parser
{
    /// <summary>
    /// A statement that starts with a keyword not in this set, such as MERGE or RAISERROR, is split
    /// off only at a ';', unlike in SQL Server.
    /// </summary>
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    { "select", "insert", "update", "delete", "set", "if", "begin", "declare", "exec", "execute", "truncate", "drop", "create",
      "alter", "print", "return", "use", "restore", "backup", "commit", "rollback", "while", "with", "kill" };

    public static List<Stmt> Parse(List<Tok> t)
    {
        int i = 0;
        // a batch that starts with a procedure's name runs it, as if after EXEC
        if (t.Count > 0 && t[0].K is TK.Word or TK.QId && !Starters.Contains(t[0].T) && !t[0].Is("else") && !t[0].Is("end")) t.Insert(0, new Tok(TK.Word, "EXEC"));
        var list = ParseList(t, ref i, false);
        if (i < t.Count) throw new SqlError(102, "Incorrect syntax near '" + t[i].T + "'.");
        return list;
    }

    static List<Stmt> ParseList(List<Tok> t, ref int i, bool inBlock)
    {
        var list = new List<Stmt>();
        while (i < t.Count)
        {
            if (t[i].Is(";")) { i++; continue; }
            if (inBlock && t[i].Is("end")) break;
            if (t[i].Is("else")) break;
            list.Add(ParseOne(t, ref i));
        }
        return list;
    }

    static Stmt ParseOne(List<Tok> t, ref int i)
    {
        var w = t[i];
        if (w.Is("if"))
        {
            i++;
            var cond = new List<Tok>(); int depth = 0;
            while (i < t.Count && !(depth == 0 && cond.Count > 0 && t[i].K == TK.Word && Starters.Contains(t[i].T) && !IsContinuation(cond, t[i])))
            {
                if (t[i].Is("(")) depth++; else if (t[i].Is(")")) depth--;
                cond.Add(t[i++]);
            }
            var s = new IfStmt { Cond = cond, Then = Branch(t, ref i) };
            while (i < t.Count && t[i].Is(";")) i++;
            if (i < t.Count && t[i].Is("else")) { i++; s.Else = Branch(t, ref i); }
            return s;
        }
        if (w.Is("begin"))
        {
            if (i + 1 < t.Count && (t[i + 1].Is("tran") || t[i + 1].Is("transaction"))) { i += 2; SkipName(t, ref i); return new TranStmt { What = "begin" }; }
            i++;
            var body = ParseList(t, ref i, true);
            if (i < t.Count && t[i].Is("end")) i++;
            return new IfStmt { Cond = null, Then = body };
        }
        if (w.Is("commit") || w.Is("rollback"))
        {
            i++;
            if (i < t.Count && (t[i].Is("tran") || t[i].Is("transaction") || t[i].Is("work"))) { i++; SkipName(t, ref i); }
            return new TranStmt { What = w.T.ToLowerInvariant() };
        }
        var toks = Collect(t, ref i);
        if (w.Is("declare"))
        {
            var d = new DeclareStmt();
            foreach (var part in SplitTop(toks.Skip(1).ToList(), ","))
            {
                int eq = part.FindIndex(x => x.Is("="));
                var typeToks = eq < 0 ? part.Skip(1) : part.Skip(1).Take(eq - 1);
                d.Vars.Add((part[0].T.ToLowerInvariant(), string.Concat(typeToks.Where(x => !x.Is("as")).Select(x => x.T)), eq < 0 ? null : part.Skip(eq + 1).ToList()));
            }
            return d;
        }
        if (w.Is("exec") || w.Is("execute"))
        {
            int k = 1; var name = new StringBuilder();
            // Only the last part of a dotted name is kept, so the catalog and schema that SQL
            // Server would use to find the procedure are dropped.
            while (k < toks.Count && (toks[k].K is TK.Word or TK.QId || toks[k].Is("."))) { if (!toks[k].Is(".")) name.Clear().Append(toks[k].T); k++; }
            // EXEC (@sql) and EXEC @name, which SQL Server runs, fail here because the token after
            // EXEC is not a word.
            if (name.Length == 0) throw new SqlError(2812, "Dynamic Exec is not supported by the stand-in.");
            var e = new ExecStmt { Name = name.ToString() };
            foreach (var part in SplitTop(toks.Skip(k).ToList(), ","))
            {
                if (part.Count >= 2 && part[0].K == TK.Param && part[1].Is("=")) e.Args.Add((part[0].T.ToLowerInvariant(), part.Skip(2).ToList()));
                else e.Args.Add((null, part));
            }
            return e;
        }
        return new SimpleStmt { Toks = toks };
    }

    static List<Stmt> Branch(List<Tok> t, ref int i)
    {
        if (i < t.Count && t[i].Is("begin") && !(i + 1 < t.Count && (t[i + 1].Is("tran") || t[i + 1].Is("transaction"))))
        {
            i++;
            var body = ParseList(t, ref i, true);
            if (i < t.Count && t[i].Is("end")) i++;
            return body;
        }
        return new List<Stmt> { ParseOne(t, ref i) };
    }

    static void SkipName(List<Tok> t, ref int i) { if (i < t.Count && (t[i].K == TK.QId || (t[i].K == TK.Word && !Starters.Contains(t[i].T) && !t[i].Is("else") && !t[i].Is("end")))) i++; }

    /// <summary>A SELECT after INSERT .. (cols), UNION or '(' belongs to the statement; SET after UPDATE too.</summary>
    static bool IsContinuation(List<Tok> cur, Tok next)
    {
        if (cur.Count == 0) return true;
        var prev = cur[^1];
        if (cur[0].Is("create") && cur.Count > 1 && (cur[1].Is("view") || cur[1].Is("proc") || cur[1].Is("procedure") || cur[1].Is("trigger"))) return true;
        if (next.Is("select"))
        {
            if (prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect") || prev.Is("(")) return true;
            if (cur[0].Is("insert") && !cur.Any(x => x.Is("values") || x.Is("select"))) return true;
            if (cur[0].Is("with")) return CountTop(cur, "select") == 0;
            return false;
        }
        if (next.Is("set")) return cur[0].Is("update") && CountTop(cur, "set") == 0;
        if (next.Is("with")) return true;
        if (next.Is("delete") || next.Is("update")) return prev.Is("on");
        if (next.Is("exec") || next.Is("execute")) return cur[0].Is("insert") && !cur.Any(x => x.Is("values") || x.Is("select"));
        return false;
    }

    static int CountTop(List<Tok> cur, string w) { int d = 0, c = 0; foreach (var x in cur) { if (x.Is("(")) d++; else if (x.Is(")")) d--; else if (d == 0 && x.Is(w)) c++; } return c; }

    /// <summary>Tokens of one plain statement: up to ';', ELSE/END at depth 0, or the start of the next.</summary>
    static List<Tok> Collect(List<Tok> t, ref int i)
    {
        var cur = new List<Tok>(); int depth = 0, cases = 0;
        while (i < t.Count)
        {
            var x = t[i];
            if (depth == 0)
            {
                if (x.Is(";")) break;
                if (cur.Count > 0 && cases == 0 && (x.Is("else") || x.Is("end"))) break;
                if (cur.Count > 0 && x.K == TK.Word && Starters.Contains(x.T) && !IsContinuation(cur, x)) break;
            }
            if (x.Is("(")) depth++; else if (x.Is(")")) depth--;
            else if (x.Is("case")) cases++; else if (x.Is("end") && cases > 0) cases--;
            cur.Add(x); i++;
        }
        return cur;
    }

    public static List<List<Tok>> SplitTop(List<Tok> t, string sep)
    {
        var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        foreach (var x in t)
        {
            if (x.Is("(")) d++; else if (x.Is(")")) d--;
            if (d == 0 && x.Is(sep)) { r.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(x);
        }
        if (cur.Count > 0 || r.Count > 0) r.Add(cur);
        return r;
    }

    public static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int k = open; k < t.Count; k++) { if (t[k].Is("(")) d++; else if (t[k].Is(")") && --d == 0) return k; }
        return t.Count - 1;
    }
}

/// <summary>Rewrites one statement's T-SQL tokens into SQLite text.</summary>
class Rewriter
{
    /// <summary>Column name to whether it is a character column, from the catalog's tables.</summary>
    public Func<string, bool?> ColumnIsText = _ => null;
    /// <summary>Current variable values (by lower-case name), to tell string parameters.</summary>
    public IDictionary<string, object> Vars;

    static readonly Dictionary<string, string> Renames = new(StringComparer.OrdinalIgnoreCase)
    { ["isnull"] = "ifnull", ["left"] = "tsql_left", ["right"] = "tsql_right", ["substring"] = "substr", ["getdate"] = "getdate", ["ceiling"] = "ceiling" };
    static readonly HashSet<string> DatePartFns = new(StringComparer.OrdinalIgnoreCase) { "datediff", "dateadd", "datepart", "datename" };
    static readonly HashSet<string> TextFns = new(StringComparer.OrdinalIgnoreCase)
    { "str", "tsql_left", "tsql_right", "substr", "ltrim", "rtrim", "trim", "replace", "upper", "lower", "replicate", "space", "char", "nchar", "datename", "newid" };

    public string Rewrite(List<Tok> src)
    {
        var t = new List<Tok>(src);
        Prefixes(t);
        Functions(t);
        DateArith(t);
        Concat(t);
        Top(t);
        return Lexer.Render(t);
    }

    /// <summary>dbo./db.dbo. prefixes, table hints, @@ variables, Insert without Into, Delete without From.</summary>
    void Prefixes(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (i + 1 < t.Count && t[i].K is TK.Word or TK.QId && t[i + 1].Is("."))
            {
                // a.dbo.b / dbo.b / a..b: keep only the last part of the object name
                if (t[i].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) || t[i].T.Equals("sys", StringComparison.OrdinalIgnoreCase)) { t.RemoveRange(i, 2); i--; continue; }
                // The catalog part is dropped too, so db.dbo.t and db..t both become just t, while
                // SQL Server would read the table in that other database.
                if (i + 3 < t.Count && t[i + 2].K is TK.Word or TK.QId && t[i + 2].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].Is(".")) { t.RemoveRange(i, 4); i--; continue; }
                if (i + 2 < t.Count && t[i + 2].Is(".")) { t.RemoveRange(i, 3); i--; continue; }
            }
            if (t[i].Is("with") && i + 3 < t.Count && t[i + 1].Is("(") && t[i + 2].Is("nolock")) { t.RemoveRange(i, 4); i--; continue; }
            if (t[i].Is("(") && i + 2 < t.Count && t[i + 1].Is("nolock") && t[i + 2].Is(")")) { t.RemoveRange(i, 3); i--; continue; }
            if (t[i].K == TK.Param && t[i].T.StartsWith("@@"))
            {
                // @@error and @@trancount are always 0 here, and changes() counts only the rows
                // written by the last INSERT, UPDATE or DELETE, while SQL Server's @@ROWCOUNT also
                // counts the rows a SELECT returns.
                string v = t[i].T.ToLowerInvariant() switch { "@@identity" => "last_insert_rowid()", "@@rowcount" => "changes()", "@@error" => "0", "@@trancount" => "0", _ => null };
                if (v != null) t[i] = new Tok(TK.Word, v);
            }
            if (t[i].Is("scope_identity") && i + 2 < t.Count && t[i + 1].Is("(")) { t.RemoveRange(i, 3); t.Insert(i, new Tok(TK.Word, "last_insert_rowid()")); }
            if (t[i].Is("current_timestamp")) t[i] = new Tok(TK.Word, "getdate()");
            if (t[i].Is("delete") && i + 1 < t.Count && !t[i + 1].Is("from") && t[i + 1].K is TK.Word or TK.QId) t.Insert(i + 1, new Tok(TK.Word, "FROM"));
            if (t[i].Is("insert") && i + 1 < t.Count && !t[i + 1].Is("into") && t[i + 1].K is TK.Word or TK.QId) t.Insert(i + 1, new Tok(TK.Word, "INTO"));
        }
    }

    /// <summary>Function renames; Convert(type, x[, style]) and Cast(x As type) become tsql_convert('type', x[, style]);
    /// the date part of DateDiff/DateAdd/DatePart becomes a string.</summary>
    void Functions(List<Tok> t)
    {
        for (int i = 0; i + 1 < t.Count; i++)
        {
            if (t[i].K != TK.Word || !t[i + 1].Is("(")) continue;
            if (i > 0 && t[i - 1].Is(".")) continue;
            string name = t[i].T;
            if (Renames.TryGetValue(name, out var nn)) t[i] = new Tok(TK.Word, nn);
            else if (name.Equals("convert", StringComparison.OrdinalIgnoreCase))
            {
                int close = Parser.Match(t, i + 1);
                int comma = i + 2; int d = 0;
                for (; comma < close; comma++) { if (t[comma].Is("(")) d++; else if (t[comma].Is(")")) d--; else if (d == 0 && t[comma].Is(",")) break; }
                string type = Sized(string.Concat(t.Skip(i + 2).Take(comma - i - 2).Select(x => x.T)));
                t.RemoveRange(i + 2, comma - i - 2);
                t.Insert(i + 2, new Tok(TK.Str, type));
                t[i] = new Tok(TK.Word, "tsql_convert");
            }
            else if (name.Equals("cast", StringComparison.OrdinalIgnoreCase))
            {
                int close = Parser.Match(t, i + 1);
                int asAt = -1, d = 0;
                for (int k = i + 2; k < close; k++) { if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--; else if (d == 0 && t[k].Is("as")) asAt = k; }
                if (asAt < 0) continue;
                string type = Sized(string.Concat(t.Skip(asAt + 1).Take(close - asAt - 1).Select(x => x.T)));
                t.RemoveRange(asAt, close - asAt);
                t.Insert(i + 2, new Tok(TK.Str, type));
                t.Insert(i + 3, new Tok(TK.Op, ","));
                t[i] = new Tok(TK.Word, "tsql_convert");
            }
            else if (DatePartFns.Contains(name) && i + 2 < t.Count && t[i + 2].K == TK.Word)
                t[i + 2] = new Tok(TK.Str, t[i + 2].T.ToLowerInvariant());
        }
    }

    /// <summary>Convert/Cast to a char type without a length gives 30 characters.</summary>
    static string Sized(string type) => IsCharType(type) && !type.Contains('(') && !type.EndsWith("text", StringComparison.OrdinalIgnoreCase) ? type + "(30)" : type;

    /// <summary>GetDate() + n / - n adds days, as datetime arithmetic does in T-SQL.</summary>
    static void DateArith(List<Tok> t)
    {
        for (int i = 3; i + 1 < t.Count; i++)
            if ((t[i].Is("+") || t[i].Is("-")) && t[i - 1].Is(")") && t[i - 2].Is("(") && t[i - 3].Is("getdate") && t[i + 1].K == TK.Num)
            {
                var n = t[i + 1];
                bool minus = t[i].Is("-");
                t.RemoveRange(i - 3, 5);
                t.InsertRange(i - 3, Lexer.Lex("dateadd('d', " + (minus ? "-" : "") + n.T + ", getdate())"));
            }
    }

    static bool IsCharType(string type) => type.TrimStart('n', 'N').StartsWith("char", StringComparison.OrdinalIgnoreCase)
        || type.TrimStart('n', 'N').StartsWith("varchar", StringComparison.OrdinalIgnoreCase) || type.EndsWith("text", StringComparison.OrdinalIgnoreCase);

    /// <summary>Whether the operand t[from..to] is a string: a literal, a string parameter, a character
    /// column, a function giving a string, or a CASE or parenthesis holding one.</summary>
    bool TextOperand(List<Tok> t, int from, int to)
    {
        var x = t[from];
        if (x.K == TK.Word && from + 1 <= to && t[from + 1].Is("("))
        {
            if (x.Is("tsql_convert")) return from + 2 <= to && t[from + 2].K == TK.Str && IsCharType(t[from + 2].T);
            if (TextFns.Contains(x.T)) return true;
            if (!(x.Is("ifnull") || x.Is("coalesce") || x.Is("nullif") || x.Is("max") || x.Is("min"))) return false;
            int d = 0, k = from + 2;
            for (; k < to; k++) { if (t[k].Is("(")) d++; else if (t[k].Is(")")) d--; else if (d == 0 && t[k].Is(",")) break; }
            return TextOperand(t, from + 2, k - 1) || (x.Is("ifnull") || x.Is("coalesce")) && k < to && TextOperand(t, k + 1, to - 1);
        }
        if (x.Is("(") || x.Is("case"))
        {
            bool inWhen = false;
            for (int k = from + 1; k < to; k++)
            {
                if (t[k].Is("when")) inWhen = true; else if (t[k].Is("then")) inWhen = false;
                else if (!inWhen && (t[k].K == TK.Str || t[k].Is("||"))) return true;
            }
            return false;
        }
        if (x.K == TK.Str) return true;
        if (x.K == TK.Param) return Vars != null && Vars.TryGetValue(x.T.ToLowerInvariant(), out var v) && v is string;
        if (x.K is TK.Word or TK.QId)
        {
            int k = to;
            var col = t[k];
            return ((k - 2 >= from && t[k - 1].Is(".") ? ColumnIsText(t[k - 2].T + "." + col.T) : null) ?? ColumnIsText(col.T)) == true;
        }
        return false;
    }

    /// <summary>'+' with a string on either side concatenates in T-SQL: '||' in SQLite.</summary>
    void Concat(List<Tok> t)
    {
        for (int i = 1; i + 1 < t.Count; i++)
        {
            if (!t[i].Is("+")) continue;
            int ls = i - 1;
            if (t[ls].Is(")")) { int d = 0; for (; ls >= 0; ls--) { if (t[ls].Is(")")) d++; else if (t[ls].Is("(") && --d == 0) break; } if (ls > 0 && t[ls - 1].K == TK.Word) ls--; }
            else if (t[ls].Is("end")) { int d = 0; for (; ls >= 0; ls--) { if (t[ls].Is("end")) d++; else if (t[ls].Is("case") && --d == 0) break; } }
            else while (ls >= 2 && t[ls - 1].Is(".")) ls -= 2;
            int re = i + 1;
            if (re + 1 < t.Count && t[re].K == TK.Word && t[re + 1].Is("(")) re = Parser.Match(t, re + 1);
            else if (t[re].Is("(")) re = Parser.Match(t, re);
            else if (t[re].Is("case")) { int d = 0; for (; re < t.Count; re++) { if (t[re].Is("case")) d++; else if (t[re].Is("end") && --d == 0) break; } }
            else while (re + 2 < t.Count && t[re + 1].Is(".")) re += 2;
            if (ls < 0) ls = 0; if (re >= t.Count) re = t.Count - 1;
            // The choice rests on guessed operand types, so where neither side is recognized as
            // text, '+' stays numeric addition even where SQL Server would concatenate.
            if (TextOperand(t, ls, i - 1) || TextOperand(t, i + 1, re)) t[i] = new Tok(TK.Op, "||");
        }
    }

    /// <summary>Select [Distinct] Top n .. becomes Select .. LIMIT n at the end of the same query level.</summary>
    void Top(List<Tok> t)
    {
        for (int i = 0; i + 1 < t.Count; i++)
        {
            // Only a TOP after SELECT is rewritten, so UPDATE TOP, DELETE TOP and INSERT TOP are
            // left as they are.
            if (!t[i].Is("top") || i == 0) continue;
            int sel = t[i - 1].Is("distinct") ? i - 2 : i - 1;
            if (sel < 0 || !t[sel].Is("select")) continue;
            List<Tok> n;
            int end;
            if (t[i + 1].Is("(")) { end = Parser.Match(t, i + 1); n = t.GetRange(i + 1, end - i); }
            else { end = i + 1; n = new List<Tok> { t[i + 1] }; }
            bool percent = end + 1 < t.Count && t[end + 1].Is("percent");
            if (percent) end++;
            t.RemoveRange(i, end - i + 1);
            // TOP n PERCENT is simply dropped, so every row comes back, while SQL Server returns
            // only that share of the rows.
            if (percent) continue;
            // the end of this query level: a ')' closing below it, or the end of the statement
            int d = 0, k = i;
            for (; k < t.Count; k++) { if (t[k].Is("(")) d++; else if (t[k].Is(")") && --d < 0) break; }
            t.Insert(k, new Tok(TK.Word, "LIMIT"));
            t.InsertRange(k + 1, n);
        }
    }
}

class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string msg) : base(msg) { Number = number; }
}
