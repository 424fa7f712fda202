// One client connection of the SQL Server stand-in (see Program.cs): PRELOGIN, LOGIN7, then SQL
// batches, RPC calls (sp_executesql and procedures by name), transaction-manager requests and
// attention, answered in TDS 7.4 as SQL Server answers them.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

class Session
{
    readonly TcpClient _client;
    readonly Options _opt;
    readonly Catalogs _cat;
    TdsStream _s;
    Engine _e;
    string _loginDb;

    /// <summary>The logged-in sessions by spid (user sessions start at 51, as on SQL Server), for
    /// master..sysprocesses and KILL.</summary>
    static readonly Dictionary<int, Session> s_live = new();
    static int s_nextSpid = 50;
    int _spid;

    /// <summary>Each live session's spid and current catalog.</summary>
    public static List<(int Spid, string Db)> Live()
    {
        lock (s_live) return s_live.Select(kv => (kv.Key, kv.Value._e.Db)).ToList();
    }

    /// <summary>KILL spid: ends that session's connection, as SQL Server does.</summary>
    public static void Kill(int spid, int self)
    {
        if (spid == self) throw new SqlError(6104, "Cannot use KILL to kill your own process.");
        Session s;
        lock (s_live) if (!s_live.TryGetValue(spid, out s)) throw new SqlError(6106, "Process ID " + spid + " is not an active process ID.");
        s._client.Close();
    }

    public Session(TcpClient client, Options opt, Catalogs cat) { _client = client; _opt = opt; _cat = cat; }

