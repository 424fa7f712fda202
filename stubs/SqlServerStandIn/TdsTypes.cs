// Column types and values on the wire for the SQL Server stand-in (see Program.cs): result columns
// from SQLite's declared types, and RPC parameter values decoded from what SqlClient sends.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>
/// Maps declared T-SQL types and SQLite values to TDS column metadata and row values, and decodes
/// RPC parameters into .NET values with a type name; it sends fewer wire types than SQL Server
/// does.
/// </summary>
enum Kind { Guid, TinyInt, SmallInt, Int, BigInt, Decimal, Money, Float, Bit, DateTime, NVarChar, VarBinary }

/// <summary>One result column: its name, wire type, and size (chars for strings, -1 for max).</summary>
class Col
{
    public string Name; public Kind Kind; public int Size = -1; public byte Prec = 38, Scale;

    /// <summary>Maps a declared T-SQL type ("nvarchar(50)", "decimal(18,2)", "money") to a wire type.</summary>
    public static Col FromDecl(string name, string decl)
    {
        var c = new Col { Name = name };
        if (string.IsNullOrEmpty(decl)) return null;
        var m = Regex.Match(decl.ToLowerInvariant(), @"^\s*(\w+)\s*(?:\(\s*(-?\w+)\s*(?:,\s*(\d+))?\s*\))?");
        string t = m.Groups[1].Value, a = m.Groups[2].Value, b = m.Groups[3].Value;
        switch (t)
        {
            case "uniqueidentifier": c.Kind = Kind.Guid; break;
            case "tinyint": c.Kind = Kind.TinyInt; break;
            case "smallint": c.Kind = Kind.SmallInt; break;
            case "int": case "integer": c.Kind = Kind.Int; break;
            case "bigint": c.Kind = Kind.BigInt; break;
            case "decimal": case "numeric":
                c.Kind = Kind.Decimal;
                c.Prec = (byte)(a == "" ? 18 : int.Parse(a)); c.Scale = (byte)(b == "" ? 0 : int.Parse(b)); break;
            // smallmoney goes out as 8-byte money here, where SQL Server sends it in 4 bytes.
            case "money": case "smallmoney": c.Kind = Kind.Money; break;
            // real goes out as an 8-byte float, where SQL Server sends it in 4 bytes.
            case "float": case "real": case "double": c.Kind = Kind.Float; break;
            case "bit": c.Kind = Kind.Bit; break;
            // date, datetime2 and smalldatetime all go out as 8-byte datetime. SQL Server sends
            // date and datetime2 as their own types and smalldatetime in 4 bytes.
            case "datetime": case "smalldatetime": case "date": case "datetime2": c.Kind = Kind.DateTime; break;
            case "char": case "varchar": case "nchar": case "nvarchar":
                // char and varchar go out as nvarchar with UTF-16 data, where SQL Server sends
                // single-byte varchar. Any length above 4000, such as varchar(8000), becomes max
                // here.
                c.Kind = Kind.NVarChar; c.Size = a == "" ? 1 : a == "max" || a == "-1" || int.Parse(a) > 4000 ? -1 : int.Parse(a); break;
            // text, ntext and xml go out as nvarchar(max), not as SQL Server's own text, ntext and
            // xml types.
            case "text": case "ntext": case "xml": c.Kind = Kind.NVarChar; break;
            // timestamp and binary(n) go out as varbinary(max), where SQL Server sends
            // fixed-length binary.
            case "image": case "varbinary": case "binary": case "timestamp": c.Kind = Kind.VarBinary; break;
            default: return null;
        }
        return c;
    }

