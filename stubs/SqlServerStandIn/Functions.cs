// T-SQL built-in functions that SQLite lacks, registered on each connection of the stand-in
// (see Program.cs). Dates are kept as text 'yyyy-MM-dd HH:mm:ss.fff', GUIDs as upper-case text.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Functions
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly CultureInfo CI = CultureInfo.InvariantCulture;

    /// <summary>Whole seconds as 'yyyy-MM-dd HH:mm:ss', as the suite writes date literals, else with '.fff':
    /// text order is then time order.</summary>
    public static string DateText(DateTime d) => d.ToString(d.Ticks % TimeSpan.TicksPerSecond == 0 ? "yyyy-MM-dd HH:mm:ss" : DateFormat, CI);
    static bool Nul(object o) => o == null || o is DBNull;
    static DateTime D(object o) => Col.ParseDate(o);
    static double Num(object o) => o is string s ? double.Parse(s.Trim(), CI) : System.Convert.ToDouble(o, CI);
    static string S(object o) => o is double d ? Col.ToDec(d).ToString(CI) : System.Convert.ToString(o, CI);

    /// <summary>The value as SQLite stores it: what every parameter and argument is turned into.</summary>
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        Guid g => g.ToString().ToUpperInvariant(),
        DateTime d => DateText(d),
        decimal m => (double)m,
        bool b => b ? 1L : 0L,
        int i => (long)i,
        short s => (long)s,
        byte b8 => (long)b8,
        float f => (double)f,
        _ => v,
    };

    /// <summary>A date text in a form whose text order is time order whatever precision it was written with.</summary>
    public static string DateKey(string s) => s.Length >= 10 && s[4] == '-' && s[7] == '-' && char.IsDigit(s[0]) && (s.Length == 10 || s[10] == ' ')
        ? s.Length switch { 10 => s + " 00:00:00.0000000", 16 => s + ":00.0000000", 19 => s + ".0000000", _ => s.PadRight(27, '0') } : s;

    public static void Register(SqliteConnection c)
    {
        c.CreateCollation("TSQLDATE", (a, b) => string.CompareOrdinal(DateKey(a), DateKey(b)));
        c.CreateFunction("getdate", () => DateText(DateTime.Now));
        c.CreateFunction("getutcdate", () => DateText(DateTime.UtcNow));
        c.CreateFunction("tsql_isguid", (object s) => s is string g ? Guid.TryParse(g, out _) : s is byte[] b && b.Length == 16);
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("len", (object s) => Nul(s) ? (object)DBNull.Value : (long)S(s).TrimEnd(' ').Length);
        // Text counts two bytes a character whatever its declared type, and other values count by
        // the length of their text, where SQL Server gives one byte a character for varchar and
        // the storage size for numbers, such as 4 for an int.
        c.CreateFunction("datalength", (object s) => Nul(s) ? (object)DBNull.Value : (long)(s is byte[] b ? b.Length : S(s).Length * 2));
        c.CreateFunction("tsql_left", (object s, object n) => Nul(s) ? (object)DBNull.Value : S(s).Substring(0, Math.Min(S(s).Length, (int)Num(n))));
        c.CreateFunction("tsql_right", (object s, object n) => { if (Nul(s)) return DBNull.Value; var t = S(s); int k = Math.Min(t.Length, (int)Num(n)); return (object)t.Substring(t.Length - k); });
        c.CreateFunction("charindex", (object[] a) =>
        {
            if (Nul(a[0]) || Nul(a[1])) return (object)DBNull.Value;
            int start = a.Length > 2 ? Math.Max(1, (int)Num(a[2])) : 1;
            var t = S(a[1]);
            return start > t.Length ? 0L : (long)(t.IndexOf(S(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        });
        c.CreateFunction("replicate", (object s, object n) => Nul(s) ? (object)DBNull.Value : string.Concat(Enumerable.Repeat(S(s), Math.Max(0, (int)Num(n)))));
        c.CreateFunction("space", (object n) => new string(' ', Math.Max(0, (int)Num(n))));
        c.CreateFunction("ceiling", (object n) => Nul(n) ? (object)DBNull.Value : Math.Ceiling(Num(n)));
        c.CreateFunction("floor", (object n) => Nul(n) ? (object)DBNull.Value : Math.Floor(Num(n)));
        c.CreateFunction("isnumeric", (object s) => !Nul(s) && double.TryParse(S(s), NumberStyles.Float, CI, out _) ? 1L : 0L);
        c.CreateFunction("str", (object[] a) =>
        {
            if (Nul(a[0])) return (object)DBNull.Value;
            int len = a.Length > 1 ? (int)Num(a[1]) : 10, dec = a.Length > 2 ? (int)Num(a[2]) : 0;
            var t = Math.Round(Num(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CI);
            return t.Length > len ? new string('*', len) : t.PadLeft(len);
        });
        c.CreateFunction("year", (object d) => Nul(d) ? (object)DBNull.Value : (long)D(d).Year);
        c.CreateFunction("month", (object d) => Nul(d) ? (object)DBNull.Value : (long)D(d).Month);
        c.CreateFunction("day", (object d) => Nul(d) ? (object)DBNull.Value : (long)D(d).Day);
        c.CreateFunction("datepart", (object p, object d) => Nul(d) ? (object)DBNull.Value : (long)Part(S(p), D(d)));
        c.CreateFunction("datename", (object p, object d) => Nul(d) ? (object)DBNull.Value
            : Unit(S(p)) switch { "M" => D(d).ToString("MMMM", CI), "dw" => D(d).DayOfWeek.ToString(), var u => Part(S(p), D(d)).ToString(CI) });
        c.CreateFunction("dateadd", (object p, object n, object d) => Nul(d) || Nul(n) ? (object)DBNull.Value : DateText(Add(S(p), Num(n), D(d))));
        c.CreateFunction("datediff", (object p, object a, object b) => Nul(a) || Nul(b) ? (object)DBNull.Value : Diff(S(p), D(a), D(b)));
        c.CreateFunction("tsql_convert", (object[] a) => Convert(S(a[0]), a[1], a.Length > 2 && !Nul(a[2]) ? (int)Num(a[2]) : -1));
    }

    static string Unit(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "y", "qq" or "q" or "quarter" => "q", "mm" or "m" or "month" => "M",
        "dd" or "d" or "day" or "dy" or "y" or "dayofyear" => "d", "wk" or "ww" or "week" => "w", "dw" or "weekday" => "dw",
        "hh" or "hour" => "h", "mi" or "n" or "minute" => "mi", "ss" or "s" or "second" => "s", "ms" or "millisecond" => "ms", _ => p,
    };

    static int Part(string p, DateTime d) => Unit(p) switch
    {
        "y" => d.Year, "q" => (d.Month + 2) / 3, "M" => d.Month, "d" => p.StartsWith("dy") || p == "y" || p == "dayofyear" ? d.DayOfYear : d.Day,
        "w" => CI.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday), "dw" => (int)d.DayOfWeek + 1,
        "h" => d.Hour, "mi" => d.Minute, "s" => d.Second, "ms" => d.Millisecond, _ => throw new SqlError(155, "'" + p + "' is not a recognized datepart option."),
    };

    static DateTime Add(string p, double n, DateTime d) => Unit(p) switch
    {
        "y" => d.AddYears((int)n), "q" => d.AddMonths(3 * (int)n), "M" => d.AddMonths((int)n), "d" or "dw" => d.AddDays((int)n),
        "w" => d.AddDays(7 * (int)n), "h" => d.AddHours((int)n), "mi" => d.AddMinutes((int)n), "s" => d.AddSeconds((int)n),
        "ms" => d.AddMilliseconds((int)n), _ => throw new SqlError(155, "'" + p + "' is not a recognized dateadd option."),
    };

    /// <summary>DateDiff counts the boundaries crossed, as T-SQL does.</summary>
    static long Diff(string p, DateTime a, DateTime b) => Unit(p) switch
    {
        "y" => b.Year - a.Year, "q" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "M" => (b.Year - a.Year) * 12 + b.Month - a.Month, "d" or "dw" => (long)(b.Date - a.Date).TotalDays,
        "w" => (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7),
        "h" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours,
        "mi" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes,
        "s" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds,
        "ms" => (long)(b - a).TotalMilliseconds, _ => throw new SqlError(155, "'" + p + "' is not a recognized datediff option."),
    };

    static DateTime Trunc(DateTime d, long unit) => new(d.Ticks - d.Ticks % unit);

    /// <summary>Convert/Cast: the type given as text, e.g. 'varchar(10)', with an optional date style.</summary>
    public static object Convert(string type, object v, int style)
    {
        if (Nul(v)) return DBNull.Value;
        var col = Col.FromDecl("x", type) ?? throw new SqlError(243, "Type " + type + " is not a defined system type.");
        switch (col.Kind)
        {
            case Kind.NVarChar:
                {
                    string s;
                    bool isDate = v is string ds && Col.DateText.IsMatch(ds);
                    if (isDate) s = FormatDate(D(v), style);
                    else if (v is byte[] b) s = System.Text.Encoding.UTF8.GetString(b);
                    else s = S(v);
                    int size = type.Contains('(') ? col.Size : 30;
                    return size >= 0 && s.Length > size ? s.Substring(0, size) : s;
                }
            case Kind.TinyInt: case Kind.SmallInt: case Kind.Int: case Kind.BigInt:
                if (v is string si) { if (long.TryParse(si.Trim(), NumberStyles.Integer, CI, out var l)) return l; throw new SqlError(245, "Conversion failed when converting the varchar value '" + si + "' to data type int."); }
                return (long)Math.Truncate(Num(v));
            // No check is made against the declared precision, so a value too large for it passes,
            // where SQL Server raises an arithmetic overflow.
            case Kind.Decimal: return Math.Round(Num(v), col.Scale, MidpointRounding.AwayFromZero);
            case Kind.Money: return Math.Round(Num(v), 4, MidpointRounding.AwayFromZero);
            case Kind.Float: return Num(v);
            // Text other than '1' or 'true' gives 0 here, where SQL Server raises a conversion
            // error for text that is neither a number nor 'true' or 'false'.
            case Kind.Bit: return v is string sb ? (sb.Trim() == "1" || sb.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L) : Num(v) != 0 ? 1L : 0L;
            case Kind.DateTime:
                {
                    DateTime d;
                    if (v is string s && style == 112 && s.Length == 8) d = DateTime.ParseExact(s, "yyyyMMdd", CI);
                    else { try { d = D(v); } catch (FormatException) { throw new SqlError(241, "Conversion failed when converting date and/or time from character string."); } }
                    return DateText(type.StartsWith("date", StringComparison.OrdinalIgnoreCase) && !type.StartsWith("datetime", StringComparison.OrdinalIgnoreCase) ? d.Date : d);
                }
            case Kind.Guid: return Guid.TryParse(S(v), out var g) ? g.ToString().ToUpperInvariant() : throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
            default: return v;
        }
    }

    /// <summary>
    /// Style 126 is written with a space between date and time, where SQL Server's ISO 8601 style
    /// puts a T there. An unlisted style falls to the style 0 form instead of the error SQL Server
    /// raises.
    /// </summary>
    static string FormatDate(DateTime d, int style) => style switch
    {
        120 or 20 => d.ToString("yyyy-MM-dd HH:mm:ss", CI),
        121 or 21 or 126 => d.ToString(DateFormat, CI),
        23 => d.ToString("yyyy-MM-dd", CI),
        112 => d.ToString("yyyyMMdd", CI),
        111 => d.ToString("yyyy/MM/dd", CI),
        102 => d.ToString("yyyy.MM.dd", CI),
        101 => d.ToString("MM/dd/yyyy", CI),
        103 => d.ToString("dd/MM/yyyy", CI),
        108 or 8 or 24 => d.ToString("HH:mm:ss", CI),
        114 => d.ToString("HH:mm:ss:fff", CI),
        _ => d.ToString("MMM ", CI) + d.Day.ToString(CI).PadLeft(2) + d.ToString(" yyyy ", CI) + d.ToString("h:mmtt", CI).PadLeft(7),
    };
}