    public void Run()
    {
        using var _ = _client;
        _s = new TdsStream(_client.GetStream());
        try
        {
            while (true)
            {
                var m = _s.ReadMessage();
                if (m == null) break;
                var (type, data) = m.Value;
                // A connection reset here only returns the session to its login catalog, while SQL
                // Server's reset also drops temporary tables and restores SET options.
                if (_s.Reset && _e != null && !_e.Db.Equals(_loginDb, StringComparison.OrdinalIgnoreCase)) _e.Use(_loginDb);
                switch (type)
                {
                    case 0x12: PreLogin(data); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: TransactionManager(data); break;
                    case 0x06: { var w = new TdsWriter(); w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); _s.Send(4, w.ToArray()); break; }
                    // Any other message type, such as a bulk load, ends the connection here, while
                    // SQL Server accepts bulk loads.
                    default: Console.Error.WriteLine("stand-in: unsupported message type " + type); return;
                }
            }
        }
        catch (Exception ex) when (ex is IOException or SocketException or ObjectDisposedException) { }
        finally
        {
            lock (s_live) s_live.Remove(_spid);
            _e?.Dispose();
        }
    }

    /// <summary>Answers VERSION, ENCRYPTION (not supported: the client then sends all in the clear), INSTOPT, THREADID, MARS.</summary>
    void PreLogin(byte[] data)
    {
        var opts = new List<(byte tok, byte[] val)>
        {
            (0, new byte[] { 16, 0, 0x10, 0x00, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }),
        };
        var w = new TdsWriter();
        int off = opts.Count * 5 + 1;
        foreach (var (tok, val) in opts) { w.U8(tok); w.U8(off >> 8); w.U8(off); w.U8(val.Length >> 8); w.U8(val.Length); off += val.Length; }
        w.U8(0xFF);
        foreach (var (_, val) in opts) w.Bytes(val);
        _s.Send(4, w.ToArray());
    }

    static string Field(byte[] d, int at)
    {
        int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2);
        return Encoding.Unicode.GetString(d, off, len * 2);
    }

    bool Login(byte[] d)
    {
        int packetSize = BitConverter.ToInt32(d, 8);
        string user = Field(d, 40), db = Field(d, 68);
        int poff = BitConverter.ToUInt16(d, 44), plen = BitConverter.ToUInt16(d, 46);
        var pb = new byte[plen * 2];
        for (int i = 0; i < pb.Length; i++) { int b = d[poff + i] ^ 0xA5; pb[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF); }
        string pwd = Encoding.Unicode.GetString(pb);
        var w = new TdsWriter();
        // Only the one user and password given on the command line can log in, unlike SQL Server,
        // which checks its own logins.
        if (user != _opt.User || pwd != _opt.Password)
        {
            w.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.");
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            _s.Send(4, w.ToArray());
            return false;
        }
        // An empty database gives master here, while SQL Server uses the login's default database.
        if (db == "") db = "master";
        _e = new Engine(_cat) { Restore = _opt.Restore };
        _loginDb = db;
        try { _e.Use(db); }
        catch (SqlError err)
        {
            w.Message(true, err.Number, 1, 11, err.Message);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            _s.Send(4, w.ToArray());
            return false;
        }
        w.EnvChange(1, db, "master");
        w.Message(false, 5701, 2, 0, "Changed database context to '" + db + "'.");
        w.EnvChangeBytes(7, Col.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.Message(false, 5703, 1, 0, "Changed language setting to us_english.");
        w.Token(0xAD, t => { t.U8(1); t.Bytes(new byte[] { 0x74, 0, 0, 4 }); t.BVarChar("Microsoft SQL Server"); t.Bytes(new byte[] { 16, 0, 0x10, 0 }); });
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        _s.Send(4, w.ToArray());
        _s.PacketSize = packetSize;
        // Spids here only grow and are never given out again, while SQL Server reuses the ids of
        // ended sessions.
        lock (s_live) { _spid = _e.Spid = ++s_nextSpid; s_live[_spid] = this; }
        return true;
    }

    void Respond(bool rpc, Action<TdsWriter> work)
    {
        var w = new TdsWriter();
        _e.Begin(w);
        SqlError err = null;
        try { work(w); }
        catch (SqlError ex) { err = ex; }
        catch (Exception ex) when (ex is not IOException) { err = new SqlError(50000, ex.Message); Console.Error.WriteLine("stand-in: " + ex); }
        if (err != null) Console.Error.WriteLine("stand-in: error " + err.Number + ": " + err.Message);
        _e.Finish(rpc, err);
        _s.Send(4, w.ToArray());
    }

    void Batch(byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        string sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
        if (_opt.Trace) Console.Error.WriteLine("batch: " + sql);
        Respond(false, w => { _e.Vars = new(); _e.RunBatch(sql); });
    }

    void Rpc(byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        Respond(true, w =>
        {
            int nameLen = r.U16();
            // Of the procedure ids, only 10 (sp_executesql) is known here; others that SQL Server
            // takes, such as sp_prepare's, become '?'.
            string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.UStr(nameLen);
            r.U16();
            var args = new List<(string Name, object Value)>();
            while (!r.End && r.B[r.Pos] != 0x80 && r.B[r.Pos] != 0xFF)
            {
                string name = r.BVarChar();
                r.U8();
                if (name != "" && !name.StartsWith('@')) name = "@" + name;
                args.Add((name == "" ? null : name.ToLowerInvariant(), ParamReader.Read(r, out _)));
            }
            if (_opt.Trace) Console.Error.WriteLine("rpc " + proc + ": " + string.Join(", ", args.Select(a => a.Name + "=" + a.Value)));
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                _e.Vars = args.Skip(2).ToDictionary(a => a.Name, a => a.Value);
                _e.RunBatch(Convert.ToString(args[0].Value), 0xFF);
            }
            else { _e.Vars = new(); _e.RunProc(Lexer.Lex(proc).Last(x => x.K is TK.Word or TK.QId).T, args, true); }
        });
    }

    /// <summary>TM_BEGIN_XACT (5), TM_COMMIT_XACT (7), TM_ROLLBACK_XACT (8) as SqlClient sends them for
    /// BeginTransaction and for a TransactionScope the connection enlists in.</summary>
    void TransactionManager(byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        int req = r.U16();
        if (_opt.Trace) Console.Error.WriteLine("tm request " + req);
        Respond(false, w =>
        {
            switch (req)
            {
                case 5: _e.BeginTran(); break;
                case 7: _e.CommitTran(); break;
                case 8: _e.RollbackTran(); break;
                // SQL Server also takes other requests, such as saving a transaction point, which
                // fail here with 8509.
                default: throw new SqlError(8509, "Transaction request " + req + " is not supported by the stand-in.");
            }
        });
    }
}