    public static readonly Regex DateText = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d{1,7})?$");

    /// <summary>For an expression column: the type its values show (a stored datetime text gives datetime, a real gives decimal).</summary>
    public static Col FromValues(string name, IEnumerable<object> values)
    {
        // The type here comes from the returned values, whereas SQL Server takes an expression's
        // type from the expression itself.
        bool any = false, allInt = true, allDate = true, anyReal = false, anyBlob = false, big = false;
        int scale = 0;
        foreach (var v in values)
        {
            if (v == null || v is DBNull) continue;
            any = true;
            switch (v)
            {
                case long l: allDate = false; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                case double d:
                    allDate = false; allInt = false; anyReal = true;
                    scale = Math.Max(scale, Math.Min(10, (int)((decimal.GetBits(ToDec(d))[3] >> 16) & 0xFF))); break;
                case byte[]: allInt = allDate = false; anyBlob = true; break;
                default: allInt = false; if (!DateText.IsMatch(v.ToString())) allDate = false; break;
            }
        }
        var c = new Col { Name = name };
        if (!any) c.Kind = Kind.NVarChar;
        else if (anyBlob) c.Kind = Kind.VarBinary;
        else if (allInt && !anyReal) c.Kind = big ? Kind.BigInt : Kind.Int;
        else if (anyReal && !values.Any(v => v is string)) { c.Kind = Kind.Decimal; c.Prec = 38; c.Scale = (byte)scale; }
        else if (allDate) c.Kind = Kind.DateTime;
        else c.Kind = Kind.NVarChar;
        return c;
    }

    public static decimal ToDec(double d) => d is > -7.9e28 and < 7.9e28 ? (decimal)d : 0m;

    /// <summary>Chinese_PRC_CI_AS: code page 936 for varchar, as the suite's own server has it.</summary>
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

    public void WriteMeta(TdsWriter w)
    {
        // Every column is marked nullable here, whatever its declaration says. SQL Server reports
        // each column's real nullability.
        w.U32(0); w.U16(0x0009);
        switch (Kind)
        {
            case Kind.Guid: w.U8(0x24); w.U8(16); break;
            case Kind.TinyInt: w.U8(0x26); w.U8(1); break;
            case Kind.SmallInt: w.U8(0x26); w.U8(2); break;
            case Kind.Int: w.U8(0x26); w.U8(4); break;
            case Kind.BigInt: w.U8(0x26); w.U8(8); break;
            case Kind.Decimal: w.U8(0x6A); w.U8(17); w.U8(Prec); w.U8(Scale); break;
            case Kind.Money: w.U8(0x6E); w.U8(8); break;
            case Kind.Float: w.U8(0x6D); w.U8(8); break;
            case Kind.Bit: w.U8(0x68); w.U8(1); break;
            case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
            case Kind.NVarChar: w.U8(0xE7); w.U16(Size < 0 ? 0xFFFF : Size * 2); w.Bytes(Collation); break;
            case Kind.VarBinary: w.U8(0xA5); w.U16(0xFFFF); break;
        }
        w.BVarChar(Name ?? "");
    }

    static readonly DateTime Base = new(1900, 1, 1);

    public static DateTime ParseDate(object v) => v switch
    {
        DateTime d => d,
        // '' stored in a date column reads as SQL Server's zero date, as it converts it on the way in
        string s when s.Trim().Length == 0 => Base,
        string s => DateTime.Parse(s, CultureInfo.InvariantCulture),
        _ => Base.AddDays(Convert.ToDouble(v, CultureInfo.InvariantCulture)),
    };

    /// <summary>Writes one value of a ROW token from what SQLite returned.</summary>
    public void WriteValue(TdsWriter w, object v)
    {
        bool nul = v == null || v is DBNull;
        var ci = CultureInfo.InvariantCulture;
        switch (Kind)
        {
            case Kind.Guid:
                if (nul) { w.U8(0); break; }
                w.U8(16); w.Bytes(v is byte[] gb && gb.Length == 16 ? gb : Guid.Parse(v.ToString().Trim()).ToByteArray()); break;
            case Kind.TinyInt: case Kind.SmallInt: case Kind.Int: case Kind.BigInt:
                if (nul) { w.U8(0); break; }
                long l = v is string sv ? long.Parse(sv.Trim(), ci) : Convert.ToInt64(v, ci);
                if (Kind == Kind.TinyInt) { w.U8(1); w.U8((byte)l); }
                else if (Kind == Kind.SmallInt) { w.U8(2); w.U16((int)l); }
                else if (Kind == Kind.Int) { w.U8(4); w.I32((int)l); }
                else { w.U8(8); w.I64(l); }
                break;
            case Kind.Decimal:
                {
                    if (nul) { w.U8(0); break; }
                    decimal d = v is double dd ? ToDec(dd) : Convert.ToDecimal(v, ci);
                    d = Math.Round(d, Scale, MidpointRounding.AwayFromZero);
                    var mag = (System.Numerics.BigInteger)(Math.Abs(d) * Pow10(Scale));
                    var bytes = new byte[16]; mag.ToByteArray().AsSpan(0, Math.Min(16, mag.ToByteArray().Length)).CopyTo(bytes);
                    w.U8(17); w.U8(d < 0 ? 0 : 1); w.Bytes(bytes); break;
                }
            case Kind.Money:
                {
                    if (nul) { w.U8(0); break; }
                    decimal d = v is double dd ? ToDec(dd) : Convert.ToDecimal(v, ci);
                    long m = (long)Math.Round(d * 10000m, MidpointRounding.AwayFromZero);
                    w.U8(8); w.I32((int)(m >> 32)); w.U32((uint)m); break;
                }
            case Kind.Float:
                if (nul) { w.U8(0); break; }
                w.U8(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v, ci))); break;
            case Kind.Bit:
                if (nul) { w.U8(0); break; }
                w.U8(1); w.U8(v is string bs ? (bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) : Convert.ToInt64(v, ci) != 0 ? 1 : 0); break;
            case Kind.DateTime:
                {
                    if (nul) { w.U8(0); break; }
                    var dt = ParseDate(v);
                    int days = (int)(dt.Date - Base).TotalDays;
                    uint ticks = (uint)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                    w.U8(8); w.I32(days); w.U32(ticks); break;
                }
            case Kind.NVarChar:
                {
                    string s = nul ? null : v is double fd ? ToDec(fd).ToString(ci) : v is byte[] sb ? Encoding.UTF8.GetString(sb) : Convert.ToString(v, ci);
                    if (Size >= 0)
                    {
                        if (s == null) { w.U16(0xFFFF); break; }
                        if (s.Length > Size) s = s.Substring(0, Size);
                        w.U16(s.Length * 2); w.UStr(s);
                    }
                    else WritePlp(w, s == null ? null : Encoding.Unicode.GetBytes(s));
                    break;
                }
            case Kind.VarBinary:
                WritePlp(w, nul ? null : v is byte[] b ? b : Encoding.UTF8.GetBytes(Convert.ToString(v, ci))); break;
        }
    }

    static decimal Pow10(int n) { decimal p = 1; while (n-- > 0) p *= 10; return p; }

    static void WritePlp(TdsWriter w, byte[] b)
    {
        if (b == null) { w.I64(-1); return; }
        w.I64(b.Length);
        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
        w.I32(0);
    }
}

/// <summary>Decodes an RPC parameter's TYPE_INFO and value into a .NET value.</summary>
static class ParamReader
{
    static Encoding Enc(byte[] coll)
    {
        int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
        try { return Encoding.GetEncoding(new CultureInfo(lcid).TextInfo.ANSICodePage); }
        catch { return Encoding.GetEncoding(936); }
    }

    static byte[] ReadPlp(TdsReader r)
    {
        ulong total = r.U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = r.I32()) != 0;) ms.Write(r.Bytes(n));
        return ms.ToArray();
    }

    public static object Read(TdsReader r, out string declType)
    {
        byte t = r.U8();
        switch (t)
        {
            case 0x30: declType = "tinyint"; return (long)r.U8();
            case 0x32: declType = "bit"; return r.U8() != 0;
            case 0x34: declType = "smallint"; return (long)(short)r.U16();
            case 0x38: declType = "int"; return (long)r.I32();
            case 0x7F: declType = "bigint"; return r.I64();
            case 0x3E: declType = "float"; { double d = BitConverter.ToDouble(r.B, r.Pos); r.Pos += 8; return d; }
            case 0x3D: declType = "datetime"; return ReadDateTime(r, 8);
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                {
                    r.U8();
                    int len = r.U8();
                    // A 1- or 2-byte integer parameter is named int here, not tinyint or smallint.
                    declType = t switch { 0x24 => "uniqueidentifier", 0x26 => len == 8 ? "bigint" : "int", 0x68 => "bit", 0x6D => "float", 0x6E => "money", _ => "datetime" };
                    if (len == 0) return DBNull.Value;
                    switch (t)
                    {
                        case 0x24: return new Guid(r.Bytes(16));
                        case 0x26: return len switch { 1 => (long)r.U8(), 2 => (long)(short)r.U16(), 4 => (long)r.I32(), _ => r.I64() };
                        case 0x68: return r.U8() != 0;
                        case 0x6D: { double d = len == 4 ? BitConverter.ToSingle(r.B, r.Pos) : BitConverter.ToDouble(r.B, r.Pos); r.Pos += len; return d; }
                        case 0x6E:
                            if (len == 4) return r.I32() / 10000m;
                            { long hi = r.I32(); long lo = r.U32(); return ((hi << 32) | lo) / 10000m; }
                        default: return ReadDateTime(r, len);
                    }
                }
            case 0x6A: case 0x6C:
                {
                    r.U8(); r.U8(); byte scale = r.U8();
                    // The type name always carries precision 38, whatever precision the parameter
                    // sent.
                    declType = "decimal(38," + scale + ")";
                    int len = r.U8();
                    if (len == 0) return DBNull.Value;
                    bool pos = r.U8() == 1;
                    var mag = new System.Numerics.BigInteger(r.Bytes(len - 1).Concat(new byte[] { 0 }).ToArray());
                    decimal d = (decimal)mag; for (int i = 0; i < scale; i++) d /= 10;
                    return pos ? d : -d;
                }
            case 0x28: declType = "datetime"; { int len = r.U8(); if (len == 0) return DBNull.Value; int days = r.U8() | (r.U8() << 8) | (r.U8() << 16); return new DateTime(1, 1, 1).AddDays(days); }
            case 0x2A:
                {
                    declType = "datetime"; byte scale = r.U8(); int len = r.U8();
                    if (len == 0) return DBNull.Value;
                    var b = r.Bytes(len); long time = 0;
                    for (int i = len - 4; i >= 0; i--) time = (time << 8) | b[i];
                    int days = b[len - 3] | (b[len - 2] << 8) | (b[len - 1] << 16);
                    for (int i = scale; i < 7; i++) time *= 10;
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks(time);
                }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = r.U16();
                    byte[] coll = (t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF) ? r.Bytes(5) : null;
                    declType = t switch { 0xA5 or 0xAD => "varbinary", 0xA7 or 0xAF => "varchar", _ => "nvarchar" };
                    byte[] data;
                    if (max == 0xFFFF) data = ReadPlp(r);
                    else { int len = r.U16(); data = len == 0xFFFF ? null : r.Bytes(len); }
                    if (data == null) return DBNull.Value;
                    if (coll == null) return data;
                    return (t == 0xE7 || t == 0xEF) ? Encoding.Unicode.GetString(data) : Enc(coll).GetString(data);
                }
            case 0x22: case 0x23: case 0x63:
                {
                    r.I32();
                    byte[] coll = t != 0x22 ? r.Bytes(5) : null;
                    declType = t == 0x22 ? "image" : t == 0x23 ? "text" : "ntext";
                    int len = r.I32();
                    if (len == -1) return DBNull.Value;
                    var data = r.Bytes(len);
                    return t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : Enc(coll).GetString(data);
                }
            // Types not listed, such as time and datetimeoffset, throw here. SQL Server accepts
            // them.
            default: throw new NotSupportedException("parameter type 0x" + t.ToString("X2"));
        }
    }

    static object ReadDateTime(TdsReader r, int len)
    {
        if (len == 4) { int d = r.U16(); int mi = r.U16(); return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(mi); }
        int days = r.I32(); uint ticks = r.U32();
        return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
    }
}
